/*
 * Flies this object around the shared WaypointCam.waypoints loop, turning smoothly toward the
 * current waypoint while always moving forward.
 */
using UnityEngine;

public class FlyCam : MonoBehaviour
{
	private int currentWaypoint;

	public float rotateSpeed = 1f;
	public float moveSpeed = 10f;
	public float magnitudeMax=10f;
	
	void Update()
	{
		if (WaypointCam.waypoints.Length > 0)
		{
			// This is the target's offset in this object's local space; its length decides when
			// the waypoint counts as reached.
			Vector3 relativePoint = transform.InverseTransformPoint(WaypointCam.waypoints[currentWaypoint].position);
			Quaternion rotation = Quaternion.LookRotation(WaypointCam.waypoints[currentWaypoint].position - transform.position);
			transform.rotation = Quaternion.Slerp(transform.rotation, rotation, Time.deltaTime * rotateSpeed);
			Vector3 viewVector = transform.TransformDirection(Vector3.forward);
			transform.position += viewVector * moveSpeed * Time.deltaTime;
			
			// Within magnitudeMax units, the index moves to the next waypoint and wraps to 0 after
			// the last one, so the path loops.
			if (relativePoint.magnitude < magnitudeMax)
			{
				currentWaypoint++;
				if (currentWaypoint >= WaypointCam.waypoints.Length)
				{
					currentWaypoint = 0;
				}
			}
		}
	}
}
