/*
 * Drives the main menu through Unity's immediate-mode GUI: OnGUI draws one page chosen by mode,
 * and its buttons set mode, goTo and einblenden, which OnGUI and Update then act on. Start loads
 * the joystick layout and save data, works out the lock flags and begins a fade in from black.
 * Leaving the menu sets einblenden to 2, so Update fades to black and then quits or loads the
 * scene picked by goTo. Settings edits the shared JoystickPosition values with a live preview and
 * stores them only on Save & Back.
 */
using UnityEngine;

public class Menu2 : MonoBehaviour
{
	public AudioSource klickSound;

	public Texture2D winter1;
	public Texture2D winter2;
	public Texture2D santaTex;

	public Texture2D premiumTex;
	public Texture2D dayTexOn;
	public Texture2D dayTex;

	public Texture2D banner;
	public Texture2D blackTex;
	public Texture2D lvlOne;
	public Texture2D lvlOne_hover;
	public Texture2D lvlTwo;
	public Texture2D lvlTwo_hover;

	public Texture2D lvlTwoLocked;

	public Texture2D bonus_hover;
	public Texture2D bonus;
	public Texture2D bonus_locked;
	public Texture2D end;
	public Texture2D end_hover;
	public Texture2D end_Locked;
	public Texture2D joyTex;
	public Texture2D joyTex_back;
	public GUISkin mySkin;
	public GUISkin chooseLvlSkin;
	public MenuBanner menuBanner;
	/// <summary>
	/// Page drawn by OnGUI: 0 level choice, 1 start page, 3 credits, 4 settings; any other value
	/// draws only the fade overlay.
	/// </summary>
	private int mode;
	/// <summary>
	/// Fade state read by Update: 1 fades in from black, 2 fades out and then acts on goTo, 0 is
	/// idle.
	/// </summary>
	private int einblenden;
	/// <summary>
	/// Action run once the fade out reaches full black: 0 quits, 1 to 6 load a scene, and -1
	/// matches no case.
	/// </summary>
	private int goTo;
	/// <summary>
	/// Alpha of the full-screen black overlay, from 0 (hidden) to 1 (opaque).
	/// </summary>
	private float blackCounter;
	/// <summary>
	/// Copy of GUI.color whose alpha is changed and then set back on GUI.color, for the overlay and
	/// the title banner.
	/// </summary>
	private Color myColor;
	/// <summary>
	/// Base tint of the joystick textures; Settings changes only its alpha.
	/// </summary>
	private Color stickColor;
	/// <summary>
	/// A level button is open only when its save value equals 33.
	/// </summary>
	private bool lockedTwo;
	private bool lockedEnd;
	private bool lockedBonus;
	/// <summary>
	/// LoadAll must run before Start reads the lock values and mouse settings from this object.
	/// </summary>
	private SaveGame saveGame = new SaveGame ();
	private Bonus_Base bonusBase = new Bonus_Base ();
	/// <summary>
	/// Its fields are static, so this instance sees the same layout as every other JoystickPosition
	/// in the game.
	/// </summary>
	private JoystickPosition jp = new JoystickPosition ();
	public MENUAD ads;

	//für die controls
	public Texture btnTexW;
	public Texture btnTexG;

	//für den grass
	public Terrain myTerrain;

	//für die flashlight
	public Light myLight;
	public Light flashlight;

	public GUITexture leftStick;
	public GUITexture backL;
	public GUITexture rightStick;
	public GUITexture backR;

	/// <summary>
	/// Start sets this true and each level pick flips it, so an ad is asked for only on picks made
	/// while it is true.
	/// </summary>
	private static bool firstStart = false;

	void Start ()
	{
		firstStart = true;
		saveGame.DoDay = false;

		// Lights and stick previews stay off until the Settings page is opened.
		myLight.intensity = 0.0f;
		flashlight.intensity = 0.0f;
		leftStick.enabled = false;
		rightStick.enabled = false;
		backL.enabled = false;
		backR.enabled = false;
		// Loading here makes the Settings preview start from the saved layout, or from the
		// Standard defaults when none was saved.
		jp.Load ();
		bonusBase.StartUnnormal = false;

		// Kept so Settings can change only the alpha and keep the tint set on the texture.
		stickColor = leftStick.color;
		jp.MyColor = leftStick.color;

		saveGame.LoadAll ();

		// No page here edits mouseSensitivity; it is kept so Save & Back writes the loaded value
		// back.
		mouseSensitivity = saveGame.Sensitivity;

		// A stored 3 first gives true and ChangeMouseInvert then flips it, so 3 ends as false and
		// any other value as true. Save & Back maps false to 3 and true to 5, so the setting
		// survives a save and reload unchanged.
		if (saveGame.InvertMouse == 3) {
			isMouseInvert = true;
		} else {
			isMouseInvert = false;
		}

		ChangeMouseInvert ();

		// 33 marks an unlocked level; any other stored value keeps the button locked.
		if (saveGame.LevelEnd == 33) {
				lockedEnd = false;
		} else {
				lockedEnd = true;
		}
			
		if (saveGame.LevelTwo == 33) {
				lockedTwo = false;
			} else {
				lockedTwo = true;
			}
			
		if (saveGame.LevelBonus_playable == 33) {
				lockedBonus = false;
			} else {
				lockedBonus = true;
			}

		// Open on the start page with no pending action, and begin a fade in from full black.
		mode = 1;
		goTo = -1;
		einblenden = 1;
		myColor = GUI.color;
		blackCounter = 1.0f;
	}

	void Update ()
	{ 

		// Set again every frame so the cursor stays free and visible while the menu runs.
		Screen.lockCursor = false;
		Cursor.visible = true;

		// On Android the back key is reported as Escape; either key asks for an ad and starts the
		// fade out that ends in Application.Quit.
		if ( Input.GetKeyDown (KeyCode.Escape) || Input.GetKeyDown(KeyCode.Backspace)) {
			klickSound.Play();
			einblenden = 2;
			goTo = 0;
			ads.ShowTheAd();
		}

		// The fade in lasts two seconds: 1.0 drops by 0.5 per second, so at 60 fps each frame
		// takes about 0.0083 off.
		if (einblenden == 1) {
			blackCounter -= Time.deltaTime * 0.5f;
			// Clamp and go idle so the overlay stops being drawn.
			if (blackCounter <= 0) {
				blackCounter = 0;
				einblenden = 0;
			}
		} else if (einblenden == 2) {
			// The fade out lasts one second, twice as fast as the fade in.
			blackCounter += Time.deltaTime;
			// Once fully black, the switch runs every frame until the scene changes or the app
			// quits; each scene name must be a scene in the build settings.
			if (blackCounter >= 1) {
				switch (goTo) {
				case 0:
					Application.Quit ();
					break;
				case 1:
					Application.LoadLevel ("Start_Level");
					break;
				case 2:
					Application.LoadLevel ("Boot_Level");
					break;
				case 3:
					Application.LoadLevel ("Bonus_Level");
					break;
				case 4:
					Application.LoadLevel ("End_Level");
					break;
				case 5:
					Application.LoadLevel ("startLevelWinter");
					break;
				case 6:
					Application.LoadLevel ("endLevelWinter");
					break;
				}
			}
		}
	}

	void OnGUI ()
	{
		// One page is drawn per GUI event, chosen by mode.
		if (mode == 0) {
			ChooseLevel ();
		} else if (mode == 1) {
			StartSeite ();
		} else if (mode == 3) {
			Credits ();
		} else if (mode == 4) {
			Settings ();
		} 

		// The overlay is drawn after the page so it covers it; at an alpha of 0.4 the menu stays
		// 60% visible.
		if (blackCounter > 0) {
				myColor.a = blackCounter;
				GUI.color = myColor;
				GUI.DrawTexture (new Rect (0, 0, Screen.width, Screen.height), blackTex, ScaleMode.StretchToFill);
		}
	}


	void StartSeite ()
	{
		// chooseLvlSkin is shared by every image button, so its backgrounds are set again right
		// before each GUI.Button call that should use them.
		chooseLvlSkin.button.hover.background = premiumTex;
		chooseLvlSkin.button.normal.background = premiumTex;
		chooseLvlSkin.button.active.background = premiumTex;

		GUI.skin = chooseLvlSkin;
		// The two corner buttons are sized from screen height: at 1080 px tall each is 432 by 324
		// and starts at y 756. The left one sits at x 0, and the right one is flush with the right
		// edge.
		if(GUI.Button(new Rect(Screen.height*0,(Screen.height*0.7f),Screen.height*0.4f,Screen.height*0.3f), string.Empty)) {
			Application.OpenURL("market://details?id=com.example.forest2HQ");
			klickSound.Play();
		}


		chooseLvlSkin.button.hover.background = santaTex;
		chooseLvlSkin.button.normal.background = santaTex;
		chooseLvlSkin.button.active.background = santaTex;

		GUI.skin = chooseLvlSkin;
		if(GUI.Button(new Rect(Screen.width-(Screen.height*0.4f),(Screen.height*0.7f),Screen.height*0.4f,Screen.height*0.3f), string.Empty)) {
			Application.OpenURL("market://details?id=com.example.RadiumFree");
			klickSound.Play();
		}

		// The banner is hidden on the start page; Play turns it on for the level page.
		menuBanner.ShowMe = false;

		// Font size follows screen height: 8% of 1080 px gives 86 after truncation.
		mySkin.button.fontSize = (int)(Screen.height * 0.08f);
		
		GUI.skin = mySkin;
		// Alpha goes back to 1 so the title banner is not drawn with the overlay alpha still in
		// myColor.
		myColor.a = 1.0f;
		GUI.color = myColor;
		GUI.DrawTexture (new Rect (Screen.width * 0.37f, Screen.height * 0.1f, Screen.width * 0.26f, Screen.height * 0.2f), banner, ScaleMode.StretchToFill);
	
		// The four text buttons form a column at 40% of the width, each 10% of the height tall, at
		// 40%, 50%, 60% and 70% down.
		if (GUI.Button (new Rect (Screen.width * 0.4f, Screen.height * 0.4f, Screen.width * 0.2f, Screen.height * 0.1f), "Play")) {
			klickSound.Play ();
			mode = 0;	
			menuBanner.ShowMe = true;
		}
		if (GUI.Button (new Rect (Screen.width * 0.4f, Screen.height * 0.5f, Screen.width * 0.2f, Screen.height * 0.1f), "Settings")) {
			klickSound.Play ();
			// The settings page previews the joystick layout, so the four stick textures are
			// turned on here and off again by Save & Back.
			mode = 4;
			leftStick.enabled = true;
			rightStick.enabled = true;
			backL.enabled = true;
			backR.enabled = true;
		} 
		if (GUI.Button (new Rect (Screen.width * 0.4f, Screen.height * 0.6f, Screen.width * 0.2f, Screen.height * 0.1f), "Credits")) {
			klickSound.Play ();
			mode = 3;
		} 
		if (GUI.Button (new Rect (Screen.width * 0.4f, Screen.height * 0.7f, Screen.width * 0.2f, Screen.height * 0.1f), "Exit")) {
			klickSound.Play ();
			// Exit takes the same path as the back key: an ad request, a fade out, then quit.
			einblenden = 2;
			goTo = 0;
			ads.ShowTheAd();
		}
	}


	/// <summary>
	/// Draws one image button per level. Each pick sets goTo, hides the banner and starts the fade
	/// out, and the scene loads once Update reaches full black.
	/// </summary>
	void ChooseLevel ()
	{



		chooseLvlSkin.button.hover.background = winter1;
		chooseLvlSkin.button.normal.background = winter1;
		chooseLvlSkin.button.active.background = winter1;
		
		GUI.skin = chooseLvlSkin;
		// Button rects are fractions of the screen, so the grid keeps its layout at any
		// resolution; the two winter buttons sit at the lower left.
		if (GUI.Button (new Rect (Screen.width * 0.05f, Screen.height * 0.65f, Screen.width * 0.14f, Screen.height * 0.18f), string.Empty)) {
				klickSound.Play ();
				einblenden = 2;
				menuBanner.ShowMe = false;
				goTo = 5;
				// The ad is asked for only while firstStart is true. Flipping it means a second
				// pick during the same fade skips the ad, and a third asks again.
				if(firstStart) {
					ads.ShowTheAd ();
				}
				firstStart = !firstStart;
			} 

		chooseLvlSkin.button.hover.background = winter2;
		chooseLvlSkin.button.normal.background = winter2;
		chooseLvlSkin.button.active.background = winter2;
		
		GUI.skin = chooseLvlSkin;
		if (GUI.Button (new Rect (Screen.width * 0.2f, Screen.height * 0.65f, Screen.width * 0.14f, Screen.height * 0.18f), string.Empty)) {
				klickSound.Play ();
				einblenden = 2;
				menuBanner.ShowMe = false;
				goTo = 6;
				if(firstStart) {	
					ads.ShowTheAd ();
				}
				firstStart = !firstStart;
			} 

		chooseLvlSkin.button.hover.background = lvlOne_hover;
		chooseLvlSkin.button.normal.background = lvlOne;
		chooseLvlSkin.button.active.background = lvlOne;
		
		GUI.skin = chooseLvlSkin;
		if (GUI.Button (new Rect (Screen.width * 0.22f, Screen.height * 0.35f, Screen.width * 0.16f, Screen.height * 0.2f), string.Empty)) {
			klickSound.Play ();
			einblenden = 2;
			menuBanner.ShowMe = false;
			goTo = 1;
			if(firstStart) {
				ads.ShowTheAd ();
			}
			firstStart = !firstStart;
		} 

		// A locked level shows the locked image in all three button states.
		if (lockedTwo == false) {
			chooseLvlSkin.button.hover.background = lvlTwo_hover;
			chooseLvlSkin.button.normal.background = lvlTwo;
			chooseLvlSkin.button.active.background = lvlTwo;
		} else {

			chooseLvlSkin.button.hover.background = lvlTwoLocked;
			chooseLvlSkin.button.normal.background = lvlTwoLocked;
			chooseLvlSkin.button.active.background = lvlTwoLocked;
		}


		// GUI.Button comes first in the condition, so the button is still drawn while locked and
		// only the click is ignored.
		if (GUI.Button (new Rect (Screen.width * 0.42f, Screen.height * 0.28f, Screen.width * 0.16f, Screen.height * 0.2f), string.Empty) && lockedTwo == false) {
			klickSound.Play ();
			einblenden = 2;
			menuBanner.ShowMe = false;
			goTo = 2;
			if(firstStart) {
				ads.ShowTheAd ();
			}
			firstStart = !firstStart;
		} 

		if (lockedBonus == false) {
			chooseLvlSkin.button.hover.background = bonus_hover;
			chooseLvlSkin.button.normal.background = bonus;
			chooseLvlSkin.button.active.background = bonus;

		} else {

			chooseLvlSkin.button.hover.background = bonus_locked;
			chooseLvlSkin.button.normal.background = bonus_locked;
			chooseLvlSkin.button.active.background = bonus_locked;

		}

		if (GUI.Button (new Rect (Screen.width * 0.42f, Screen.height * 0.52f, Screen.width * 0.16f, Screen.height * 0.2f), string.Empty) && lockedBonus ==false) {
			klickSound.Play ();
			einblenden = 2;
			menuBanner.ShowMe = false;
			goTo = 3;
			if(firstStart) {
				ads.ShowTheAd ();
			}
			firstStart = !firstStart;
		} 

		if (lockedEnd == false) {

			chooseLvlSkin.button.hover.background = end_hover;
			chooseLvlSkin.button.normal.background = end;
			chooseLvlSkin.button.active.background = end;
		} else {

			chooseLvlSkin.button.hover.background = end_Locked;
			chooseLvlSkin.button.normal.background = end_Locked;
			chooseLvlSkin.button.active.background = end_Locked;
		}
		
		if (GUI.Button (new Rect (Screen.width * 0.62f, Screen.height * 0.35f, Screen.width * 0.16f, Screen.height * 0.2f), string.Empty) && lockedEnd == false) {
			klickSound.Play ();
			einblenden = 2;
			menuBanner.ShowMe = false;
			goTo = 4;
			if(firstStart) {
				ads.ShowTheAd ();
			}
			firstStart = !firstStart;
		} 


		// The day toggle appears only once the Completed save value equals 33.
		if (saveGame.Completed == 33) {

						if (saveGame.DoDay) {
								chooseLvlSkin.button.hover.background = dayTexOn;
								chooseLvlSkin.button.normal.background = dayTexOn;
								chooseLvlSkin.button.active.background = dayTexOn;
						} else {
								chooseLvlSkin.button.hover.background = dayTex;
								chooseLvlSkin.button.normal.background = dayTex;
								chooseLvlSkin.button.active.background = dayTex;
						}

						if (GUI.Button (new Rect (Screen.width * 0.80f, Screen.height * 0.88f, Screen.width * 0.18f, Screen.height * 0.1f), string.Empty)) {
								klickSound.Play ();
								// This only flips the flag on saveGame; Start sets it back to
								// false each time the menu loads.
								saveGame.DoDay = !saveGame.DoDay;

						} 
				}
		
		// Back uses the text skin again after the image skin used above.
		GUI.skin = mySkin;
		if (GUI.Button (new Rect (Screen.width * 0.4f, Screen.height * 0.8f, Screen.width * 0.2f, Screen.height * 0.1f), "Back")) {
			klickSound.Play ();
			mode = 1;
			menuBanner.ShowMe = false;
		} 
		
		
	}

	/// <summary>
	/// Mouse settings carried from Start to Save &amp; Back. controlSetting picks the Controls tab
	/// (true) or the Graphics tab (false) in Settings.
	/// </summary>
	float mouseSensitivity;
	string isMouseInvert_str;
	bool isMouseInvert;
	bool controlSetting;

	/// <summary>
	/// Applies every change live: stick insets, colours, grass density and light intensity are
	/// worked out again from jp on each GUI event, and nothing is stored until Save &amp; Back.
	/// </summary>
	void Settings ()
	{
		menuBanner.ShowMe = false;

		mySkin.button.fontSize = (int)(Screen.height * 0.06f);
		mySkin.label.fontSize = (int)(Screen.height * 0.06f);
		
		GUI.skin = mySkin;


		// The background ring is twice the stick size, and both are centred on (X, Y). With W 216
		// and X, Y 270, the ring starts at (54, 54) and is 432 square, and the stick starts at
		// (162, 162).
		float controlSize = jp.W * 2.0f;
		backL.pixelInset = new Rect (jp.X - controlSize * 0.5f, jp.Y - controlSize * 0.5f, controlSize, controlSize);
		leftStick.pixelInset = new Rect (jp.X - jp.W * 0.5f, jp.Y - jp.W * 0.5f, jp.W, jp.W);
		
		// The right pair mirrors X from the right edge: on a 1920 px wide screen with X 270 and W
		// 216, the stick starts at 1920 - (270 + 108) = 1542.
		backR.pixelInset = new Rect (Screen.width-(jp.X + controlSize * 0.5f), jp.Y - controlSize * 0.5f, controlSize, controlSize);
		rightStick.pixelInset = new Rect (Screen.width-(jp.X + jp.W * 0.5f), jp.Y - jp.W * 0.5f, jp.W, jp.W);
		
		if (controlSetting) {
			GUI.Label (new Rect (Screen.width * 0.3f, Screen.height * 0.10f, Screen.width * 0.4f, Screen.height * 0.1f), "Size");
			// Slider limits: size from 10% to 35% of screen height, horizontal from W to a quarter
			// of the width, vertical from W to height minus W, transparency from 0.05 to 0.6.
			jp.W = GUI.HorizontalSlider (new Rect (Screen.width * 0.3f, Screen.height * 0.18f, Screen.width * 0.4f, Screen.height * 0.1f), jp.W, (Screen.height * 0.1f), Screen.height * 0.35f);
			GUI.Label (new Rect (Screen.width * 0.3f, Screen.height * 0.26f, Screen.width * 0.4f, Screen.height * 0.1f), "Horizontal");
			jp.X = GUI.HorizontalSlider (new Rect (Screen.width * 0.3f, Screen.height * 0.34f, Screen.width * 0.4f, Screen.height * 0.1f), jp.X, jp.W, Screen.width * 0.25f);
			GUI.Label (new Rect (Screen.width * 0.3f, Screen.height * 0.42f, Screen.width * 0.4f, Screen.height * 0.1f), "Vertical");
			jp.Y = GUI.HorizontalSlider (new Rect (Screen.width * 0.3f, Screen.height * 0.50f, Screen.width * 0.4f, Screen.height * 0.1f), jp.Y, jp.W, Screen.height - jp.W);
			GUI.Label (new Rect (Screen.width * 0.3f, Screen.height * 0.58f, Screen.width * 0.4f, Screen.height * 0.1f), "Transparency");
			jp.A = GUI.HorizontalSlider (new Rect (Screen.width * 0.3f, Screen.height * 0.66f, Screen.width * 0.4f, Screen.height * 0.1f), jp.A, 0.05f, 0.6f);
		}
		
		// These clamps run on both tabs, so a larger W from the slider or from Standard still
		// keeps the stick centre at least W from the left edge and from both ends of the vertical
		// range.
		if (jp.X < jp.W) {
			jp.X = jp.W;
		}
		
		if (jp.Y < jp.W) {
			jp.Y = jp.W;
		}
		
		if (jp.Y > (Screen.height-jp.W)) {
			jp.Y = Screen.height-jp.W;
		}
		
		// Sticks use the chosen alpha and their backgrounds 15% of it, so an A of 0.3 gives 0.045
		// for the backgrounds.
		stickColor.a = jp.A;
		rightStick.color = stickColor;
		leftStick.color = stickColor;
		
		stickColor.a = jp.A * 0.15f;
		backL.color = stickColor;
		backR.color = stickColor;
		
		string grassLabel;
		
		// Grass counts as on whenever EnableGrass is not zero; the toggle below only sets 0 or
		// 0.22, the same density Standard uses.
		if (jp.EnableGrass == 0.0f) {
				grassLabel = "Grass Disabled";
		} else {
				grassLabel = "Grass Enabled";
		}
		
		// Applied on every GUI event, so the terrain preview matches the toggle at once.
		myTerrain.detailObjectDensity = jp.EnableGrass;
		
		if (controlSetting == false) {
			if (GUI.Button (new Rect (Screen.width * 0.3f, Screen.height * 0.32f, Screen.width * 0.4f, Screen.height * 0.1f), grassLabel)) {
				if (jp.EnableGrass == 0.0f) {
					jp.EnableGrass = 0.22f;
				} else {
					jp.EnableGrass = 0.00f;
				}
			}
			
			GUI.Label (new Rect (Screen.width * 0.3f, Screen.height * 0.50f, Screen.width * 0.4f, Screen.height * 0.1f), "Brightness");
			// Brightness runs from 3 to 8; the flashlight gets the value and the other light a
			// tenth of it, so 5 gives 0.5.
			jp.Flashlight = GUI.HorizontalSlider (new Rect (Screen.width * 0.3f, Screen.height * 0.60f, Screen.width * 0.4f, Screen.height * 0.1f), jp.Flashlight, 3.0f, 8);
		}
		
		flashlight.intensity = jp.Flashlight;
		myLight.intensity = jp.Flashlight * 0.1f;
		
		// Larger font for the bottom buttons; the controls above were sized at 6% of height.
		mySkin.button.fontSize = (int)(Screen.height * 0.08f);
		
		// Saving writes the mouse settings through saveGame and the joystick values to PlayerPrefs
		// through jp.Save, then turns the preview lights and sticks off for the start page.
		if (GUI.Button (new Rect (Screen.width * 0.55f, Screen.height * 0.80f, Screen.width * 0.25f, Screen.height * 0.1f), "Save & Back")) {
			klickSound.Play ();
			mode = 1;
		
			saveGame.Sensitivity = mouseSensitivity;
		
			if (isMouseInvert) {
				saveGame.InvertMouse = 5;
			} else {
				saveGame.InvertMouse = 3;
			}
		
			saveGame.SaveSettings ();

			myLight.intensity = 0.0f;
			flashlight.intensity =0.0f;
			leftStick.enabled = false;
			rightStick.enabled = false;
			backL.enabled = false;
			backR.enabled = false;
			jp.Save ();
		}


		
		// Standard resets the shared layout, brightness and grass in memory only; Save & Back is
		// still needed to store them.
		if (GUI.Button (new Rect (Screen.width * 0.25f, Screen.height * 0.80f, Screen.width * 0.2f, Screen.height * 0.1f), "Standard")) {
			klickSound.Play ();
			jp.Standard ();
		}

		// The two tab textures swap places with controlSetting. They are drawn first at the same
		// rects as the Controls and Graphics buttons, which sit on top.
		if (controlSetting) {
			GUI.DrawTexture (new Rect (0, 0, Screen.width * 0.20f, Screen.height * 0.12f), btnTexW);
			GUI.DrawTexture (new Rect (0, Screen.height * 0.15f, Screen.width * 0.2f, Screen.height * 0.12f), btnTexG);
		} else {
			GUI.DrawTexture (new Rect (0, 0, Screen.width * 0.20f, Screen.height * 0.12f), btnTexG);
			GUI.DrawTexture (new Rect (0, Screen.height * 0.15f, Screen.width * 0.2f, Screen.height * 0.12f), btnTexW);
		}

		if (GUI.Button (new Rect (0, 0, Screen.width * 0.20f, Screen.height * 0.12f), "Controls")) {
			controlSetting = true;
		
		}
		
		if (GUI.Button (new Rect (0, Screen.height * 0.15f, Screen.width * 0.2f, Screen.height * 0.12f), "Graphics")) {
			controlSetting = false;
		}

	
	}


	/// <summary>
	/// The banner is shown here, and Back returns to the start page without hiding it; StartSeite
	/// then hides it.
	/// </summary>
	void Credits ()
	{
		menuBanner.ShowMe = true;
		GUI.skin = mySkin;

		// The heading uses 4% of screen height and the lines below it 6%.
		mySkin.label.fontSize = (int)(Screen.height * 0.04f);

		GUI.Label (new Rect (0, Screen.height * 0.25f, Screen.width, Screen.height * 0.1f), "Created By");
		mySkin.label.fontSize = (int)(Screen.height * 0.06f);
		GUI.Label (new Rect (0, Screen.height * 0.35f, Screen.width, Screen.height * 0.1f),"Jane Doe, Germany");
		GUI.Label (new Rect (0, Screen.height * 0.45f, Screen.width, Screen.height * 0.1f),"mail@creator.example");
		GUI.Label (new Rect (0, Screen.height * 0.55f, Screen.width, Screen.height * 0.1f), "www.creator.example");
		if (GUI.Button (new Rect (Screen.width * 0.4f, Screen.height * 0.8f, Screen.width * 0.2f, Screen.height * 0.1f), "Back")) {
				klickSound.Play ();
				mode = 1;
		}
	}

	/// <summary>
	/// Flips isMouseInvert and sets the matching label text; Start calls it once after reading the
	/// stored value.
	/// </summary>
	void ChangeMouseInvert ()
	{
		if (isMouseInvert) {
						isMouseInvert = false;
						isMouseInvert_str = "Invert Mouse (OFF)";
				} else {
						isMouseInvert = true;
						isMouseInvert_str = "Invert Mouse (ON)";	
				}
	}
	
	

}
