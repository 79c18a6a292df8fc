// Stand-in for the Appjolt SDK's scene component (a service, not rebuilt): each call is one line on the output.
using System;
using UnityEngine;

public class AppjoltUnity : MonoBehaviour
{
	public void showEULA()
	{
		Console.WriteLine("Appjolt EULA shown");
	}

	public void addUserSegment(string segment)
	{
		Console.WriteLine("Appjolt user segment added: " + segment);
	}
}
