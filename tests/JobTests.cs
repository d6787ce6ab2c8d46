/*
 * Xunit tests drive the scripts on the stub engine by sending messages by hand: PathTo builds a
 * path of the root at the origin and one child at z 50, and Output points Console.Out at a fresh
 * StringWriter to capture what one message prints.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

// One class, so that tests sharing the console and WaypointCam.waypoints run one at a time.
public class JobTests
{
	static (GameObject, Transform) PathTo(Vector3 position)
	{
		var path = new GameObject();
		path.AddComponent<WaypointCam>();
		var point = new GameObject().transform;
		point.position = position;
		point.parent = path.transform;
		return (path, point);
	}

	static string Output(GameObject target, string methodName)
	{
		var output = new StringWriter();
		Console.SetOut(output);
		target.SendMessage(methodName);
		return output.ToString();
	}

	[Fact]
	public void CameraFliesThePathAndLoops()
	{
		var (path, point) = PathTo(new Vector3(0, 0, 50));
		var cam = new GameObject();
		cam.AddComponent<FlyCam>();
		path.SendMessage("Awake");
		Assert.Equal(new[] { path.transform, point }, WaypointCam.waypoints);

		Vector3[] targets = { point.position, path.transform.position };
		int reached = 0;
		for (int frame = 0; frame < 3000 && reached < 2; frame++)
		{
			cam.SendMessage("Update");
			// The camera counts as arriving within 10 units; the targets are the child at z 50 and
			// then the root at the origin, so reaching the second shows the flight looped back.
			if ((cam.transform.position - targets[reached]).magnitude < 10) reached++;
		}
		Assert.Equal(2, reached);
	}

	[Fact]
	public void GizmosDrawEachWaypointWhileDrawIsOn()
	{
		var (path, _) = PathTo(new Vector3(0, 0, 50));
		var lines = Output(path, "OnDrawGizmos").Split('\n', StringSplitOptions.RemoveEmptyEntries);
		Assert.Equal(4, lines.Length);
		Assert.StartsWith("Gizmo wire sphere at (0.0, 0.0, 50.0), radius 6, Color { r = 1, g = 0", lines[3]);

		// Turning off draw on the component must silence OnDrawGizmos entirely.
		path.GetComponentsInChildren<WaypointCam>()[0].draw = false;
		Assert.Empty(Output(path, "OnDrawGizmos"));
	}

	[Fact]
	public void StartShowsTheFullscreenAd()
	{
		var ads = new GameObject();
		ads.AddComponent<AdManagerRevMob>();
		Assert.Contains("fullscreen ad for [Android, YOUR_ANDROID_REVMOB_APP_ID]", Output(ads, "Start"));
	}
}
