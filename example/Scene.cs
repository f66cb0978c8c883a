// Plays the engine's part: builds the scene, hands on the triggers and ends the handle animation.
using System;
using UnityEngine;

public class Scene {
	/// <summary>
	/// Each field gets a fresh object; unloadCam and tankBack start inactive, and trailer and
	/// backHandle come from a Rigidbody and an Animation so that GetComponent on them finds one.
	/// </summary>
	public static loadPlace Build (){
		return new loadPlace {
			controllerGui=new controlScript { camBtn=new GameObject(), mainCamera=new Camera(), headCamera=new Camera(), mirrors=new Camera(), mirrorsT=new Camera() },
			unloadCam=new GameObject { activeSelf=false },
			vehicleHandler=new DriveScript(),
			trailer=new Rigidbody().gameObject,
			tankBack=new GameObject { activeSelf=false },
			backHandle=new Animation().gameObject,
			parkingScript=new Parkingspace()
		};
	}

	public static void Main (){
		loadPlace place=Build();
		// Each pass sends a new Collider tagged ParkingTrigger, with no exit between the entries.
		for(int i=0;i<4;i++)
			place.OnTriggerEnter(new Collider { tag="ParkingTrigger" });
		Console.WriteLine("Unloading: truck stopped "+place.vehicleHandler.stopForLoading+", unload camera on "+place.unloadCam.activeSelf+", playing "+place.backHandle.GetComponent<Animation>().playing);
		// Called between the two reports, so the printed lines show the state before and after
		// finishing.
		place.finishAll();
		Console.WriteLine("Finished: truck stopped "+place.vehicleHandler.stopForLoading+", main camera on "+place.controllerGui.mainCamera.gameObject.activeSelf+", parking space loaded "+place.parkingScript.isLoaded);
	}
}
