/*
 * Marks whether the truck is held still for loading.
 */
using UnityEngine;

public class DriveScript : MonoBehaviour {
	public bool stopForLoading;
}
