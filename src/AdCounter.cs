/*
 * Exposes one static counter, shared by every AdCounter instance.
 */
using UnityEngine;

public class AdCounter
{
	private static int counter = 0;

	public int Counter {
		get {
			return counter;
		}
		set {
			counter = value;
		}
	}
}
