/*
 * Gathers the Transforms under this object into a static array that FlyCam follows as its route,
 * and draws them as editor gizmos.
 */
using UnityEngine;

public class WaypointCam : MonoBehaviour
{
	public static Transform[] waypoints;
	
	public Color WaypointsColor = Color.red;
	
	public bool draw=true;

	void Awake()
	{
		// GetComponentsInChildren also returns this object's own Transform, so it becomes a
		// waypoint too.
		waypoints = gameObject.GetComponentsInChildren<Transform>();
	}
	
	void OnDrawGizmos()
	{
		if (draw)
		{
			waypoints = gameObject.GetComponentsInChildren<Transform>();
			
			foreach(Transform current in waypoints)
			{
				Gizmos.color = WaypointsColor;
				Gizmos.DrawSphere(current.position, 1f);
				Gizmos.color = WaypointsColor;
				Gizmos.DrawWireSphere(current.position, 6f);
			}
		}
	}
}
