/*
 * Runs the main menu with Unity's immediate-mode GUI. OnGUI draws one of four pages chosen by
 * mode, then a full-screen black texture whose alpha is blackCounter. Buttons only set state.
 * Update fades the black overlay out after loading; once a choice sets einblenden to 2, it fades
 * the overlay in over one second and then quits or loads the scene chosen by goTo. Start reads
 * saved settings into the lock flags and mouse fields, and the settings page edits the joystick
 * layout in jp and writes it back on Save & Back.
 */
using UnityEngine;

/// <summary>
/// Das Script des Hauptmenüs.
/// </summary>
public class Menu : MonoBehaviour
{
	public AudioSource klickSound;

	public Texture2D winter1;
	public Texture2D winter2;

	
	public Texture2D premiumTex;
	public Texture2D santaTex;
	public Texture2D dayTex;
	public Texture2D dayTexOn;
	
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
	public MENUAD ads;
	
	/// <summary>
	/// The field is static, yet Start sets it true on every menu load. Each level choice shows an
	/// ad only while it is true and then flips it, so the first choice after a load shows one.
	/// </summary>
	static bool firstStart = false;
	/// <summary>
	/// Selects the page OnGUI draws: 0 is level selection, 1 the start page, 3 credits and 4
	/// settings; any other value draws no page.
	/// </summary>
	private int mode;
	/// <summary>
	/// Fade state of the black overlay: 1 means fading out after load, 2 means fading in before
	/// leaving, and 0 means idle.
	/// </summary>
	private int einblenden;
	/// <summary>
	/// Destination once the fade to black completes: 0 quits and 1 to 6 load scenes; the initial -1
	/// matches no case.
	/// </summary>
	private int goTo;

	/// <summary>
	/// Alpha of the black overlay, from 0 (clear) to 1 (opaque).
	/// </summary>
	private float blackCounter;

	private Color myColor;
	private Color stickColor;

	private bool lockedTwo;
	private bool lockedEnd;
	private bool lockedBonus;

	public Texture btnTexW;
	public Texture btnTexG;
	
	public Terrain myTerrain;
	public Light myLight;
	public Light flashlight;

	public GUITexture leftStick;
	public GUITexture backL;
	public GUITexture rightStick;
	public GUITexture backR;

	private bool controlSetting;
	private string isMouseInvert_str;
	private bool isMouseInvert;
	private float mouseSensitivity;
	private SaveGame saveGame = new SaveGame();
	private Bonus_Base bonusBase = new Bonus_Base();
	private JoystickPosition jp = new JoystickPosition();

	/// <summary>
	/// Disables the lights and loads the saved settings.
	/// </summary>
	void Start()
	{		
		firstStart = true;

		// The menu starts dark; only the settings page raises ambient light to white, so the
		// joystick preview is visible there.
		RenderSettings.ambientLight = new Color(0, 0, 0);
		saveGame.DoDay = false;
		myLight.intensity = 0f;
		flashlight.intensity = 0f;
		
		leftStick.enabled = false;
		rightStick.enabled = false;
		backL.enabled = false;
		backR.enabled = false;

		jp.Load();
		bonusBase.StartUnnormal = false;
		stickColor = leftStick.color;
		jp.MyColor = leftStick.color;

		saveGame.LoadAll();
		mouseSensitivity = saveGame.Sensitivity;

		// A loaded 3 sets the flag true and ChangeMouseInvert then flips it, so 3 ends as not
		// inverted and any other value as inverted. Saving writes 3 for false and 5 for true,
		// which matches this round trip.
		if (saveGame.InvertMouse == 3)
			isMouseInvert = true;
		else
			isMouseInvert = false;

		ChangeMouseInvert();

		// Each of the three locks opens only when its saved field equals exactly 33.
		if (saveGame.LevelEnd == 33)
			lockedEnd = false;
		else
			lockedEnd = true;   

		if (saveGame.LevelTwo == 33)
			lockedTwo = false;
		else
			lockedTwo = true;

		if (saveGame.LevelBonus_playable == 33)
			lockedBonus = false;
		else
			lockedBonus = true;


		mode = 1;
		goTo = -1;
		einblenden = 1;
		myColor = GUI.color;
        // Starting fully black with einblenden at 1 makes Update fade the menu in over two
        // seconds.
        blackCounter = 1;
	}

	/// <summary>
	/// Shows the mouse cursor and activates the esc-button for quitting.
	/// </summary>
	void Update()
	{
		// Set every frame, so the cursor stays free and visible in the menu whatever state it had
		// before.
		Screen.lockCursor = false;
		Cursor.visible = true;
		
		// Escape or Backspace starts the same fade-to-quit as the Exit button, from any page.
		if (Input.GetKeyDown (KeyCode.Escape) || Input.GetKeyDown(KeyCode.Backspace))
		{
			klickSound.Play();
			einblenden = 2;
			goTo = 0;
			ads.ShowTheAd();
		}

		if (einblenden == 1)
		{
            blackCounter -= Time.deltaTime * 0.5f;
			if (blackCounter <= 0)
			{
				blackCounter = 0;
				einblenden = 0;
			}
		}
		else if (einblenden == 2)
		{
			// Runs at full speed: from 0, the overlay is opaque after one second, and then the
			// switch below runs.
			blackCounter += Time.deltaTime;

			if (blackCounter >= 1)
			{
			    switch (goTo)
			    {
			        case 0:
			            Application.Quit();
			            break;
			        case 1:
			            Application.LoadLevel("Start_Level");
			            break;
			        case 2:
			            Application.LoadLevel("Boot_Level");
			            break;
			        case 3:
			            Application.LoadLevel("Bonus_Level");
			            break;
			        case 4:
			            Application.LoadLevel("End_Level");
			            break;
			        case 5:
			            Application.LoadLevel("startLevelWinter");
			            break;
			        case 6:
			            Application.LoadLevel("endLevelWinter");
			            break;
			    }
			}
        }

	}

	void OnGUI()
	{
		// The page is drawn first and the overlay after it, so the black texture covers the
		// buttons while fading.
		if (mode == 0)
		{
			ChooseLevel();
		}
		else if (mode == 1)
		{
			StartSeite();
		}
		else if (mode == 3)
		{
			Credits();
		}
		else if (mode == 4)
		{
			Settings();
		}

		if (blackCounter > 0)
		{
			myColor.a = blackCounter;
			GUI.color = myColor;
			GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), blackTex, ScaleMode.StretchToFill, true);
		}
	}
		
	/// <summary>
	/// Draws the main Menu.
	/// </summary>
	private void StartSeite()
	{
		menuBanner.ShowMe = false;

		// Sizes scale with Screen.height: at 1080 pixels the buttons get an 86-point font (1080 ×
		// 0.08 = 86.4, truncated).
		mySkin.button.fontSize = (int)(Screen.height * 0.08f);
		GUI.skin = mySkin;

		// Resets alpha to 1, because the overlay step in OnGUI leaves myColor at blackCounter's
		// alpha.
		myColor.a = 1;
		GUI.color = myColor;

		GUI.DrawTexture(new Rect(Screen.width * 0.37f, Screen.height * 0.1f, Screen.width * 0.26f, Screen.height * 0.2f), banner, ScaleMode.StretchToFill, true);

		if (GUI.Button(new Rect(Screen.width * 0.4f, Screen.height * 0.4f, Screen.width * 0.2f, Screen.height * 0.1f), "Play"))
		{
			klickSound.Play();
		    mode = 0;
			menuBanner.ShowMe = true;
		}

		if (GUI.Button(new Rect(Screen.width * 0.4f, Screen.height * 0.5f, Screen.width * 0.2f, Screen.height * 0.1f), "Settings"))
		{
			klickSound.Play();
			mode = 4;
			// The settings page needs white ambient light and visible stick textures for its
			// layout preview; Save & Back undoes both.
			RenderSettings.ambientLight = new Color(1, 1, 1);		
			leftStick.enabled = true;
			rightStick.enabled = true;
			backL.enabled = true;
			backR.enabled = true;
		}

        if (GUI.Button(new Rect(Screen.width * 0.4f, Screen.height * 0.6f, Screen.width * 0.2f, Screen.height * 0.1f), "Credits"))
		{
			klickSound.Play();
			mode = 3;
		}

        if (GUI.Button(new Rect(Screen.width * 0.4f, Screen.height * 0.7f, Screen.width * 0.2f, Screen.height * 0.1f), "Exit"))
		{
			klickSound.Play();
			// Exit does not quit at once: it starts the one-second fade, and Update quits when
			// goTo is 0.
			einblenden = 2;
			goTo = 0;
			ads.ShowTheAd();
		}

        // The shared chooseLvlSkin gets this button's image before it is drawn. IMGUI applies the
        // current skin as each button is drawn, so ChooseLevel reassigns all three states before
        // every button in the same way.
        chooseLvlSkin.button.hover.background = santaTex;
        chooseLvlSkin.button.normal.background = santaTex;
        chooseLvlSkin.button.active.background = santaTex;
        GUI.skin = chooseLvlSkin;

        // Its width is 0.4 and its height 0.3 of the screen height, placed flush against the right
        // and bottom edges.
        if (GUI.Button(new Rect(Screen.width - Screen.height * 0.4f, Screen.height * 0.7f, Screen.height * 0.4f, Screen.height * 0.3f), string.Empty))
        {
            Application.OpenURL("market://details?id=com.pelsabex.RadiumFree");
            klickSound.Play();
        }
	}

	/// <summary>
	/// Draws Level selection panel
	/// </summary>
	private void ChooseLevel()
	{
        chooseLvlSkin.button.hover.background = winter1;
        chooseLvlSkin.button.normal.background = winter1;
        chooseLvlSkin.button.active.background = winter1;
        GUI.skin = chooseLvlSkin;

        // Every level button follows one pattern: click sound, fade to black, hide the banner, set
        // goTo, and show an ad only when firstStart is set, then flip it.
        if (GUI.Button(new Rect(Screen.width * 0.05f, Screen.height * 0.65f, Screen.width * 0.14f, Screen.height * 0.18f), string.Empty))
        {
            klickSound.Play();
            einblenden = 2;
            menuBanner.ShowMe = false;
            goTo = 5;

            if (firstStart)
                ads.ShowTheAd();

            firstStart = !firstStart;
        }

        chooseLvlSkin.button.hover.background = winter2;
        chooseLvlSkin.button.normal.background = winter2;
        chooseLvlSkin.button.active.background = winter2;
        GUI.skin = chooseLvlSkin;

        if (GUI.Button(new Rect(Screen.width * 0.20f, Screen.height * 0.65f, Screen.width * 0.14f, Screen.height * 0.18f), string.Empty))
        {
            klickSound.Play();
            einblenden = 2;
            menuBanner.ShowMe = false;
            goTo = 6;

            if (firstStart)
                ads.ShowTheAd();

            firstStart = !firstStart;
        }

        chooseLvlSkin.button.hover.background = lvlOne_hover;
		chooseLvlSkin.button.normal.background = lvlOne;
		chooseLvlSkin.button.active.background = lvlOne;
		GUI.skin = chooseLvlSkin;
		
		if (GUI.Button(new Rect(Screen.width * 0.22f, Screen.height * 0.35f, Screen.width * 0.16f, Screen.height * 0.2f), string.Empty))
		{
			klickSound.Play();
			einblenden = 2;
			menuBanner.ShowMe = false;
			goTo = 1;

			if (firstStart)
				ads.ShowTheAd();

			firstStart = !firstStart;
		}

		// A locked level still draws a button that takes the click but does nothing; only its
		// image differs.
		if (!lockedTwo)
		{
			chooseLvlSkin.button.hover.background = lvlTwo_hover;
			chooseLvlSkin.button.normal.background = lvlTwo;
			chooseLvlSkin.button.active.background = lvlTwo;
		}
		else
		{
			chooseLvlSkin.button.hover.background = lvlTwoLocked;
			chooseLvlSkin.button.normal.background = lvlTwoLocked;
			chooseLvlSkin.button.active.background = lvlTwoLocked;
		}
		
		if (GUI.Button(new Rect(Screen.width * 0.42f, Screen.height * 0.28f, Screen.width * 0.16f, Screen.height * 0.2f), string.Empty))
		{
			if (!lockedTwo)
			{
				klickSound.Play();
				einblenden = 2;
				menuBanner.ShowMe = false;
				goTo = 2;

				if (firstStart)
					ads.ShowTheAd();

				firstStart = !firstStart;
			}
		}

		if (!lockedBonus)
		{
			chooseLvlSkin.button.hover.background = bonus_hover;
			chooseLvlSkin.button.normal.background = bonus;
			chooseLvlSkin.button.active.background = bonus;
		}
		else
		{
			chooseLvlSkin.button.hover.background = bonus_locked;
			chooseLvlSkin.button.normal.background = bonus_locked;
			chooseLvlSkin.button.active.background = bonus_locked;
		}
		
		if (GUI.Button(new Rect(Screen.width * 0.42f, Screen.height * 0.52f, Screen.width * 0.16f, Screen.height * 0.2f), string.Empty))
		{
			if (!lockedBonus)
			{
				klickSound.Play();
				einblenden = 2;
				menuBanner.ShowMe = false;
				goTo = 3;

				if (firstStart)
					ads.ShowTheAd();

				firstStart = !firstStart;
			}
		}

		if (!lockedEnd)
		{
			chooseLvlSkin.button.hover.background = end_hover;
			chooseLvlSkin.button.normal.background = end;
			chooseLvlSkin.button.active.background = end;
		}
		else
		{
			chooseLvlSkin.button.hover.background = end_Locked;
			chooseLvlSkin.button.normal.background = end_Locked;
			chooseLvlSkin.button.active.background = end_Locked;
		}
		
		if (GUI.Button(new Rect(Screen.width * 0.62f, Screen.height * 0.35f, Screen.width * 0.16f, Screen.height * 0.2f), string.Empty))
		{
			if (!lockedEnd)
			{
				klickSound.Play();
				einblenden = 2;
				menuBanner.ShowMe = false;
				goTo = 4;

				if (firstStart)
				{
					ads.ShowTheAd();
				}
					firstStart = !firstStart;
			}
		}

		if (saveGame.DoDay)
		{
			chooseLvlSkin.button.hover.background = dayTexOn;
			chooseLvlSkin.button.normal.background = dayTexOn;
			chooseLvlSkin.button.active.background = dayTexOn;
		}
		else
		{
			chooseLvlSkin.button.hover.background = dayTex;
			chooseLvlSkin.button.normal.background = dayTex;
			chooseLvlSkin.button.active.background = dayTex;
		}

		GUI.skin = mySkin;

		if (GUI.Button(new Rect(Screen.width * 0.4f, Screen.height * 0.8f, Screen.width * 0.2f, Screen.height * 0.1f), "Back"))
		{
			klickSound.Play();
			mode = 1;
			menuBanner.ShowMe = false;
		}
	}

	/// <summary>
	/// Draws the settings.
	/// </summary>
	private void Settings()
	{
		menuBanner.ShowMe = false;

		mySkin.button.fontSize = (int)(Screen.height * 0.06f);
		mySkin.label.fontSize = (int)(Screen.height * 0.06f);
		GUI.skin = mySkin;

		// The backgrounds are twice the stick size and share its center. With W 100, X 200, Y 150
		// and a screen 1920 wide, backL is (100, 50, 200, 200) and leftStick is (150, 100, 100,
		// 100). The right pair mirrors X, so backR starts at 1920 − 300 = 1620 and rightStick at
		// 1670.
		float controlSize = jp.W * 2;
		backL.pixelInset = new Rect((jp.X - controlSize*0.5f), (jp.Y - controlSize * 0.5f), controlSize, controlSize);
		leftStick.pixelInset = new Rect((jp.X - jp.W * 0.5f), (jp.Y - jp.W * 0.5f), jp.W, jp.W);
		backR.pixelInset = new Rect((Screen.width - (jp.X+controlSize*0.5f)), (jp.Y - controlSize * 0.5f), controlSize, controlSize);
		rightStick.pixelInset = new Rect((Screen.width - (jp.X + jp.W * 0.5f)), (jp.Y - jp.W * 0.5f), jp.W, jp.W);

		GUI.Label(new Rect(Screen.width * 0.3f, Screen.height * 0.1f, Screen.width * 0.4f, Screen.height * 0.1f),"Size");
		// Size ranges from 10% to 35% of the screen height. The X and Y sliders use W as their
		// minimum, so changing W shifts their ranges.
		jp.W = GUI.HorizontalSlider(new Rect(Screen.width * 0.3f, Screen.height * 0.18f, Screen.width * 0.4f, Screen.height * 0.1f), jp.W, (Screen.height * 0.1f), (Screen.height * 0.35f));

		GUI.Label(new Rect(Screen.width * 0.3f, Screen.height * 0.26f, Screen.width * 0.4f, Screen.height * 0.1f), "Horizontal");
		jp.X = GUI.HorizontalSlider(new Rect(Screen.width * 0.3f, Screen.height * 0.34f, Screen.width * 0.4f, Screen.height * 0.1f), jp.X, jp.W, (Screen.width*0.25f));

		GUI.Label(new Rect(Screen.width * 0.3f, Screen.height * 0.42f, Screen.width * 0.4f, Screen.height * 0.1f), "Vertical");
		jp.Y = GUI.HorizontalSlider(new Rect(Screen.width * 0.3f, Screen.height * 0.5f, Screen.width * 0.4f, Screen.height * 0.1f), jp.Y, jp.W, (Screen.height - jp.W));

		GUI.Label(new Rect(Screen.width * 0.3f, Screen.height * 0.58f, Screen.width * 0.4f, Screen.height * 0.1f), "Transparency");
		jp.A = GUI.HorizontalSlider(new Rect(Screen.width * 0.3f, Screen.height * 0.66f, Screen.width * 0.4f, Screen.height * 0.1f), jp.A, 0.05f, 0.6f);

		// Clamping runs after all the sliders, so X and Y never end below a W changed in this same
		// frame.
		if (jp.X < jp.W)
			jp.X = jp.W;
		if (jp.Y < jp.W)
			jp.Y = jp.W;

		// Y stays at most Screen.height - W, so the ring does not reach off the top.
		if (jp.Y > (Screen.height - jp.W))
			jp.Y = Screen.height - jp.W;

		// The sticks use the chosen alpha and their rings 15% of it: A at 0.4 gives 0.06 for backL
		// and backR.
		stickColor.a = jp.A;
		rightStick.color = stickColor;
		leftStick.color = stickColor;

		stickColor.a = jp.A * 0.15f;
		backL.color = stickColor;
		backR.color = stickColor;
		
		// Set every frame from jp, so the terrain's detail density follows it while this page is
		// open.
		myTerrain.detailObjectDensity = jp.EnableGrass;

		mySkin.button.fontSize = (int)(Screen.height * 0.06f);
		if (GUI.Button(new Rect(Screen.width * 0.55f, Screen.height * 0.8f, Screen.width * 0.25f, Screen.height * 0.1f), "Save & Back"))
		{
			klickSound.Play();
			mode = 1;

			// mouseSensitivity is written back as it was loaded in Start; nothing on this page
			// changes it.
			saveGame.Sensitivity = mouseSensitivity;
			if (isMouseInvert)
				saveGame.InvertMouse = 5;
			else
				saveGame.InvertMouse = 3;
			saveGame.SaveSettings();

			RenderSettings.ambientLight = new Color(0, 0, 0);
			leftStick.enabled = false;
			rightStick.enabled = false;
			backL.enabled = false;
			backR.enabled = false;
			// jp.Save runs after the sticks are hidden; the sliders had already updated the layout
			// values live.
			jp.Save();
		}

		if (GUI.Button(new Rect(Screen.width * 0.25f, Screen.height * 0.8f, Screen.width * 0.2f, Screen.height * 0.1f), "Standard"))
		{
			klickSound.Play();
			jp.Standard();
		}
	}

	/// <summary>
	/// Draws Credits
	/// </summary>
	private void Credits()
	{
		menuBanner.ShowMe = true;
		GUI.skin = mySkin;

		// fontSize is read as each label is drawn, so changing it between labels gives the heading
		// a smaller size than the lines below it.
		mySkin.label.fontSize = (int)(Screen.height * 0.04f);

		GUI.Label(new Rect(0, (Screen.height * 0.25f), Screen.width, (Screen.height * 0.1f)), "Created By");

		mySkin.label.fontSize = (int)(Screen.height * 0.06f);
		GUI.Label(new Rect(0, (Screen.height * 0.35f), Screen.width, (Screen.height * 0.1f)), "Max Sample, Germany");

		GUI.Label(new Rect(0, (Screen.height * 0.45f), Screen.width, (Screen.height * 0.1f)), "mail@author.example");

		GUI.Label(new Rect(0, (Screen.height * 0.55f), Screen.width, (Screen.height * 0.1f)), "www.studio.example");

		if (GUI.Button(new Rect(Screen.width * 0.40f, Screen.height * 0.8f, Screen.width * 0.2f, Screen.height * 0.1f), "Back"))
		{
			klickSound.Play();
			mode = 1;
		}	
	}



	/// <summary>
	/// Toggles the flag and its caption. Start calls it once right after loading, which is why the
	/// loaded value ends up inverted there.
	/// </summary>
	private void ChangeMouseInvert()
	{
		if (isMouseInvert)
		{
			isMouseInvert = false;
			isMouseInvert_str = "Invert Mouse (OFF)";
		}
		else
		{
			isMouseInvert = true;
			isMouseInvert_str = "Invert Mouse (ON)";
		}
	}
}
