/*
 * Lets a player inside the trigger press "Use" to open a two-part gate when bootBase.Key is true,
 * playing clipB and both animations; without the key, clipA plays instead.
 */
using UnityEngine;

public class IronDoor_open : MonoBehaviour {

public AudioSource audioSource;
public AudioClip clipA;
public AudioClip clipB;

public Animation animation1; // Gate, Left_Right
public Animation animation2; // Gate, Right_Left

private bool isActive;
private bool isOpen;

private Boot_base bootBase = new Boot_base();

void Start () {

	bootBase.Key = false;
	isActive = false;
	isOpen = false;

	audioSource.clip = clipA;
}
	

void Update () {


	if(isActive && !isOpen && Input.GetButton("Use")){
		// Cleared on each press, so another attempt needs leaving and re-entering the trigger.
		isActive = false;

		if(bootBase.Key){

			audioSource.clip = clipB;
			// Once open, the Update condition never passes again.
			isOpen = true;
			audioSource.Play();
		
			animation1.Play();
			animation2.Play();
		
		}else{
		
		audioSource.Play();
		
		}
		

	}


}

void OnTriggerEnter () {
	isActive = true;
}

void OnTriggerExit () {
	isActive = false;
}

// End of Script
}
