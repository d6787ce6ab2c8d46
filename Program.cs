// The start: builds the scene and calls the scripts as the Unity engine would.
using System;
using System.Linq;
using UnityEngine;

var path = new GameObject();
path.AddComponent<WaypointCam>();
foreach (var arg in args)
{
	// Each argument is one waypoint written as x,y,z; float.Parse follows the current culture, and
	// fewer than three parts throws at p[2].
	var p = arg.Split(',').Select(float.Parse).ToArray();
	var point = new GameObject().transform;
	point.position = new Vector3(p[0], p[1], p[2]);
	point.parent = path.transform;
}
var cam = new GameObject();
cam.AddComponent<FlyCam>();
var ads = new GameObject();
ads.AddComponent<AdManagerRevMob>();
ads.AddComponent<AdManagerMaf>();
ads.AddComponent<StoreKitEventListenerMation>();
GameObject[] scene = { path, cam, ads };

path.SendMessage("OnDrawGizmos");
foreach (var o in scene) o.SendMessage("Awake");
foreach (var o in scene) o.SendMessage("Start");
Console.WriteLine("Boat: " + Globals.currentBoat);
// Only the camera updates: 3000 frames at the fixed 1/60 s step make 50 simulated seconds, printed
// every 300 frames, so ten positions.
for (int frame = 1; frame <= 3000; frame++)
{
	cam.SendMessage("Update");
	if (frame % 300 == 0) Console.WriteLine(cam.transform.position);
}
