using System;
using System.Globalization;
using UnityEngine;

/// <summary>
/// The start: builds a scene (Menu2 when none is named) and runs its frames from commands typed
/// one a line. PlayerPrefs keep their values in the file named second, when one is.
/// </summary>
public static class Program
{
	private const float FrameLength = 1f / 30;

	public static void Main(string[] args)
	{
		CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
		PlayerLoop.SetScreen(1280, 720);
		PlayerPrefs.UseFile(args.Length > 1 ? args[1] : null);
		Load(args.Length > 0 ? args[0] : "Menu2");
		if (!Frame())
			return;
		Print();
		string line;
		while ((line = Console.ReadLine()) != null)
		{
			var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
			if (words.Length == 0)
				continue;
			var error = Command(words);
			if (error != null)
			{
				Console.WriteLine(error);
				continue;
			}
			if (!Frame())
				return;
			Print();
		}
	}

	/// <summary>
	/// Runs one frame, then builds the level a script asked for in it. False once the game has quit.
	/// </summary>
	public static bool Frame()
	{
		PlayerLoop.Frame(FrameLength);
		if (PlayerLoop.QuitCalled)
			return false;
		var level = PlayerLoop.TakeLevel();
		if (level != null)
			Load(level);
		return true;
	}

	/// <summary>Frames of FrameLength for that long; false once the game has quit.</summary>
	public static bool Wait(float seconds)
	{
		for (int i = 0; i < (int)Math.Round(seconds / FrameLength); i++)
			if (!Frame())
				return false;
		return true;
	}

	private static void Load(string scene)
	{
		Console.WriteLine(Scenes.Build(scene) ? "scene " + scene : "scene " + scene + " (empty: no such scene)");
	}

	/// <summary>Carries out one command; what is wrong with it, or null.</summary>
	private static string Command(string[] words)
	{
		var name = words.Length > 1 ? words[1] : "";
		switch (words[0])
		{
		case "click" when words.Length == 3 && float.TryParse(words[1], out var x) && float.TryParse(words[2], out var y):
			PlayerLoop.Click(x * Screen.width, y * Screen.height);
			return null;
		case "key":
			if (!Enum.TryParse<KeyCode>(name, out var key))
				return "unknown key " + name;
			PlayerLoop.Press(key);
			return null;
		case "hold":
			PlayerLoop.Hold(name);
			return null;
		case "release":
			PlayerLoop.Release(name);
			return null;
		case "enter":
		case "leave":
			var target = GameObject.Find(name);
			if (target == null)
				return "unknown object " + name;
			target.SendMessage(words[0] == "enter" ? "OnTriggerEnter" : "OnTriggerExit");
			return null;
		case "wait" when float.TryParse(name, out var seconds):
			if (!Wait(seconds))
				Environment.Exit(0);
			return null;
		}
		return "unknown command " + string.Join(" ", words);
	}

	/// <summary>What the last frame's GUI drew, with rects as fractions of the screen.</summary>
	private static void Print()
	{
		foreach (var item in PlayerLoop.Drawn)
		{
			var r = item.Rect;
			var place = $"[{r.x / Screen.width:0.##} {r.y / Screen.height:0.##} {r.width / Screen.width:0.##} {r.height / Screen.height:0.##}]";
			Console.WriteLine(item.Kind == "slider"
				? $"  slider {place} value {item.Value:0.##}"
				: $"  {item.Kind} \"{item.Text}\" {place} alpha {item.Alpha:0.##}");
		}
	}
}
