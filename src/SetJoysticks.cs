/*
 * Places and tints on-screen joystick textures, sets light intensities, trims terrain detail and
 * ambient light once in Awake, using values read from a JoystickPosition instance.
 */
using UnityEngine;

//declare values

public class SetJoysticks : MonoBehaviour {

public bool bonusMap;

public Material skyN;
public Material skyD;

public GUITexture leftStick;
public GUITexture backL;

public GUITexture rightStick;
public GUITexture backR;

public Terrain myTerrain;

public Light flashlight;
public Light otherLight;

private SaveGame saveGame = new SaveGame();
private JoystickPosition jp = new JoystickPosition();
private Color stickColor;

// set values
void Awake (){

	flashlight.spotAngle = 60;

	stickColor = jp.MyColor;
	flashlight.intensity = jp.Flashlight;
	otherLight.intensity = jp.Flashlight * 0.1f;

	// Each background square is twice the stick width, centered on the same point.
	float controlSize = jp.W * 2;

	// Left control is centered on (jp.X, jp.Y).
	backL.pixelInset = new Rect(jp.X - controlSize * 0.5f, jp.Y - controlSize * 0.5f, controlSize, controlSize);
	leftStick.pixelInset = new Rect(jp.X - jp.W * 0.5f, jp.Y - jp.W * 0.5f, jp.W, jp.W);

	// Mirrors the left position; e.g. width 800, X 100, W 50 gives a 100-wide square at 650,
	// centered at 700.
	backR.pixelInset = new Rect(Screen.width - (jp.X + controlSize*0.5f), jp.Y - controlSize * 0.5f, controlSize, controlSize);
	rightStick.pixelInset = new Rect(Screen.width - (jp.X + jp.W*0.5f), jp.Y - jp.W * 0.5f, jp.W, jp.W);

	//set terrain
	myTerrain.detailObjectDensity = 0;
	// Details are not drawn; trees are drawn out to 22 units.
	myTerrain.detailObjectDistance = 0;
	myTerrain.treeDistance = 22;

	//make the joysticks bright or dark
	stickColor.a = jp.A;
	// Sticks use alpha jp.A, backgrounds 15 percent of it.
	rightStick.color = stickColor;
	leftStick.color = stickColor;
	
	stickColor.a = jp.A * 0.15f;
	backL.color = stickColor;
	backR.color = stickColor;

	RenderSettings.ambientLight = new Color(0.8f, 0.8f, 0.8f);

	// makes the lights invisible off until turned on
	flashlight.enabled = false;
	// Both lights start disabled after their intensities are set.
	otherLight.enabled = false;

}

}
