using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Builds each scene in code, as the engine would load it: one object per script, and blank
/// placeholders named after the public fields they fill.
/// </summary>
public static class Scenes
{
	private static readonly List<MonoBehaviour> built = new List<MonoBehaviour>();

	/// <summary>Drops the old scene and builds the named one; false when there is no such scene and it stays empty.</summary>
	public static bool Build(string scene)
	{
		PlayerLoop.Clear();
		built.Clear();
		switch (scene)
		{
		case "Menu2":
			Add<Menu2>(scene); break;
		case "Menu":
			Add<Menu>(scene); break;
		case "Start_Level":
			Add<SetJoysticks>("SetJoysticks");
			Add<SoundTrigger>("SoundZone").walk = Add<Walk>("Player");
			Pickup("Key", 1);
			Add<IronDoor_open>("Gate");
			Add<GoBootLevel>("ToBoot");
			break;
		case "Boot_Level":
			Add<SetJoysticks>("SetJoysticks");
			Add<SaveMe>("SaveMe").levelID = 2;
			Add<Boot_RandomDestroy>("Boot_RandomDestroy");
			Pickup("Diesel", 0);
			Pickup("Key", 1);
			Pickup("Oil", 2);
			Pickup("Plug", 3);
			Add<Boot_OpenDoor>("Door");
			Add<Boot_Trigger>("Boat");
			break;
		case "End_Level":
			Add<SaveMe>("SaveMe").levelID = 3; break;
		case "startLevelWinter":
			Add<SetJoysticks>("SetJoysticks");
			Add<GoWinterNext>("ToEnd");
			break;
		case "endLevelWinter":
			Add<SaveMe>("SaveMe").levelID = 1; break;
		case "Bonus_Level":
			Add<SetJoysticks>("SetJoysticks").bonusMap = true; break;
		case "Appjolt":
			Add<AppjoltUnityDemo>("AppjoltUnityDemo");
			Add<AppjoltUnity>("Appjolt");
			break;
		default:
			return false;
		}
		foreach (var script in built.ToArray())
			Fill(script);
		return true;
	}

	private static T Add<T>(string name) where T : MonoBehaviour
	{
		var script = new GameObject(name).AddComponent<T>();
		built.Add(script);
		return script;
	}

	/// <summary>An item to pick up: its own renderer is the model that shows it.</summary>
	private static void Pickup(string name, int id)
	{
		var pickup = Add<Boot_Aufheben>(name);
		pickup.gameObject.AddComponent<Renderer>();
		pickup.myObject = pickup.transform;
		pickup.id = id;
	}

	/// <summary>Gives each empty public field of the script a placeholder named after it.</summary>
	private static void Fill(object script)
	{
		foreach (var field in script.GetType().GetFields())
		{
			var type = field.FieldType;
			if (field.GetValue(script) != null || !typeof(UnityEngine.Object).IsAssignableFrom(type))
				continue;
			object placeholder;
			if (type == typeof(GameObject))
				placeholder = new GameObject(field.Name);
			else if (type == typeof(Transform))
				placeholder = new GameObject(field.Name).transform;
			else if (typeof(Component).IsAssignableFrom(type))
				placeholder = new GameObject(field.Name).AddComponent(type);
			else
				placeholder = Activator.CreateInstance(type);
			((UnityEngine.Object)placeholder).name = field.Name;
			field.SetValue(script, placeholder);
			if (placeholder is MonoBehaviour)
				Fill(placeholder);
		}
	}
}
