/*
 * These tests drive the menu scenes through Play's helpers and check what shows on screen, what
 * the game prints and what it stores. Load builds a scene and runs a frame. Click turns screen
 * fractions into pixels on the 1000 by 500 screen and runs a frame, and Wait advances game time.
 * Checks read drawn GUI items, printed lines counted by their start, and PlayerPrefs. Because one
 * static world is shared, each test relies on Play's constructor to reset the screen and reload
 * SaveGame and JoystickPosition first.
 */
using System.Reflection;
using UnityEngine;
using Xunit;

public class MenuTests : Play
{
	[Fact]
	public void Menu2MainPageFadesInOpensTheStoresAndTheLevelPage()
	{
		Load("Menu2");
		// The black overlay starts nearly opaque and is gone by 2.1 seconds, so tests wait that
		// long before clicking the page.
		Assert.True(Drawn("blackTex").Alpha > 0.9f);
		Assert.Contains("banner hidden", Out);
		Wait(2.1f);
		Assert.Null(Drawn("blackTex"));
		// On the 1000 by 500 screen, the fractions (0.1, 0.85) land at pixel (100, 425).
		Click(0.1f, 0.85f);
		Assert.Equal("market://details?id=com.example.forest2HQ", PlayerLoop.UrlOpened);
		Click(0.9f, 0.85f);
		Assert.Equal("market://details?id=com.example.RadiumFree", PlayerLoop.UrlOpened);
		Click(0.5f, 0.45f);
		Wait(0.1f);
		Assert.NotNull(Drawn("lvlOne"));
		Assert.Equal(1, Count("banner shown"));
	}

	[Fact]
	public void Menu2LevelPageLoadsUnlockedLevelsAfterTheFadeAndAsksForAnAdEverySecondPick()
	{
		OpenLevelPage("Menu2");
		Assert.NotNull(Drawn("lvlTwoLocked"));
		Assert.Null(Drawn("dayTex"));
		Click(0.5f, 0.35f);
		// The first pick asks for no ad and the second asks once; with showAd reopened, the third
		// adds none and the fourth asks again.
		Assert.Equal(0, Count("RevMob"));
		Click(0.3f, 0.45f);
		Assert.Equal(1, Count("RevMob"));
		AllowAnotherAd();
		Click(0.3f, 0.45f);
		Assert.Equal(1, Count("RevMob"));
		AllowAnotherAd();
		Click(0.3f, 0.45f);
		Assert.Equal(2, Count("RevMob"));
		// The scene change arrives between 0.8 and 1.1 seconds after the pick.
		Wait(0.8f);
		Assert.DoesNotContain("scene Start_Level", Out);
		Wait(0.3f);
		Assert.Contains("scene Start_Level", Out);

		// Level keys hold 33 once a level is reached, as the theory below checks; "completed" set
		// as well shows the day toggle.
		PlayerPrefs.SetInt("level_Two", 33);
		PlayerPrefs.SetInt("completed", 33);
		OpenLevelPage("Menu2");
		Click(0.9f, 0.93f);
		// A fresh SaveGame already sees DoDay, so the toggle is kept where new instances read it.
		Assert.True(new SaveGame().DoDay);
		Wait(0.1f);
		Assert.NotNull(Drawn("dayTexOn"));
		Click(0.5f, 0.35f);
		Wait(1.1f);
		// With day on, the same pick loads Boot_Level instead of Start_Level.
		Assert.Contains("scene Boot_Level", Out);
	}

	/// <summary>Each menu load shows one ad at most; this lets the next ask through, to see who asks.</summary>
	private static void AllowAnotherAd() =>
		typeof(MENUAD).GetField("showAd", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(Find<MENUAD>("ads"), true);

	[Fact]
	public void Menu2SettingsChangeTheSticksAndGraphicsAndSaveAndBackStoresThem()
	{
		// Preset before loading, so the test can check that saving leaves this key alone.
		PlayerPrefs.SetInt("invert_Mouse", 5);
		Load("Menu2");
		var jp = new JoystickPosition();
		Click(0.5f, 0.55f);
		Assert.True(Find<GUITexture>("leftStick").enabled);
		Click(0.1f, 0.06f);
		Click(0.5f, 0.23f);
		Click(0.5f, 0.71f);
		Wait(0.1f);
		// Setting changes reach JoystickPosition and the leftStick texture within a frame.
		Assert.Equal(112.5f, jp.W, 3);
		Assert.Equal(112.5f, Find<GUITexture>("leftStick").pixelInset.width, 3);
		Assert.Equal(0.325f, Find<GUITexture>("leftStick").color.a, 3);
		Click(0.1f, 0.2f);
		Click(0.5f, 0.37f);
		Click(0.5f, 0.65f);
		Wait(0.1f);
		Assert.Equal(0, Find<Terrain>("myTerrain").detailObjectDensity);
		Assert.Equal(5.5f, Find<Light>("flashlight").intensity, 3);
		Assert.Equal(0.55f, Find<Light>("myLight").intensity, 3);
		// This click brings W back to 100 and EnableGrass to 0.22.
		Click(0.35f, 0.85f);
		Assert.Equal(0.22f, jp.EnableGrass);
		Assert.Equal(100, jp.W);
		Click(0.6f, 0.65f);
		Click(0.65f, 0.85f);
		Assert.False(Find<GUITexture>("leftStick").enabled);
		Assert.Equal(6.75f, PlayerPrefs.GetFloat("flashlight"));
		Assert.Equal(100, PlayerPrefs.GetFloat("w"));
		Assert.Equal(5, PlayerPrefs.GetInt("invert_Mouse"));

		// Zeroing it in memory and then reloading shows that the menu load reads the flashlight
		// back from PlayerPrefs.
		jp.Flashlight = 0;
		Load("Menu2");
		Assert.Equal(6.75f, jp.Flashlight);
	}

	[Fact]
	public void Menu2CreditsShowTheirLabelsAndTheBannerAndGoBack()
	{
		Load("Menu2");
		Click(0.5f, 0.65f);
		Wait(0.1f);
		Assert.NotNull(Drawn("Created By"));
		Assert.NotNull(Drawn("Jane Doe, Germany"));
		Assert.Equal(1, Count("banner shown"));
		Click(0.5f, 0.85f);
		Wait(0.1f);
		Assert.NotNull(Drawn("Play"));
	}

	[Fact]
	public void Menu2EscapeAsksForTheAdFadesToBlackAndQuits()
	{
		// This makes sure the load's single ad goes to the RevMob ask.
		LoadRevMobMenu("Menu2");
		Wait(2.1f);
		PlayerLoop.Press(KeyCode.Escape);
		Program.Frame();
		Assert.Equal(1, Count("RevMob"));
		// Wait returns false once the game quits: the fade is near half at 0.5 seconds and
		// quitting follows within 1.1 seconds.
		Assert.True(Wait(0.5f));
		Assert.InRange(Drawn("blackTex").Alpha, 0.4f, 0.6f);
		Assert.False(Wait(0.6f));
		Assert.True(PlayerLoop.QuitCalled);
	}

	[Fact]
	public void MenuPlaysSettingsAndExitsInTheOlderLayout()
	{
		OpenLevelPage("Menu");
		Assert.NotNull(Drawn("lvlOne"));
		Assert.Equal(1, Count("banner shown"));
		Click(0.5f, 0.85f);
		Click(0.5f, 0.55f);
		Click(0.5f, 0.71f);
		Click(0.65f, 0.85f);
		// In this layout the stick alpha is saved under "a".
		Assert.Equal(0.325f, PlayerPrefs.GetFloat("a"), 3);
		Click(0.5f, 0.75f);
		Assert.Equal(1, Count("RevMob"));
		Assert.False(Wait(1.1f));
	}

	[Fact]
	public void MenuSettingsKeepTheStickBelowTheTopWhenItGrows()
	{
		Load("Menu");
		var jp = new JoystickPosition();
		Click(0.5f, 0.55f);
		Click(0.3f, 0.23f);
		Click(0.699f, 0.55f);
		Click(0.699f, 0.23f);
		// When the stick grows near the top, Y is held at 500 minus W so it stays on screen.
		Assert.Equal(Screen.height - jp.W, jp.Y, 3);
	}

	[Theory]
	[InlineData("Boot_Level", "level_Two", "lvlTwo")]
	[InlineData("End_Level", "level_End", "end")]
	[InlineData("endLevelWinter", "level_Bonus_playable", "bonus")]
	public void ReachingALevelStoresItAndTheMenuUnlocksIt(string level, string key, string button)
	{
		Load(level);
		Assert.Equal(33, PlayerPrefs.GetInt(key));
		OpenLevelPage("Menu2");
		Assert.NotNull(Drawn(button));
	}

	[Fact]
	public void BannerFollowsShowMeAndMenuLoadsAlternateTheirOneAd()
	{
		LoadRevMobMenu("Menu2");
		var interstitials = Count("interstitial shown");
		// Two calls make one ask, because a menu load allows one ad.
		Find<MENUAD>("ads").ShowTheAd();
		Find<MENUAD>("ads").ShowTheAd();
		Assert.Equal(1, Count("RevMob"));
		// The next load alternates to the interstitial, and ShowTheAd then adds nothing.
		Load("Menu2");
		Assert.Equal(interstitials + 1, Count("interstitial shown"));
		Find<MENUAD>("ads").ShowTheAd();
		Assert.Equal(interstitials + 1, Count("interstitial shown"));
		Assert.Equal(1, Count("RevMob"));

		var hidden = Count("banner hidden");
		// The banner follows ShowMe on the next frame.
		Find<MenuBanner>("menuBanner").ShowMe = true;
		Program.Frame();
		Assert.Equal(1, Count("banner shown"));
		Find<MenuBanner>("menuBanner").ShowMe = false;
		Program.Frame();
		Assert.Equal(hidden + 1, Count("banner hidden"));

		var destroyed = Count("banner destroyed");
		Load("Start_Level");
		Assert.Equal(destroyed + 1, Count("banner destroyed"));
	}

	[Fact]
	public void AppjoltDemoButtonsReachTheAppjoltObject()
	{
		Load("Appjolt");
		Assert.NotNull(Drawn("Appjolt SDK Demo"));
		Click(0.5f, 0.19f);
		Click(0.5f, 0.29f);
		Assert.Contains("Appjolt EULA shown", Out);
		Assert.Contains("Appjolt user segment added: MyUser", Out);
	}
}
