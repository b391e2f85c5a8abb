// A plain stand-in for the Unity engine, not the engine: only the members that the scripts in src/
// and their host (tests/, example/) call. The host creates the objects and calls Awake, Start,
// Update and FixedUpdate itself; there is no rendering, physics, scene file or parent/child hierarchy.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		bool destroyed;
		public static void Destroy(Object obj) { obj.destroyed = true; }
		public static implicit operator bool(Object obj) { return obj != null && !obj.destroyed; }
	}

	public class GameObject : Object
	{
		// Every GameObject made so far; the host clears it to start an empty scene.
		public static readonly List<GameObject> scene = new List<GameObject>();
		public string tag = "Untagged";
		public Transform transform = new Transform();
		internal readonly List<Component> components = new List<Component>();
		public GameObject() { scene.Add(this); }
		public static GameObject FindWithTag(string tag) { return scene.Find(o => o.tag == tag); }
		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			return component;
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;
		public Transform transform { get { return gameObject.transform; } }
		public GUIText guiText { get { return (GUIText)gameObject.components.Find(c => c is GUIText); } }
	}

	public class MonoBehaviour : Component { }

	public class GUIText : Component { public string text; }

	// y is up, z forward and x right; the rotation is held as Euler angles in degrees, 0 to 360.
	public class Transform
	{
		public Vector3 localPosition;
		Vector3 angles;
		public Vector3 eulerAngles
		{
			get { return angles; }
			set { angles = new Vector3(Wrap(value.x), Wrap(value.y), Wrap(value.z)); }
		}
		public Quaternion rotation
		{
			get { return new Quaternion { eulerAngles = angles }; }
			set { eulerAngles = value.eulerAngles; }
		}
		// Yaw turns from +z toward +x; pitch is negative when looking up.
		public void LookAt(Transform target)
		{
			float dx = target.localPosition.x - localPosition.x;
			float dy = target.localPosition.y - localPosition.y;
			float dz = target.localPosition.z - localPosition.z;
			eulerAngles = new Vector3(-Degrees(MathF.Atan2(dy, MathF.Sqrt(dx * dx + dz * dz))), Degrees(MathF.Atan2(dx, dz)), 0);
		}
		static float Degrees(float radians) { return radians * 180f / MathF.PI; }
		static float Wrap(float degrees) { return (degrees % 360f + 360f) % 360f; }
	}

	public struct Quaternion { public Vector3 eulerAngles; }

	public struct Vector3
	{
		public float x, y, z;
		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public override string ToString() { return FormattableString.Invariant($"({x:F2}, {y:F2}, {z:F2})"); }
	}

	public struct Vector2
	{
		public float x, y;
		public Vector2(float x, float y) { this.x = x; this.y = y; }
	}

	public struct Touch { public Vector2 position; }

	public static class Input
	{
		// This frame's touches, set by the host.
		public static Touch[] touches = new Touch[0];
		public static int touchCount { get { return touches.Length; } }
		public static Touch GetTouch(int index) { return touches[index]; }
	}

	public static class Mathf
	{
		public static float Clamp(float value, float min, float max) { return Math.Clamp(value, min, max); }
	}
}
