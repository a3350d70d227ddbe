// Plays the Unity host's part: loads one scene, runs a frame a typed line, prints the scene after each.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

// Each console line becomes one frame: its words feed Input, then FixedUpdate runs, bodies move,
// overlapping colliders get trigger messages, Update runs, and every live object's tag, position
// and drag are printed. Live objects are the fixed scene plus Shoot's orb_instance when it exists
// and is not destroyed, so the prefab itself never moves.
var shoot = new Shoot { orb_prefab = new GameObject("Orb", new Rigidbody(), new Collider(), new Shot()) };
var player = Place("Player", 0, 0, 0, new Rigidbody(), new Collider(), new MovePlayer { speed = 500 }, shoot);
var plane = Place("Plane", -10, 5, 0, new Rigidbody(), new FlightScript());
var scene = new[] {
	player,
	new GameObject("MainCamera", new CameraFollow { target = player.transform, offset = new Vector3(0, 5, -10), offset_close = new Vector3(0, 2, -4) }),
	plane,
	new GameObject("Chase", new CameraFollowObject { target = plane.transform, offset = new Vector3(0, 1, -3) }),
	Place("Cloud", 5, 0, 0, new Collider(), new CloudHit()),
	Place("Crate", 0, 1, 2, new Collider()),
	Place("Land", 0, -.5f, 0, new Collider()),
};
var touching = new List<(Collider, Collider)>();
for (string line; (line = Console.ReadLine()) != null;) {
	Input.words = line.Split(' ');
	var live = Live();
	Send(live, "FixedUpdate");
	foreach (var body in live.Select(thing => thing.rigidbody).Where(body => body)) {
		// Drag damps velocity by a fraction each frame: drag 2 at deltaTime .02 keeps 0.96 of it.
		body.velocity *= 1 - body.drag * Time.deltaTime;
		body.transform.position += body.velocity * Time.deltaTime;
	}
	var colliders = live.SelectMany(thing => thing.components.OfType<Collider>());
	// Pairs are ordered, so colliders whose centres lie under 1 apart, like Player and Land,
	// appear once for each receiver.
	var pairs = (from first in colliders from second in colliders where first != second && Vector3.Distance(first.transform.position, second.transform.position) < 1 select (first, second)).ToList();
	// A pair absent from the previous frame gets OnTriggerEnter, otherwise OnTriggerStay; no exit
	// message is sent.
	foreach (var (first, second) in pairs) Send([first.gameObject], touching.Contains((first, second)) ? "OnTriggerStay" : "OnTriggerEnter", second);
	touching = pairs;
	Send(live, "Update");
	Console.WriteLine(string.Join("; ", Live().Select(thing => $"{thing.tag} {thing.transform.position:0.#}" + (thing.rigidbody ? $" drag {thing.rigidbody.drag}" : ""))));
}

List<GameObject> Live() => scene.Append(shoot.orb_instance).Where(thing => thing).ToList();

GameObject Place(string tag, float x, float y, float z, params Component[] components) {
	var thing = new GameObject(tag, components);
	thing.transform.position = new Vector3(x, y, z);
	return thing;
}

void Send(IEnumerable<GameObject> things, string message, params object[] arguments) {
	// Only public methods of that exact name are called; other components are skipped.
	foreach (var component in things.SelectMany(thing => thing.components)) component.GetType().GetMethod(message)?.Invoke(component, arguments);
}
