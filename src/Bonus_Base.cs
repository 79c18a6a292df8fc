using UnityEngine;

/// <summary>
/// Statischer Bonus-Status.
/// Bei Change der Szene nicht zerstörend
/// </summary>
public class Bonus_Base 
{
	private static bool startUnnormal;

	public bool StartUnnormal
	{
		get
		{
			return startUnnormal;
		}
		set
		{
			startUnnormal = value;
		}
	}
}
