// A stand-in for the Unity engine's immediate-mode GUI: controls are written to the frame's record,
// and a press in a frame goes to the first control under it (GUI y counts down from the top).

namespace UnityEngine
{
	public struct Rect
	{
		public float x, y, width, height;

		public Rect(float x, float y, float width, float height)
		{
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}

		public bool Contains(Vector2 point)
		{
			return point.x >= x && point.x < x + width && point.y >= y && point.y < y + height;
		}

		public override string ToString()
		{
			return "(" + Engine.Format(x) + ", " + Engine.Format(y) + ", " + Engine.Format(width) + ", " + Engine.Format(height) + ")";
		}
	}

	public static class GUI
	{
		public static GUISkin skin;
		public static int depth;

		private static Vector2 Point()
		{
			return new Vector2(Input.mousePosition.x, Screen.height - Input.mousePosition.y);
		}

		/// <summary>True once per frame, for the first control that a press of this frame falls in.</summary>
		private static bool Pressed(Rect position)
		{
			if (!Engine.guiPress || !position.Contains(Point())) return false;
			Engine.guiPress = false;
			return true;
		}

		public static void Label(Rect position, string text)
		{
			Engine.Record("label " + position + " " + text);
		}

		public static void Label(Rect position, Texture image)
		{
			Engine.Record("label " + position + " texture " + (image == null ? "none" : image.name));
		}

		public static void DrawTexture(Rect position, Texture image)
		{
			Engine.Record("texture " + position + " " + (image == null ? "none" : image.name));
		}

		public static void Box(Rect position, string text)
		{
			Engine.Record("box " + position + " " + text);
		}

		public static string TextArea(Rect position, string text)
		{
			Engine.Record("textarea " + position + " " + text);
			return text;
		}

		public static bool Button(Rect position, string text)
		{
			Engine.Record("button " + position + " " + text);
			return Pressed(position);
		}

		/// <summary>A press sets the value at its height between the top and the bottom value.</summary>
		public static float VerticalSlider(Rect position, float value, float topValue, float bottomValue)
		{
			if (Pressed(position)) value = topValue + (Point().y - position.y) / position.height * (bottomValue - topValue);
			Engine.Record("slider " + position + " " + Engine.Format(value));
			return value;
		}
	}
}
