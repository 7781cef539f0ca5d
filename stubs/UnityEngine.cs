// Stand-in for the Unity engine's scripting API (UnityEngine), which can't be had here: plain
// objects with only the members that this project calls, and one call, MonoBehaviour.RunFrame,
// that plays the engine's frame loop for the coroutines.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Object
	{
		public string name { get; set; }

		/// <summary>
		/// Takes a game object out of the scene at once (the engine waits for the frame's end).
		/// </summary>
		public static void Destroy(Object obj) => (obj as GameObject)?.transform.SetParent(null);
	}

	public class GameObject : Object
	{
		private readonly List<Component> components = new List<Component>();

		public GameObject(string name)
		{
			this.name = name;
			AddComponent<Transform>();
		}

		public Transform transform { get; private set; }

		public bool activeSelf { get; private set; } = true;

		public bool activeInHierarchy => activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

		public void SetActive(bool value) => activeSelf = value;

		/// <summary>
		/// A RectTransform takes the place of the Transform, so add it before the object is parented.
		/// </summary>
		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T { gameObject = this };
			if (component is Transform replacing)
			{
				components.Remove(transform);
				transform = replacing;
			}
			components.Add(component);
			return component;
		}

		public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }

		public Transform transform => gameObject.transform;

		public T GetComponent<T>() => gameObject.GetComponent<T>();

		public T GetComponentInChildren<T>(bool includeInactive)
		{
			T found = includeInactive || gameObject.activeInHierarchy ? GetComponent<T>() : default;
			for (int i = 0; found == null && i < transform.childCount; i++)
			{
				found = transform.GetChild(i).GetComponentInChildren<T>(includeInactive);
			}
			return found;
		}
	}

	public class Transform : Component
	{
		private readonly List<Transform> children = new List<Transform>();

		public Transform parent { get; private set; }

		public Vector3 localPosition { get; set; }

		public Vector3 localScale { get; set; } = Vector3.one;

		public int childCount => children.Count;

		public Transform GetChild(int index) => children[index];

		public void SetParent(Transform value)
		{
			parent?.children.Remove(this);
			parent = value;
			parent?.children.Add(this);
		}

		public void SetSiblingIndex(int index)
		{
			parent.children.Remove(this);
			parent.children.Insert(index, this);
		}
	}

	public class RectTransform : Transform
	{
		public Vector2 pivot { get; set; } = new Vector2(0.5f, 0.5f);
	}

	public class Behaviour : Component
	{
	}

	public class MonoBehaviour : Behaviour
	{
		private static readonly List<Coroutine> running = new List<Coroutine>();

		/// <summary>
		/// Runs the routine's first step now; the rest runs in the frames that follow.
		/// </summary>
		public Coroutine StartCoroutine(IEnumerator routine)
		{
			Coroutine coroutine = new Coroutine(routine);
			coroutine.Step();
			if (!coroutine.done)
			{
				running.Add(coroutine);
			}
			return coroutine;
		}

		/// <summary>
		/// The engine's frame: sets Time.deltaTime and steps each running coroutine once.
		/// </summary>
		public static void RunFrame(float deltaTime)
		{
			Time.deltaTime = deltaTime;
			foreach (Coroutine coroutine in running.ToArray())
			{
				coroutine.Step();
			}
			running.RemoveAll(coroutine => coroutine.done);
		}
	}

	public sealed class Coroutine
	{
		private readonly IEnumerator routine;
		private Coroutine waitingFor;
		internal bool done;

		internal Coroutine(IEnumerator routine) => this.routine = routine;

		/// <summary>
		/// Goes on until the routine yields null (a frame) or a coroutine that is still running.
		/// </summary>
		internal void Step()
		{
			while (!done && (waitingFor == null || waitingFor.done))
			{
				done = !routine.MoveNext();
				waitingFor = done ? null : routine.Current as Coroutine;
				if (waitingFor == null)
				{
					return;
				}
			}
		}
	}

	public static class Time
	{
		public static float deltaTime { get; internal set; }
	}

	public struct Vector2
	{
		public float x, y;

		public Vector2(float x, float y)
		{
			this.x = x;
			this.y = y;
		}

		public override string ToString() => FormattableString.Invariant($"({x}, {y})");
	}

	public struct Vector3
	{
		public float x, y, z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 one => new Vector3(1, 1, 1);

		public static Vector3 operator *(Vector3 v, float d) => new Vector3(v.x * d, v.y * d, v.z * d);

		public override string ToString() => FormattableString.Invariant($"({x}, {y}, {z})");
	}

	public struct Color
	{
		public float r, g, b, a;

		public Color(float r, float g, float b, float a)
		{
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}
	}

	public static class Mathf
	{
		public static float Clamp(float value, float min, float max) => Math.Clamp(value, min, max);

		public static float MoveTowards(float current, float target, float maxDelta) =>
			Math.Abs(target - current) <= maxDelta ? target : current + Math.Sign(target - current) * maxDelta;
	}

	public static class Debug
	{
		public static void LogError(object message) => LogError(message, null);

		public static void LogError(object message, Object context) =>
			Console.WriteLine(context == null ? $"Error: {message}" : $"Error: {message} ({context.name})");
	}
}
