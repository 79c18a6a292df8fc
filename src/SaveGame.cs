/*
 * Keeps progress and settings in static fields shared by every SaveGame instance, copying them to
 * and from PlayerPrefs.
 */
using UnityEngine;

public class SaveGame {

/// <summary>
/// Static storage means any new SaveGame sees values set through another instance.
/// </summary>
private static int levelTwo;
private static int levelBonus;
private static int levelEnd;
private static int invertMouse;
private static int levelBonus_playable;
private static int completed;
private static int exitAdCounter;
private static bool doDay;
private static float sensitivity;

// booleans
public bool DoDay{
	get{
		return doDay;
	}	set{
		doDay = value;
	}

}

public int LevelTwo{
	get{
		return levelTwo;
	}	set{
		levelTwo = value;
	}	
}

public int ExitAdCounter{
	get{
		return exitAdCounter;
	}	set{
		exitAdCounter = value;
	}
}

public int LevelBonus{
	get{
		return levelBonus;
	}	set{
		levelBonus = value;
	}	
}

public int LevelBonus_playable{
	get{
		return levelBonus_playable;
	}	set{
		levelBonus_playable = value;
	}	
}

public int LevelEnd{
	get{
		return levelEnd;
	}	set{
		levelEnd = value;
	}	
}

public int InvertMouse{
	get{
		return invertMouse;
	}	set{
		invertMouse = value;
	}		
}

public int Completed{
	get{
		return completed;
	}	set{
		completed = value;
	}		
}

// float

public float Sensitivity{
	get{
		return sensitivity;
	}	set{
		sensitivity = value;
	}		
}

// functions

public void SaveExitAdCounter(){
	PlayerPrefs.SetInt("exitAdCounter", exitAdCounter);
}

public void SaveCompleted(){
	// Each Save method stores 33 as its flag value, which SaveMe compares against.
	completed = 33;
	PlayerPrefs.SetInt("completed", completed);
}

public void SaveBonus_playable(){
	levelBonus_playable = 33;
	PlayerPrefs.SetInt("level_Bonus_playable", levelBonus_playable);
}

public void SaveTwo(){
	levelTwo = 33;
	PlayerPrefs.SetInt("level_Two", levelTwo);
}

public void SaveBonus(){
	levelBonus = 33;
	PlayerPrefs.SetInt("level_Bonus", levelBonus);
}

public void SaveEnd(){
	levelEnd = 33;
	PlayerPrefs.SetInt("level_End", levelEnd);
}


public void SaveSettings(){
	//save in number form

	PlayerPrefs.SetInt("invert_Mouse", invertMouse);
	PlayerPrefs.SetFloat("sensitivity", sensitivity);

}

public void LoadAll(){

	// PlayerPrefs.GetInt returns 0 for keys never written, so a fresh install loads zeros.
	exitAdCounter = PlayerPrefs.GetInt("exitAdCounter");

	completed = PlayerPrefs.GetInt("completed");

	/******** LEVELS ********/
	levelTwo =  PlayerPrefs.GetInt("level_Two");
	levelBonus =  PlayerPrefs.GetInt("level_Bonus");
	levelEnd =  PlayerPrefs.GetInt("level_End");
	levelBonus_playable =  PlayerPrefs.GetInt("level_Bonus_playable");
	
	invertMouse = PlayerPrefs.GetInt("invert_Mouse");
	sensitivity = PlayerPrefs.GetFloat("sensitivity");

	// Values below 3, including a missing key, become 3.
	if(invertMouse < 3){
		invertMouse = 3;
	}

	// Sensitivity below 1.0, e.g. a missing key read as 0, becomes 10.
	if(sensitivity < 1.0f){
		sensitivity = 10;
	}
}

}
