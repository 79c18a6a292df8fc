/*
 * Lets the player open a door by pressing Use inside its trigger. With the shared Key flag set, it
 * plays the second clip and the door animation once; otherwise it replays the first clip.
 */
using UnityEngine;

/// <summary>
/// Für die Tür (animationsbasiert)
/// </summary>
public class Boot_OpenDoor : MonoBehaviour {

    public AudioSource audioSource;
    public AudioClip clipA;
    public AudioClip clipB;

    public Animation animation1;

    private bool isActive;
    private bool isOpen;

	private Boot_base bootBase = new Boot_base();
    void Start ()
    {
        isActive = false;
        isOpen = false;

        audioSource.clip = clipA;
	}

	/// <summary>
	/// Öffnet diese Tür nur, wenn key vorhanden.
	/// </summary>
	void Update ()
    {	
        if (isActive && !isOpen && Input.GetButton("Use"))
        {
            // Clearing isActive allows one attempt per trigger entry, so holding Use does not
            // replay the sound every frame.
            isActive = false;

            if (bootBase.Key)
            {
                audioSource.clip = clipB;
                isOpen = true;
                audioSource.Play();
                animation1.Play();
            }
            else
            {
                audioSource.Play();
            }   
        }
	}
		
    void OnTriggerEnter()
    {
        isActive = true;
    }
    
    void OnTriggerExit()
    {
        isActive = false;
    }
}
