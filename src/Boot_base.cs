/*
 * Keeps the item flags in static fields behind instance properties. Every new Boot_base therefore
 * reads and writes one shared set, which survives a scene change until something resets it, as
 * Boot_Trigger.Start does.
 */
using UnityEngine;

/// <summary>
/// Statische Items.
/// Bei Change der Szene nicht zerstörend
/// </summary>
public class Boot_base 
{
    private static bool diesel;
    private static bool oil;
    private static bool plug;
    private static bool key;
	
    public bool Diesel
    {
        get
        {
            return diesel;
        }
        set
        {
            diesel = value;
        }
    }

    public bool  Oil
    {
        get
        {
            return oil;
        }
        set
        {
            oil = value;
        }
    }

	public bool Plug
    {
        get
        {
			return plug;
        }
        set
        {
			plug = value;
        }
    }

	public bool Key
	{
		get
		{
			return key;
		}
		set
		{
			key = value;
		}
	}
}
