/*
 * Switches walk.WalkSoundMode to enterMode inside this trigger, exitMode on leaving.
 */
using UnityEngine;

public class SoundTrigger : MonoBehaviour {

public Walk walk;
public int exitMode;
public int enterMode = 1;

void OnTriggerEnter () {
	walk.WalkSoundMode = enterMode;
}

void OnTriggerExit () {
	walk.WalkSoundMode = exitMode;
}

}
