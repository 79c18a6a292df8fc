/*
 * Ends the level when the player reaches this trigger with oil, diesel and a spark plug collected.
 * Start clears all four shared Boot_base flags, so each play of this level begins with none. On
 * entry, OnTriggerEnter either picks a message naming the missing items or sets goNext. Update
 * then drives counter as a fade timer, and OnGUI uses it as alpha, either for the message text or
 * for a black screen shown before the end scene loads.
 */
using UnityEngine;

/// <summary>
/// Script das das Ende des Level zeigt
/// </summary>
public class Boot_Trigger : MonoBehaviour 
{
	public Transform ghost;

    private bool isActive;
    private float counter;
    private bool einblenden;
    private bool goNext;

    public GUISkin mySkin;
    public Texture blackTex;
    private string text;
    private Color tempClr;

    private Boot_base bootBase = new Boot_base();
  
    void Start ()
    {
        goNext = false;
		//Items initialisieren
		bootBase.Oil = false;
		bootBase.Key = false;
		bootBase.Plug = false;
		bootBase.Diesel = false;

        tempClr = mySkin.label.normal.textColor;
        counter = 0;
        einblenden = true;
        mySkin.label.fontSize = (int) (Screen.height * 0.05f);

        isActive = false;
    }
	


    void Update () 
	{
        if (isActive)
        {
            if (goNext)
            {
                // Runs at half speed: starting from 0, counter passes 1.1 after about 2.2 seconds,
                // fading the black texture fully in before the load.
                counter += Time.deltaTime * 0.5f;
                ghost.position = new Vector3(-1000, -1000, -1000);

                if (counter > 1.1f)
                {
                    Application.LoadLevel("End_Level");
                }
            }
            else if (einblenden)
            {
                counter += Time.deltaTime;

                if (counter >= 3)
                {
                    // Fade-out starts at 1 but the phase lasts until -4, so isActive stays set for
                    // about five seconds, and re-entering the trigger during that time starts no
                    // new message.
                    counter = 1;
                    einblenden = false;
                }
            }
            else
            {
                counter -= Time.deltaTime;

                if (counter <= -4)
                {
                    counter = 0;
                    isActive = false;
                }
            }   
        } 
	}

	
	/// <summary>
	/// Zeigt den passenden Text an, der darüber aufklärt
	/// welche Items dem Speiler fehlen.
	/// 
	/// Alternativ das nachfolgende Level.
	/// </summary>
    void OnGUI()
    {
        if (isActive) 
		{
            tempClr.a = counter;

            if (!goNext)
            {
                mySkin.label.normal.textColor = tempClr;
                GUI.skin = mySkin;
                GUI.Label(new Rect(0, 0, Screen.width, Screen.height * 1.2f), text);
            }
            else
            {
                GUI.color = tempClr;
                GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), blackTex, ScaleMode.StretchToFill, true);
            }
        }
    }
		

    void OnTriggerEnter()
    {
        if (!isActive)
        {
            isActive = true;
            einblenden = true;

            // The seven branches cover every combination with at least one of the three items
            // missing. Key is not checked, so the else branch is reached only when oil, diesel and
            // plug are all set.
            if (!bootBase.Oil && bootBase.Diesel && bootBase.Plug)
                text = "I need Oil";
            else if (bootBase.Oil && !bootBase.Diesel && bootBase.Plug)
                text = "I need Diesel";
            else if (bootBase.Oil && bootBase.Diesel && !bootBase.Plug)
                text = "I need a Spark Plug";
            else if (!bootBase.Oil && !bootBase.Diesel && bootBase.Plug)
                text = "I need Oil and Diesel";
            else if (!bootBase.Oil && bootBase.Diesel && !bootBase.Plug)
                text = "I need Oil and a Spark Plug";
            else if (bootBase.Oil && !bootBase.Diesel && !bootBase.Plug)
                text = "I need Diesel and a Spark Plug";
            else if (!bootBase.Oil && !bootBase.Diesel && !bootBase.Plug)
                text = "I need Oil, Diesel and a Spark Plug";
            else
                goNext = true;
        }
    }
}
