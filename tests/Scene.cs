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

	/// <summary>A clickable part: a unit box at the screen point, in front of the camera.</summary>
	public static GameObject Part(string tag, float x, float y, int layer = 0)
	{
		GameObject o = Obj(tag, tag, layer);
		o.transform.position = new Vector3(x, y, 10f);
		o.AddComponent<Collider>();
		return o;
	}

	public static T With<T>(string name = "object") where T : Component, new()
	{
		return Obj(name).AddComponent<T>();
	}

	/// <summary>Clicks a GUI point (y counted from the top, as GUI rects are).</summary>
	public static void ClickGui(float x, float y)
	{
		Engine.Click(x, Screen.height - y);
	}
}
