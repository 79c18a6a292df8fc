/*
 * Plays the levels and settings classes through scripted input. Each test stores preferences or
 * builds a scene, holds buttons, sends trigger messages and waits frames, then checks component
 * values, what the GUI drew and the output lines. The item flags are read and set through fresh
 * Boot_base instances, so the tests rely on those flags being shared by every instance.
 */
using UnityEngine;
using Xunit;

public class LevelTests : Play
{
	[Fact]
	public void LevelStartAppliesTheStoredSticksAndBrightnessAndTurnsTheLightsOff()
	{
		PlayerPrefs.SetFloat("x", 120);
		PlayerPrefs.SetFloat("y", 150);
		PlayerPrefs.SetFloat("w", 60);
		PlayerPrefs.SetFloat("a", 0.4f);
		PlayerPrefs.SetFloat("flashlight", 7);
		OpenLevelPage("Menu2");
		Click(0.3f, 0.45f);
		Wait(1.1f);
		Assert.Contains("scene Start_Level", Out);
		var stick = Find<GUITexture>("leftStick");
		// 90 and 120 are the stored x and y less half the stored w of 60; backR is 120 wide, twice
		// that w.
		Assert.Equal(new Rect(90, 120, 60, 60), stick.pixelInset);
		Assert.Equal(new Rect(1000 - 180, 90, 120, 120), Find<GUITexture>("backR").pixelInset);
		Assert.Equal(0.4f, stick.color.a);
		// 0.06 is 0.15 of the stored alpha of 0.4, and otherLight's 0.7 below is a tenth of the
		// stored 7.
		Assert.Equal(0.06f, Find<GUITexture>("backL").color.a, 3);
		Assert.Equal(7, Find<Light>("flashlight").intensity);
		Assert.Equal(0.7f, Find<Light>("otherLight").intensity, 3);
		Assert.False(Find<Light>("flashlight").enabled || Find<Light>("otherLight").enabled);
		Assert.Equal(0, Find<Terrain>("myTerrain").detailObjectDensity);
	}

	[Fact]
	public void PickupNeedsUseInsideItsTriggerThenSetsItsFlagAndFadesAway()
	{
		Load("Start_Level");
		PlayerLoop.Hold("Use");
		Program.Frame();
		// Holding Use alone sets nothing until the player is inside the item's trigger.
		Assert.False(new Boot_base().Key);
		Send("Key", "OnTriggerEnter");
		Assert.True(new Boot_base().Key);
		Assert.Equal(1, Count("sound myAudio"));
		Wait(0.1f);
		Assert.NotNull(Drawn("[  ] Keys"));
		Wait(1);
		Assert.NotNull(Drawn("[X] Keys"));
		Wait(2.75f);
		Assert.True(Drawn("[X] Keys").Alpha < 0.3f);
		Assert.NotNull(GameObject.Find("Key"));
		Wait(0.5f);
		Assert.Null(GameObject.Find("Key"));
		// The sound count is unchanged, so the pickup sound plays once and not again while the
		// label fades.
		Assert.Equal(1, Count("sound myAudio"));
	}

	[Theory]
	[InlineData("Start_Level", "Gate")]
	[InlineData("Boot_Level", "Door")]
	public void DoorOpensOnlyWithTheKeyOneTryPerEntry(string level, string door)
	{
		Load(level);
		PlayerLoop.Hold("Use");
		Send(door, "OnTriggerEnter");
		Wait(0.5f);
		Assert.Equal(1, Count("sound clipA"));
		Assert.False(Find<Animation>("animation1").isPlaying);
		// Leaving and re-entering the door's trigger is what grants the second try with the key.
		Send("Key", "OnTriggerEnter");
		Send(door, "OnTriggerExit");
		Send(door, "OnTriggerEnter");
		Wait(0.5f);
		Assert.Equal(1, Count("sound clipB"));
		Assert.True(Find<Animation>("animation1").isPlaying);
		// Only the gate has an animation2 object; in Boot_Level the lookup is null and the
		// comparison gives false.
		Assert.Equal(level == "Start_Level", GameObject.Find("animation2")?.GetComponent<Animation>().isPlaying == true);
	}

	[Theory]
	[InlineData(false, false, false, "I need Oil, Diesel and a Spark Plug")]
	[InlineData(true, false, true, "I need Diesel")]
	[InlineData(true, true, false, "I need a Spark Plug")]
	public void BoatNamesTheMissingItems(bool oil, bool diesel, bool plug, string message)
	{
		// All three flags are set before loading, so the assert below shows that building
		// Boot_Level clears them.
		new Boot_base { Oil = true, Diesel = true, Plug = true };
		Load("Boot_Level");
		Assert.False(new Boot_base().Oil || new Boot_base().Diesel || new Boot_base().Plug);
		new Boot_base { Oil = oil, Diesel = diesel, Plug = plug };
		Send("Boat", "OnTriggerEnter");
		Wait(0.5f);
		Assert.NotNull(Drawn(message));
	}

	[Fact]
	public void BoatWithAllThreeItemsFadesToBlackAndEndsTheLevel()
	{
		Load("Boot_Level");
		new Boot_base { Oil = true, Diesel = true, Plug = true };
		var ghost = GameObject.Find("ghost").transform;
		Send("Boat", "OnTriggerEnter");
		Wait(1);
		// The boat parks the ghost on x, while the level exits below park it on z.
		Assert.Equal(-1000, ghost.position.x);
		Assert.InRange(Drawn("blackTex").Alpha, 0.4f, 0.6f);
		Wait(1.3f);
		Assert.Contains("scene End_Level", Out);
	}

	[Theory]
	[InlineData("Start_Level", "ToBoot", "Boot_Level")]
	[InlineData("startLevelWinter", "ToEnd", "endLevelWinter")]
	public void LevelExitParksTheGhostFadesAndLoadsTheNextLevel(string level, string exit, string next)
	{
		Load(level);
		var ghost = GameObject.Find("ghost").transform;
		Send(exit, "OnTriggerEnter");
		Wait(0.5f);
		Assert.Equal(-1000, ghost.position.z);
		Assert.InRange(Drawn("blackTex").Alpha, 0.4f, 0.6f);
		Assert.DoesNotContain("scene " + next, Out);
		Wait(0.6f);
		Assert.Contains("scene " + next, Out);
	}

	[Fact]
	public void RandomHidingPlaceRemovesOneOfItsTwoObjectsAndItself()
	{
		Load("Boot_Level");
		// The exclusive or holds only when exactly one of the two objects is gone.
		Assert.True(GameObject.Find("a") == null ^ GameObject.Find("b") == null);
		Assert.Null(GameObject.Find("Boot_RandomDestroy"));
	}

	[Fact]
	public void SoundZoneSetsTheWalkSoundModeOnEnterAndLeave()
	{
		Load("Start_Level");
		Send("SoundZone", "OnTriggerEnter");
		Assert.Equal(1, Find<Walk>("Player").WalkSoundMode);
		Send("SoundZone", "OnTriggerExit");
		Assert.Equal(0, Find<Walk>("Player").WalkSoundMode);
	}

	[Theory]
	[InlineData(0, 0, 3, 10)]
	[InlineData(5, 1, 5, 1)]
	public void SaveGameLoadAllFallsBackOnlyBelowItsFloors(int invert, float sensitivity, int invertAfter, float sensitivityAfter)
	{
		if (invert > 0)
		{
			PlayerPrefs.SetInt("invert_Mouse", invert);
			PlayerPrefs.SetFloat("sensitivity", sensitivity);
		}
		var saveGame = new SaveGame();
		saveGame.LoadAll();
		Assert.Equal(invertAfter, saveGame.InvertMouse);
		Assert.Equal(sensitivityAfter, saveGame.Sensitivity);
	}

	[Theory]
	[InlineData(0, 0.3f, 100)]
	[InlineData(0.5f, 0.5f, 40)]
	public void JoystickLoadFallsBackToStandardWhenNothingWasStored(float stored, float a, float w)
	{
		PlayerPrefs.SetFloat("w", 40);
		// In the first case nothing is stored under "a", so GetFloat gives 0 and even the stored w
		// of 40 falls back to 100.
		if (stored > 0)
			PlayerPrefs.SetFloat("a", stored);
		var jp = new JoystickPosition();
		jp.Load();
		Assert.Equal(a, jp.A);
		Assert.Equal(w, jp.W);
	}
}
