// A stand-in for the Unity engine, which no registry serves: the object model (objects, components,
// transforms, behaviours) and the engine's own part, the frame loop that calls the scripts and the
// record of what a frame showed, which the host reads.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public virtual string name { get; set; }

		public override string ToString()
		{
			return name + " (UnityEngine." + GetType().Name + ")";
		}
	}

	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		private bool active = true;
		public string tag = "Untagged";
		public int layer;

		public GameObject() : this("New Game Object") { }

		public GameObject(string name)
		{
			this.name = name;
			Engine.objects.Add(this);
			AddComponent<Transform>();
		}

		public Transform transform { get { return (Transform)components[0]; } }

		/// <summary>The first active object of the scene with the name.</summary>
		public static GameObject Find(string name)
		{
			return Engine.objects.Find(o => o.name == name && o.activeInHierarchy);
		}

		public bool activeSelf { get { return active; } }

		public bool activeInHierarchy
		{
			get { return active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}

		public void SetActive(bool value)
		{
			active = value;
			if (value) Engine.AwakeActive();
		}

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			if (component is MonoBehaviour) Engine.AwakeActive();
			return component;
		}

		public T GetComponent<T>() where T : Component
		{
			foreach (Component c in components) if (c is T) return (T)c;
			return null;
		}

		public Component GetComponent(string type)
		{
			foreach (Component c in components) if (c.GetType().Name == type) return c;
			return null;
		}

		public T GetComponentInChildren<T>() where T : Component
		{
			if (!activeInHierarchy) return null;
			T own = GetComponent<T>();
			if (own != null) return own;
			foreach (Transform child in transform.children)
			{
				T found = child.gameObject.GetComponentInChildren<T>();
				if (found != null) return found;
			}
			return null;
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public override string name { get { return gameObject.name; } set { gameObject.name = value; } }
		public string tag { get { return gameObject.tag; } set { gameObject.tag = value; } }
		public T GetComponent<T>() where T : Component { return gameObject.GetComponent<T>(); }
		public Component GetComponent(string type) { return gameObject.GetComponent(type); }
		public T GetComponentInChildren<T>() where T : Component { return gameObject.GetComponentInChildren<T>(); }
		public Renderer renderer { get { return GetComponent<Renderer>(); } }
		public Camera camera { get { return GetComponent<Camera>(); } }
		public Animation animation { get { return GetComponent<Animation>(); } }
		public AudioSource audio { get { return GetComponent<AudioSource>(); } }
	}

	/// <summary>Position and scale only: a child sits at its parent's position plus its local position.</summary>
	public class Transform : Component
	{
		private Transform parentTransform;
		internal readonly List<Transform> children = new List<Transform>();
		public Vector3 localPosition;
		public Vector3 localScale = Vector3.one;

		public Transform parent
		{
			get { return parentTransform; }
			set
			{
				if (parentTransform != null) parentTransform.children.Remove(this);
				parentTransform = value;
				if (value != null) value.children.Add(this);
			}
		}

		public Vector3 position
		{
			get { return parent == null ? localPosition : parent.position + localPosition; }
			set { localPosition = parent == null ? value : value - parent.position; }
		}

		public Vector3 lossyScale
		{
			get { return parent == null ? localScale : Vector3.Scale(parent.lossyScale, localScale); }
		}
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool awoken;
		internal bool started;

		public void Invoke(string methodName, float time)
		{
			Engine.invokes.Add(new Engine.Invocation(this, methodName, Time.time + time, -1f));
		}

		public void InvokeRepeating(string methodName, float time, float repeatRate)
		{
			Engine.invokes.Add(new Engine.Invocation(this, methodName, Time.time + time, repeatRate));
		}

		public void CancelInvoke(string methodName)
		{
			Engine.invokes.RemoveAll(i => i.target == this && i.method == methodName);
		}

		public bool IsInvoking(string methodName)
		{
			return Engine.invokes.Exists(i => i.target == this && i.method == methodName);
		}

		public static void print(object message)
		{
			Debug.Log(message);
		}

		/// <summary>Calls a message method by name, as the engine does; an exception is logged and the frame goes on.</summary>
		internal void Call(string method)
		{
			MethodInfo info = null;
			for (Type t = GetType(); info == null && t != null; t = t.BaseType)
				info = t.GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
			if (info == null) return;
			try
			{
				info.Invoke(this, null);
			}
			catch (TargetInvocationException e)
			{
				Engine.Record("error " + GetType().Name + "." + method + ": " + e.InnerException.GetType().Name + ": " + e.InnerException.Message);
			}
		}
	}

	/// <summary>
	/// The engine's part, driven by the host: a scene of objects, a frame loop (Awake on adding,
	/// Start before the first Update, Update, due Invokes, OnGUI), the input for the next frame, and
	/// the record of what the last frame showed.
	/// </summary>
	public static class Engine
	{
		internal sealed class Invocation
		{
			public readonly MonoBehaviour target;
			public readonly string method;
			public float due;
			public readonly float repeat;

			public Invocation(MonoBehaviour target, string method, float due, float repeat)
			{
				this.target = target;
				this.method = method;
				this.due = due;
				this.repeat = repeat;
			}
		}

		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly List<Invocation> invokes = new List<Invocation>();
		internal static bool guiPress;

		/// <summary>Game time that one frame adds.</summary>
		public const float DeltaTime = 0.02f;
		public static int FrameCount { get; private set; }
		/// <summary>GUI text and captions drawn, clips and sounds played, levels requested and lines logged in the last frame.</summary>
		public static readonly List<string> Shown = new List<string>();
		public static int LevelRequested { get; internal set; }

		/// <summary>Starts an empty scene: no objects, no timers, no input, time at zero.</summary>
		public static void NewScene()
		{
			objects.Clear();
			invokes.Clear();
			Shown.Clear();
			FrameCount = 0;
			LevelRequested = -1;
			Input.Reset();
			guiPress = false;
			GUI.skin = null;
			GUI.depth = 0;
			Screen.width = 1024;
			Screen.height = 768;
			Screen.fullScreen = false;
		}

		internal static void Record(string line)
		{
			Shown.Add(line);
		}

		/// <summary>True when a line of the last frame's record holds the text.</summary>
		public static bool Showed(string text)
		{
			return Shown.Exists(line => line.Contains(text));
		}

		internal static void AwakeActive()
		{
			foreach (MonoBehaviour b in Behaviours())
			{
				if (b.awoken) continue;
				b.awoken = true;
				b.Call("Awake");
			}
		}

		private static List<MonoBehaviour> Behaviours()
		{
			List<MonoBehaviour> list = new List<MonoBehaviour>();
			foreach (GameObject o in objects.ToArray())
				if (o.activeInHierarchy)
					foreach (Component c in o.components.ToArray())
						if (c is MonoBehaviour) list.Add((MonoBehaviour)c);
			return list;
		}

		/// <summary>Runs one frame with the input set for it, then clears the one-frame input.</summary>
		public static void Frame()
		{
			Shown.Clear();
			guiPress = Input.down;
			foreach (MonoBehaviour b in Behaviours())
			{
				if (b.enabled && !b.started && b.gameObject.activeInHierarchy)
				{
					b.started = true;
					b.Call("Start");
				}
			}
			foreach (MonoBehaviour b in Behaviours())
				if (b.enabled && b.started && b.gameObject.activeInHierarchy) b.Call("Update");
			RunInvokes();
			foreach (MonoBehaviour b in Behaviours())
				if (b.enabled && b.gameObject.activeInHierarchy) b.Call("OnGUI");
			Input.down = false;
			Input.wheel = 0f;
			guiPress = false;
			FrameCount++;
		}

		public static void Frames(int count)
		{
			for (int i = 0; i < count; i++) Frame();
		}

		/// <summary>Runs frames until the given game time in seconds has passed.</summary>
		public static void Wait(float seconds)
		{
			Frames((int)Math.Ceiling(seconds / DeltaTime - 0.001));
		}

		private static void RunInvokes()
		{
			float now = Time.time + 0.0001f;
			Invocation next;
			while ((next = invokes.Find(i => i.due <= now && i.target.gameObject.activeInHierarchy)) != null)
			{
				if (next.repeat > 0f) next.due += next.repeat;
				else invokes.Remove(next);
				next.target.Call(next.method);
			}
		}

		/// <summary>Moves the mouse to a screen point (y counts up from the bottom).</summary>
		public static void MouseAt(float x, float y)
		{
			Input.mousePosition = new Vector3(x, y, 0f);
		}

		/// <summary>Presses the left button: down in the next frame, held until Release.</summary>
		public static void Press()
		{
			Input.down = true;
			Input.held = true;
		}

		public static void Release()
		{
			Input.held = false;
		}

		/// <summary>A left click at a screen point, as one frame.</summary>
		public static void Click(float x, float y)
		{
			MouseAt(x, y);
			Press();
			Frame();
			Release();
		}

		/// <summary>Turns the wheel for the next frame; positive is away from the user.</summary>
		public static void Wheel(float delta)
		{
			Input.wheel = delta;
		}

		/// <summary>The touches held from now on; none lifts them all.</summary>
		public static void Touches(params Touch[] touches)
		{
			Input.touches = touches;
		}

		/// <summary>The names of the enabled cameras on active objects.</summary>
		public static List<string> EnabledCameras()
		{
			List<string> names = new List<string>();
			foreach (GameObject o in objects)
			{
				Camera c = o.GetComponent<Camera>();
				if (c != null && c.enabled && o.activeInHierarchy) names.Add(o.name);
			}
			return names;
		}

		internal static string Format(float f)
		{
			return f.ToString("0.##", CultureInfo.InvariantCulture);
		}
	}
}
