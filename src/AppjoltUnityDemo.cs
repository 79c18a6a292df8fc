/*
 * Draws a title and two buttons with immediate-mode GUI, forwarding clicks to the AppjoltUnity
 * component found on the "Appjolt" object in Start, which must therefore run before any click can
 * be handled.
 */
using UnityEngine;

public class AppjoltUnityDemo : MonoBehaviour {
private GUIStyle labelStyle = new GUIStyle();
/// <summary>
/// Read once when the component is created, so the layout stays centered on the starting screen
/// width.
/// </summary>
private float centerX = Screen.width / 2;
private string labelTitle;
AppjoltUnity appjoltUnity;

void Start () {

	labelStyle.fontSize = 32;
	labelStyle.normal.textColor = Color.black;
	labelStyle.alignment = TextAnchor.MiddleCenter;
	
	labelTitle = "Appjolt SDK Demo";
	
	// Expects a scene object named "Appjolt" carrying AppjoltUnity.
	appjoltUnity = GameObject.Find("Appjolt").GetComponent<AppjoltUnity>();
}


void OnGUI () {

	GUI.Label(new Rect(centerX-200, 20, 400, 35), labelTitle, labelStyle);
	if (GUI.Button (new Rect(centerX-75, 80, 150, 35), "show EULA")) {
		appjoltUnity.showEULA();
	}
	
	if (GUI.Button (new Rect(centerX-75, 130, 150, 35), "Add Segment")) {
	    appjoltUnity.addUserSegment("MyUser");
	}
	
}
}
