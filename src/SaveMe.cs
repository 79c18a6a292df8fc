/*
 * Marks a level as reached in SaveGame's shared state when the scene starts, choosing the flag by
 * levelID.
 */
using UnityEngine;

public class SaveMe : MonoBehaviour {

public int levelID;
private SaveGame saveGame = new SaveGame();

void Start () {
	switch(levelID){
	case 2:
		// Skips rewriting when the static value already equals 33.
		if(saveGame.LevelTwo != 33){
			saveGame.SaveTwo();
		}
		break;
	case 3:
		if(saveGame.LevelEnd != 33){
			saveGame.SaveEnd();
		}
		break;
	// Any levelID other than 2 or 3 records the bonus-playable flag.
	default:
		if(saveGame.LevelBonus_playable != 33){
			saveGame.SaveBonus_playable();
		}
		break;
	}
}

}
