// A stand-in for the Unity engine: input as the host set it for this frame, the screen, time,
// level loading, logging and random numbers.
using System;

namespace UnityEngine
{
	public struct Touch
	{
		public Vector2 position;
		public Vector2 deltaPosition;
	}

	public static class Input
	{
		internal static bool down;
		internal static bool held;
		internal static float wheel;
		internal static Touch[] touches = new Touch[0];

		public static Vector3 mousePosition { get; internal set; }

		internal static void Reset()
		{
			mousePosition = Vector3.zero;
			down = held = false;
			wheel = 0f;
			touches = new Touch[0];
		}

		public static bool GetMouseButtonDown(int button) { return button == 0 && down; }
		public static bool GetMouseButton(int button) { return button == 0 && held; }
		public static float GetAxis(string axisName) { return axisName == "Mouse ScrollWheel" ? wheel : 0f; }
		public static int touchCount { get { return touches.Length; } }
		public static Touch GetTouch(int index) { return touches[index]; }
	}

	public static class Screen
	{
		public static int width = 1024;
		public static int height = 768;
		public static bool fullScreen;
		public static bool showCursor = true;
	}

	public static class Application
	{
		/// <summary>No scenes are built in: the request is recorded for the host.</summary>
		public static void LoadLevel(int index)
		{
			Engine.LevelRequested = index;
			Engine.Record("level " + index + " requested");
		}
	}

	public static class Time
	{
		public static float deltaTime { get { return Engine.DeltaTime; } }
		public static float time { get { return Engine.FrameCount * Engine.DeltaTime; } }
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Engine.Record("log " + message);
		}
	}

	public static class Random
	{
		private static readonly System.Random source = new System.Random();

		public static float Range(float min, float max) { return min + (float)source.NextDouble() * (max - min); }

		/// <summary>From min up to max, max left out.</summary>
		public static int Range(int min, int max) { return max <= min ? min : source.Next(min, max); }
	}
}
