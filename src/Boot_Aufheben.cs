/*
 * Turns a pickup model into a collectable item. While the player stands in its trigger and the
 * model is on screen, pressing Use plays a sound, hides the model and sets the matching flag in
 * Boot_base, whose static fields let other scripts see it. After the pickup, Update runs a timed
 * message: the label fades in showing the item unchecked, switches to checked after one second,
 * then fades out, and the object destroys itself. OnGUI draws the label with the timer as its
 * alpha, and the trigger callbacks decide whether Use counts.
 */
using UnityEngine;

/// <summary>
/// Script am "Pickup" Objekt (Model).
/// Gibt dem Player die Items.
/// </summary>
public class Boot_Aufheben : MonoBehaviour 
{
	
	public AudioSource myAudio;

    private bool isActive;
    private float counter;
    private bool einblenden;

    public GUISkin mySkin;
    private string text;
    private Color tempClr;

    public Transform myObject;
    public int id;

    private Boot_base bootBase = new Boot_base();
  
    void Start ()
    {	
		//Einblendung beim Pickup
		myObject.GetComponent<Renderer>().enabled = true;

		// id picks both the label text and the flag to set; an id outside 0 to 3 leaves text unset
		// and sets no flag.
		switch (id)
		{
			case 0:
				text = "[  ] Diesel"; break;
			case 1:
				text = "[  ] Keys"; break;
			case 2:
				text = "[  ] Oil"; break;
			case 3:
				text = "[  ] Spark Plug"; break;
		}

        tempClr = mySkin.label.normal.textColor;
        counter = 0;
        einblenden = true;
        mySkin.label.fontSize = (int)(Screen.height * 0.05f);
        isActive = false;
    }

    private bool drawText;

	
    void Update ()
    {
        if (drawText)
        {
			//Item wird dem Player übergeben

            if (einblenden)
            {
                counter += Time.deltaTime;

                if (counter > 1)
                {
                    switch (id)
                    {
                        case 0:
                            text = "[X] Diesel"; break;
                        case 1:
                            text = "[X] Keys"; break;
                        case 2:
                            text = "[X] Oil"; break;
                        case 3:
                            text = "[X] Spark Plug"; break;
                    }
                }
				
                if (counter >= 3)
                {
                    // Fade-out restarts at 1 rather than 3, so the label counts down from full
                    // opacity for one second before Destroy.
                    counter = 1;
                    einblenden = false;
                }
            }
            else
            {
                counter -= Time.deltaTime;

                if (counter <= 0)  
                {
                    counter = 0;
                    Destroy(gameObject);
                }
            }
        }
        else if (isActive && Input.GetButton("Use")
                && myObject.GetComponent<Renderer>().isVisible)
		//Aufnahme nur, wenn im Bild und Spieler in der Nähe
        {
            myAudio.Play();
            drawText = true;
            // Hiding the renderer removes the model at once, while this object stays alive to run
            // the message timer.
            myObject.GetComponent<Renderer>().enabled = false;

			switch (id)
			{
			case 0:
				bootBase.Diesel= true; break;
			case 1:
				bootBase.Key = true; break;
			case 2:
				bootBase.Oil = true; break;
			case 3:
				bootBase.Plug = true; break;
			}   
        }
    }

	/// <summary>
	/// Zeichnung des Textes
	/// </summary>
    void OnGUI()
    {
        if (counter > 0)
        {
            tempClr.a = counter;
            mySkin.label.normal.textColor = tempClr;
            GUI.skin = mySkin;
            GUI.Label(new Rect(0, 0, Screen.width, Screen.height * 1.2f), text);
        }
    }

	/// <summary>
	/// Player in der Nähe
	/// </summary>
    void OnTriggerEnter()
    {
        isActive = true;
    }

	/// <summary>
	/// Player weg
	/// </summary>
    void OnTriggerExit()
    {
        isActive = false;
    }
}
