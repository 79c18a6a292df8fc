// Stand-in for the RevMob ad SDK (an ad service, not rebuilt): a full-screen ad is one line on the output.
using System;
using System.Collections.Generic;

public class RevMob
{
	private readonly string gameObjectName;

	private RevMob(string gameObjectName)
	{
		this.gameObjectName = gameObjectName;
	}

	/// <summary>
	/// The ids name the app per platform; gameObjectName is the object that would hear the SDK's callbacks.
	/// </summary>
	public static RevMob Start(Dictionary<string, string> appIds, string gameObjectName)
	{
		return new RevMob(gameObjectName);
	}

	public void ShowFullscreen()
	{
		Console.WriteLine("RevMob fullscreen ad shown for " + gameObjectName);
	}
}
