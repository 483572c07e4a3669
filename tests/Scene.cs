using System.Reflection;
using UnityEngine;
using Xunit;

// The tests share the game's static state, as the game does: they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Builds scene objects for a test, as the engine's scene would hold them.</summary>
static class Scene
{
	/// <summary>A new empty scene with a main camera at the origin, so screen points are world x and y.</summary>
	public static void New()
	{
		Engine.NewScene();
		Obj("main camera", "MainCamera").AddComponent<Camera>();
	}

	public static GameObject Obj(string name, string tag = "Untagged", int layer = 0)
	{
		GameObject o = new GameObject(name);
		o.tag = tag;
		o.layer = layer;
		return o;
	}

	/// <summary>A clickable part: a 20-pixel box at the screen point, in front of the camera.</summary>
	public static GameObject Part(string tag, float x, float y, int layer = 0)
	{
		GameObject o = Obj(tag, tag, layer);
		o.transform.position = new Vector3(x, y, 10f);
		o.transform.localScale = new Vector3(20f, 20f, 1f);
		o.AddComponent<Collider>();
		return o;
	}

	public static T With<T>(string name = "object") where T : Component, new()
	{
		return Obj(name).AddComponent<T>();
	}

	/// <summary>Adds a component of a type known at run time.</summary>
	public static Component Add(GameObject o, Type type)
	{
		return (Component)typeof(GameObject).GetMethod("AddComponent").MakeGenericMethod(type).Invoke(o, null);
	}

	/// <summary>Gives each public Camera and GameObject field its own new object named after the field.</summary>
	public static T Wire<T>(T component) where T : Component
	{
		foreach (FieldInfo f in component.GetType().GetFields())
		{
			if (f.FieldType == typeof(Camera)) f.SetValue(component, Obj(f.Name, "MainCamera").AddComponent<Camera>());
			else if (f.FieldType == typeof(GameObject)) f.SetValue(component, Obj(f.Name));
		}
		return component;
	}

	/// <summary>Clicks a GUI point (y counted from the top, as GUI rects are).</summary>
	public static void ClickGui(float x, float y)
	{
		Engine.Click(x, Screen.height - y);
	}

	/// <summary>Whether the renderer of the active object with the name shows.</summary>
	public static bool Lit(string name)
	{
		return GameObject.Find(name).GetComponent<Renderer>().enabled;
	}
}
