// Plays the host for the main scene: builds it from the game's classes under the engine stand-in,
// then reads typed commands (click X Y, wheel D, wait N, quit) and prints what each last frame showed.
using System;
using UnityEngine;

static class Program
{
	static void Print()
	{
		foreach (string line in Engine.Shown) Console.WriteLine("  " + line);
		Console.WriteLine("  cameras: " + string.Join(", ", Engine.EnabledCameras()));
	}

	static void Main()
	{
		MainScene scene = new MainScene();
		Console.WriteLine("Screen " + Screen.width + "x" + Screen.height + "; a screen point's y counts up from the bottom (GUI y = " + Screen.height + " - y).");
		foreach (GameObject part in scene.parts)
			Console.WriteLine("part " + part.name + " tag \"" + part.tag + "\" at " + part.transform.position.x + " " + part.transform.position.y);
		Engine.Frame();
		Print();
		string line;
		while ((line = Console.ReadLine()) != null)
		{
			string[] word = line.Trim().Split(' ', StringSplitOptions.RemoveEmptyEntries);
			if (word.Length == 0) continue;
			if (word[0] == "quit") break;
			bool known = true;
			try
			{
				if (word[0] == "click") Engine.Click(float.Parse(word[1]), float.Parse(word[2]));
				else if (word[0] == "wheel") { Engine.Wheel(float.Parse(word[1])); Engine.Frame(); }
				else if (word[0] == "wait") Engine.Frames(int.Parse(word[1]));
				else known = false;
			}
			catch (Exception e) when (e is FormatException || e is IndexOutOfRangeException)
			{
				known = false;
			}
			if (!known)
			{
				Console.WriteLine("commands: click X Y, wheel D, wait N, quit");
				continue;
			}
			Console.WriteLine("> " + line.Trim());
			Print();
		}
	}
}
