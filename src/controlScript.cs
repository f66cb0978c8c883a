/*
 * Groups the camera button and four cameras; the main camera is active after finishAll.
 */
using UnityEngine;

public class controlScript : MonoBehaviour {
	public GameObject camBtn;
	public Camera mainCamera;
	public Camera headCamera;
	public Camera mirrors;
	public Camera mirrorsT;
}
