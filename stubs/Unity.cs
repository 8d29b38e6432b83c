// A stand-in for the Unity engine, over flat ground, and for its player.
using System;
namespace UnityEngine;
public record struct Vector3(float x, float y, float z) {
	public static Vector3 up => new(0, 1, 0);
	public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
	public static Vector3 operator -(Vector3 a, Vector3 b) => a + b * -1;
	public static Vector3 operator *(Vector3 a, float f) => new(a.x * f, a.y * f, a.z * f);
	public override string ToString() => $"({x:F2}, {y:F2}, {z:F2})";
}
public class Transform {
	public Vector3 position, forward = new(0, 0, 1), right = new(1, 0, 0), up = Vector3.up;
	static (Vector3, Vector3) Turn(Vector3 a, Vector3 b, float degrees) { float r = degrees * MathF.PI / 180, c = MathF.Cos(r), s = MathF.Sin(r); return (a * c + b * s, b * c - a * s); }
	public void Rotate(float x, float y, float z) { (forward, right) = Turn(forward, right, y); (up, forward) = Turn(up, forward, x); (right, up) = Turn(right, up, z); }
	/// <summary>
	/// LookAt leaves the transform unchanged in this stub, unlike Unity, which turns it so that
	/// forward points at the given point.
	/// </summary>
	public void LookAt(Vector3 point) { }
}
public class GameObject { public string name; public Transform transform = new(); }
public class MonoBehaviour { public GameObject gameObject; public Transform transform => gameObject.transform; }
public class Camera { public static Camera main = new(); public Transform transform = new(); }
public class Terrain { public static Terrain activeTerrain = new(); public float SampleHeight(Vector3 position) => 0; }
/// <summary>
/// deltaTime is a fixed 0.02 seconds here, whereas Unity reports the time the last frame took.
/// </summary>
public static class Time { public const float deltaTime = 0.02f; }
public static class Debug { public static void Log(object message) => Console.WriteLine(message); }
public static class Application { public static void Quit() => Environment.Exit(0); }
public enum KeyCode { Escape }
public static class Input { public static Vector3 acceleration; public static KeyCode? keyDown; public static bool GetKeyDown(KeyCode key) => keyDown == key; }
public static class Player {
	static void Main() {
		var plane = new GameObject { name = "Plane" };
		var pilot = new PlanePilot { gameObject = plane };
		Action Call(string method) => (Action)Delegate.CreateDelegate(typeof(Action), pilot, method);
		Call("Start")();
		var update = Call("Update");
		for (string line; (line = Console.ReadLine()) != null;) {
			var tilt = line.Split(' ');
			if (tilt.Length == 2) Input.acceleration = new(float.Parse(tilt[0]), float.Parse(tilt[1]), 0);
			Input.keyDown = line == "esc" ? KeyCode.Escape : null;
			update();
			Console.WriteLine($"plane {plane.transform.position} camera {Camera.main.transform.position}");
		}
	}
}
