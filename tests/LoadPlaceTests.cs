/*
 * Drives a loadPlace from Scene.Build with tagged colliders and checks the truck, trailer, cameras
 * and animation after each step; the one marker object is reused for every entry and exit.
 */
using UnityEngine;
using Xunit;

public class LoadPlaceTests {
	[Fact]
	public void FourthMarkerUnloads (){
		loadPlace place=Scene.Build();
		Collider marker=new Collider { tag="ParkingTrigger" };
		Collider other=new Collider { tag="Untagged" };
		place.OnTriggerEnter(other);
		for(int i=0;i<3;i++)
			place.OnTriggerEnter(marker);
		place.OnTriggerExit(marker);
		place.OnTriggerEnter(marker);
		// Three marker entries, one exit and another entry do not yet stop the truck.
		Assert.False(place.vehicleHandler.stopForLoading);
		place.OnTriggerExit(other);
		place.OnTriggerEnter(marker);
		Assert.True(place.trailer.GetComponent<Rigidbody>().isKinematic);
		Assert.True(place.unloadCam.activeSelf);
		Assert.Equal("backHandleAnim", place.backHandle.GetComponent<Animation>().playing);
	}

	[Fact]
	public void FinishAllRestoresDriving (){
		loadPlace place=Scene.Build();
		Collider marker=new Collider { tag="ParkingTrigger" };
		for(int i=0;i<4;i++)
			place.OnTriggerEnter(marker);
		place.finishAll();
		Assert.False(place.trailer.GetComponent<Rigidbody>().isKinematic);
		Assert.False(place.vehicleHandler.stopForLoading);
		Assert.True(place.controllerGui.mainCamera.gameObject.activeSelf);
		Assert.True(place.parkingScript.isLoaded);
		// After finishAll, one more exit and entry of the marker leave the unload camera active.
		place.OnTriggerExit(marker);
		place.OnTriggerEnter(marker);
		Assert.True(place.unloadCam.activeSelf);
	}
}
