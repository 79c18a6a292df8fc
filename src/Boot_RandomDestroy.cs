using System;
using UnityEngine;
 
/// <summary>
/// Zerstört das "ParentObject" am anfang des Levels.
/// Beeinhaltet zwei Gameobjects. Eines wird zufällig deletiert.
/// So wird eine dynamischere Spielumgebung geschaffen, ein wenig Hide&Seek.
/// </summary>
public class Boot_RandomDestroy : MonoBehaviour {
	
	public GameObject a;
	public GameObject b;

	void Start () 
	{
		// Range(0,3) with ints returns 0, 1 or 2, so a is destroyed with chance 1/3 and b with
		// 2/3.
		int roll = UnityEngine.Random.Range(0,3);
					
		if (roll == 1)
			Destroy(a);
		else
			Destroy(b);

		// The parent holding this script is removed after the choice.
		Destroy(this.gameObject);
	}

}
