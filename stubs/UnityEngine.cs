// A plain stand-in for the Unity engine: only what src/ and Program.cs call.
global using Vector3 = System.Numerics.Vector3;
global using Quaternion = System.Numerics.Quaternion;
using System;
using System.Linq;

namespace UnityEngine {
public enum KeyCode { Return }
public class RequireComponent : Attribute { public RequireComponent(Type type) { } }
public static class Time { public static float deltaTime = .02f; }
public static class Random {
	static System.Random random = new();
	public static int Range(int min, int max) => random.Next(min, max);
}
public static class Input {
	public static string[] words = { };
	public static float GetAxis(string axis) => words.Where(word => word.StartsWith(axis.Replace(' ', '_') + "=")).Select(word => float.Parse(word.Split('=')[1])).FirstOrDefault();
	public static bool GetKeyDown(KeyCode key) => words.Contains(key + "");
	public static bool GetMouseButtonDown(int button) => words.Contains($"Mouse{button}Down");
	public static bool GetMouseButtonUp(int button) => words.Contains($"Mouse{button}Up");
}
public class Object {
	bool destroyed;
	/// <summary>
	/// Destroy takes effect at once here, so the object tests false straight away; Unity destroys
	/// it only after the current frame's update loop.
	/// </summary>
	public static void Destroy(Object thing) => thing?.destroyed = true;
	public static implicit operator bool(Object thing) => thing != null && !thing.destroyed;
	public static Object Instantiate(Object original, Vector3 position, Quaternion rotation) {
		var from = (GameObject)original;
		var copy = new GameObject(from.tag, from.components.Select(component => (Component)component.MemberwiseClone()).ToArray());
		copy.transform.position = position;
		copy.transform.rotation = rotation;
		return copy;
	}
}
public class GameObject : Object {
	public string tag;
	public Component[] components;
	public Transform transform;
	public GameObject(string tag, params Component[] components) {
		this.tag = tag;
		this.components = components;
		transform = new Transform { gameObject = this };
		foreach (var component in components) component.gameObject = this;
	}
	public Rigidbody rigidbody => components.OfType<Rigidbody>().FirstOrDefault();
}
public class Component : Object {
	public GameObject gameObject;
	public string tag => gameObject.tag;
	public Transform transform => gameObject.transform;
	public Rigidbody rigidbody => gameObject.rigidbody;
}
public class Transform : Component {
	public Vector3 position;
	public Quaternion rotation = Quaternion.Identity;
	public Vector3 forward => Vector3.Transform(Vector3.UnitZ, rotation);
	public void Rotate(float x, float y, float z) => rotation *= Quaternion.CreateFromYawPitchRoll(y * MathF.PI / 180, x * MathF.PI / 180, z * MathF.PI / 180);
}
public class Rigidbody : Component {
	public Vector3 velocity;
	public float drag;
	/// <summary>
	/// Force is added straight to velocity, ignoring mass and time step, unlike Unity's default
	/// force mode.
	/// </summary>
	public void AddForce(Vector3 force) => velocity += force;
}
public class Collider : Component { }
public class MonoBehaviour : Component { }
}
