/*
 * Marks whether the space is loaded; the tests see it true after finishAll.
 */
using UnityEngine;

public class Parkingspace : MonoBehaviour {
	public bool isLoaded;
}
