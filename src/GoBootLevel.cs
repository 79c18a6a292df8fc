/*
 * Once any collider enters this trigger, moves ghost far away and fades a full-screen texture in
 * over one second before loading "Boot_Level".
 */
using UnityEngine;

public class GoBootLevel : MonoBehaviour {

public Transform ghost;

private float counter;
private bool isActive;

public Texture blackTex;
private Color myClr;

void Start () {
	GUI.color = myClr;
	myClr.a = 0;
	isActive = false;
	counter = 0;
}

void Update () {
	if(isActive){

		ghost.position = new Vector3(-1000,-1000,-1000);

		counter += Time.deltaTime;
		if(counter > 1.0f){
			Application.LoadLevel("Boot_Level");
		}
	}
}

void OnGUI (){
	if(isActive){

		// Alpha tracks elapsed seconds, e.g. half opaque at 0.5 s.
		myClr.a = counter;

		GUI.color = myClr;
		GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), blackTex, ScaleMode.StretchToFill, true);

	}
}

void OnTriggerEnter () {
	isActive = true;
}

// End of Script
}
