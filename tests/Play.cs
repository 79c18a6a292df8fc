using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// The engine stand-in is one static world, so the tests take turns.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Plays the game as the start does: scenes built by Scenes, frames run by Program.Frame, and
/// what the engine and the ad stand-ins print caught for the checks.
/// </summary>
public abstract class Play : IDisposable
{
	private readonly TextWriter console = Console.Out;
	private readonly StringWriter output = new StringWriter();

	protected Play()
	{
		Console.SetOut(output);
		PlayerLoop.SetScreen(1000, 500);
		PlayerLoop.Release("Use");
		PlayerPrefs.UseFile(null);
		new SaveGame().LoadAll();
		new JoystickPosition().Load();
	}

	public void Dispose() => Console.SetOut(console);

	protected string Out => output.ToString();

	protected int Count(string start) => Out.Split('\n').Count(line => line.StartsWith(start));

	protected static void Load(string scene)
	{
		Scenes.Build(scene);
		Program.Frame();
	}

	protected static bool Wait(float seconds) => Program.Wait(seconds);

	/// <summary>A click at fractions of the screen's width and height, in the next frame.</summary>
	protected static void Click(float x, float y)
	{
		PlayerLoop.Click(x * Screen.width, y * Screen.height);
		Program.Frame();
	}

	protected static void Send(string objectName, string message)
	{
		GameObject.Find(objectName).SendMessage(message);
		Program.Frame();
	}

	protected static T Find<T>(string objectName) => GameObject.Find(objectName).GetComponent<T>();

	protected static GuiItem Drawn(string text) => PlayerLoop.Drawn.Find(item => item.Text == text);

	/// <summary>Menu loads alternate RevMob and the interstitial, which shows at once: this one asks RevMob.</summary>
	protected void LoadRevMobMenu(string scene)
	{
		var shown = Count("interstitial shown");
		Load(scene);
		if (Count("interstitial shown") > shown)
			Load(scene);
	}

	/// <summary>Past the fade-in, Play opens the level page.</summary>
	protected void OpenLevelPage(string scene)
	{
		LoadRevMobMenu(scene);
		Wait(2.1f);
		Click(0.5f, 0.45f);
		Program.Frame();
	}
}
