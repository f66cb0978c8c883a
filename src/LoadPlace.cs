/*
 * Counts overlapping ParkingTrigger colliders and, once four overlap, sets the vehicle's
 * stopForLoading flag, makes the trailer kinematic, swaps the GUI cameras and mirrors for the
 * unload camera and plays the back handle animation; finishAll undoes this and marks the parking
 * space loaded.
 */
using UnityEngine;

[System.Serializable]
public class loadPlace : MonoBehaviour {

	private int parkingTriggerCount;
	public controlScript controllerGui;
	private bool setCamSettings;
	public GameObject unloadCam;
	public DriveScript vehicleHandler;
	public GameObject trailer;
	public GameObject tankBack;
	public GameObject backHandle;
	public Parkingspace parkingScript;


	//Increase trigger count by one (true)
	public virtual void OnTriggerEnter ( Collider coll  ){
		if(coll.tag=="ParkingTrigger"){
		parkingTriggerCount+=1;
		// Runs only on the enter that makes the count exactly 4, so leaving and re-entering one
		// trigger runs it again.
		if(parkingTriggerCount==4)
		unloadNow();
		}
	}

	//decrease trigger count by one (false)
	public virtual void OnTriggerExit ( Collider coll  ){
		if(coll.tag=="ParkingTrigger")
		parkingTriggerCount-=1;
	}


	public virtual void unloadNow (){
		vehicleHandler.stopForLoading=true;
		trailer.GetComponent<Rigidbody>().isKinematic=true;
			// Cleared only by finishAll, so a repeat call skips the camera swap but still replays
			// the animation.
			if(!setCamSettings){
				controllerGui.camBtn.SetActive(false);
				controllerGui.mainCamera.gameObject.SetActive(false);
				controllerGui.headCamera.gameObject.SetActive(false);
				controllerGui.mirrors.gameObject.SetActive(false);
				controllerGui.mirrorsT.gameObject.SetActive(false);
				unloadCam.SetActive(true);
				tankBack.SetActive(true);
				setCamSettings=true;
			}

		if(setCamSettings)
		backHandle.GetComponent<Animation>().Play("backHandleAnim");
	}


	//Finish loading and unloading and make settings to normal
	public virtual void finishAll (){
		trailer.GetComponent<Rigidbody>().isKinematic=false;
		unloadCam.SetActive(false);
		tankBack.SetActive(false);
		controllerGui.camBtn.SetActive(true);
		controllerGui.mainCamera.gameObject.SetActive(true);
		// Only the main camera comes back; head camera and mirrors stay off.
		controllerGui.headCamera.gameObject.SetActive(false);
		controllerGui.mirrors.gameObject.SetActive(false);
		controllerGui.mirrorsT.gameObject.SetActive(false);
		vehicleHandler.stopForLoading=false;
		parkingScript.isLoaded=true;
		setCamSettings=false;
	}

}
