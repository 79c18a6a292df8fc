using UnityEngine;

/// <summary>
/// Am Player: hält den Modus des Laufgeräuschs, den die SoundTrigger setzen.
/// </summary>
public class Walk : MonoBehaviour 
{
	private int walkSoundMode;

	public int WalkSoundMode
	{
		get
		{
			return walkSoundMode;
		}
		set
		{
			walkSoundMode = value;
		}
	}
}
