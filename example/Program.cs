/*
 * Runs the game without a window, driven by text: it registers the scenes, loads the start screen,
 * then turns each line of standard input into an engine call until input ends or Application.Quit
 * sets Engine.quit.
 */
using System;
using UnityEngine;

// Plays the host's part: loads the start screen, then reads commands from standard input.
public static class Program
{
	public static void Main()
	{
		Scenes.Register();
		Application.LoadLevel("Startscreen");
		string line;
		while (!Engine.quit && (line = Console.ReadLine()) != null)
		{
			string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
			// Blank lines split into no words and are skipped without a message.
			if (words.Length > 0 && !Run(words))
			{
				Console.WriteLine("unknown command: " + line);
			}
		}
	}

	/// <summary>
	/// Returns false when no verb matches with the right count of well-formed numbers, so Main
	/// echoes the line as unknown. The target is looked up first, so a click or drag naming no
	/// active object prints its own message yet counts as handled.
	/// </summary>
	static bool Run(string[] words)
	{
		GameObject target = words.Length > 1 ? GameObject.Find(words[1]) : null;
		if ((words[0] == "click" || words[0] == "drag") && words.Length > 1 && target == null)
		{
			Console.WriteLine("no active object " + words[1]);
		}
		else if (words[0] == "wait" && words.Length == 2 && int.TryParse(words[1], out int frames))
		{
			for (int frame = 0; frame < frames && !Engine.quit; frame++)
			{
				Engine.RunFrame();
			}
		}
		else if (words[0] == "click" && words.Length == 2)
		{
			Engine.Click(target);
		}
		else if (words[0] == "drag" && words.Length == 4 && int.TryParse(words[2], out int x) && int.TryParse(words[3], out int y))
		{
			Engine.Hold(target, new Vector3(x, y, 0));
		}
		else if (words[0] == "release" && words.Length == 1)
		{
			Engine.Release();
		}
		else if (words[0] == "escape" && words.Length == 1)
		{
			Engine.PressEscape();
		}
		else if (words[0] == "screen" && words.Length == 3 && int.TryParse(words[1], out int width) && int.TryParse(words[2], out int height))
		{
			Screen.width = width;
			Screen.height = height;
		}
		else if (words[0] == "show" && words.Length == 1)
		{
			Console.WriteLine(Engine.Show());
		}
		else
		{
			return false;
		}
		return true;
	}
}
