// Stand-in for the Unity engine, with just what the scripts use.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public class Component {
	public Transform transform = new();

	/// <summary>
	/// Makes a new component on every call, unlike Unity, which returns the attached one.
	/// </summary>
	public T GetComponent<T> () where T : Component, new() => new T { transform = transform };

	public void SendMessage (string name) {
		GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
	}
}

public class MonoBehaviour : Component {}

public class Camera : Component {
	public static Camera main = new();
}

public class CharacterController : Component {
	public void SimpleMove (Vector3 speed) {
		// There is no gravity or collision here, unlike Unity's SimpleMove, which applies gravity
		// and ignores y.
		transform.position += speed * Time.deltaTime;
	}
}

public class Transform {
	public Vector3 position;
	public Quaternion rotation = new(new(0, 0, 1));
	public Vector3 forward => rotation.forward;
	public Vector3 right => new(forward.z, 0, -forward.x);
}

public record struct Quaternion (Vector3 forward) {
	public static Quaternion LookRotation (Vector3 v) => new(v * (1 / v.magnitude));
}

public class GameObject {
	public bool activeSelf;
	public void SetActive (bool value) { activeSelf = value; }
}

public class Animator {
	public List<string> triggers = new();
	public void SetTrigger (string name) { triggers.Add(name); }
}

public static class Input {
	public static Dictionary<string, float> axes = new();
	/// <summary>
	/// An axis that is not set gives 0 here, while Unity throws.
	/// </summary>
	public static float GetAxis (string name) => axes.GetValueOrDefault(name);
}

public static class Time {
	public static float deltaTime = 0.02f;
}

public static class Mathf {
	public const float Deg2Rad = MathF.PI / 180;
}

public record struct Vector2 (float x, float y) {
	public static Vector2 zero => default;
	public float magnitude => MathF.Sqrt(x * x + y * y);
	public static Vector2 ClampMagnitude (Vector2 v, float max) => v.magnitude > max ? new(v.x * max / v.magnitude, v.y * max / v.magnitude) : v;
}

public record struct Vector3 (float x, float y, float z) {
	public static Vector3 zero => default;
	public float magnitude => MathF.Sqrt(x * x + y * y + z * z);
	public static Vector3 operator + (Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
	public static Vector3 operator * (Vector3 a, float f) => new(a.x * f, a.y * f, a.z * f);
	// Turns all the way to target at once.
	public static Vector3 RotateTowards (Vector3 current, Vector3 target, float maxRadiansDelta, float maxMagnitudeDelta) => target;
	public override string ToString () => $"({x:F2}, {y:F2}, {z:F2})";
}
