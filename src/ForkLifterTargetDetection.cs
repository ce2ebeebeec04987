/*
 * Moves a forklift between two parking zones to carry boxes one at a time. Entering parking1 snaps
 * it in place and starts LiftBoxes, which picks up the next box and opens parking2. Entering
 * parking2 starts PutBoxes, which drops the box on the truck and reopens parking1. The static
 * counters count1 and count2 track picked and delivered boxes, and the fifth delivery hands play
 * over to the tractor.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class ForkLifterTargetDetection : MonoBehaviour {

	public GameObject box1,box2,box3,box4,box5;
    public GameObject parking1,parkingRef1,prakingRef2,parking2;
	public GameObject childBox;
	public GameObject truckBox1,truckBox2,truckBox3,truckBox4,truckBox5;
	public GameObject arrow;
	public GameObject btn1,btn2;
	/// <summary>
	/// Shared by every instance and zeroed in Start, so each scene load restarts both tallies.
	/// </summary>
	public static int count1,count2;
	public GameObject dummy,tractor,parking3,forklifter,lives;
	// Use this for initialization
	void Start () {
		count1 = 0;
		count2 = 0;
	}
	
	// Update is called once per frame
	void Update () {

	}

    void OnTriggerEnter(Collider col)
    {
		if (col.collider.gameObject == parking1) {
				// Keeps the forklift's own height and takes only x and z from the reference point;
				// making the body kinematic holds it there while the coroutine waits.
				transform.position = new Vector3 (parkingRef1.transform.position.x, transform.position.y, parkingRef1.transform.position.z);
				transform.rotation = parking1.transform.rotation;
				GetComponent<Rigidbody> ().isKinematic = true;
				StartCoroutine ("LiftBoxes");
				arrow.GetComponent<TargetPod> ().enabled = false;
				arrow.SetActive (false);
				parking1.SetActive (false);
				parkingRef1.SetActive (false);
		} 
		if( col.collider.gameObject == parking2){
			transform.position = new Vector3(prakingRef2.transform.position.x, transform.position.y, prakingRef2.transform.position.z);
			transform.rotation = parking2.transform.rotation;
			GetComponent<Rigidbody>().isKinematic = true;
			StartCoroutine("PutBoxes");
			arrow.GetComponent<TargetPod1>().enabled = false;
			arrow.SetActive(false);
			parking2.SetActive(false);
			prakingRef2.SetActive(false);
		}
    }


    IEnumerator LiftBoxes() 
    {
        // WaitForSeconds runs on scaled time, so while Time.timeScale is 0 the pickup does not
        // finish.
        yield return new WaitForSeconds(1.5f);
        childBox.SetActive(true);
		count1 = count1 + 1;
		// The counter picks which source box vanishes; values above 5 match no branch, yet the
		// carried box still appears and parking2 still opens.
		if (count1 == 1) {
			box1.SetActive (false);
		}else if (count1 == 2) {
			box2.SetActive (false);
		}else if (count1 == 3) {
			box3.SetActive (false);
		}else if (count1 == 4) {
			box4.SetActive (false);
		}else if (count1 == 5) {
			box5.SetActive (false);
		}
		parking2.SetActive (true);
		prakingRef2.SetActive (true);
        GetComponent<Rigidbody>().isKinematic = false;
        arrow.SetActive(true);
        arrow.GetComponent<TargetPod1>().enabled = true;
    }

	IEnumerator PutBoxes() 
	{
		yield return new WaitForSeconds(1.5f);
		childBox.SetActive(false);
		count2 = count2 + 1;
		if (count2 == 1) {
			truckBox1.SetActive(true);
		}else if(count2 == 2) {
			truckBox2.SetActive(true);
		}else if(count2 == 3) {
			truckBox3.SetActive(true);
		}else if(count2 == 4) {
			truckBox4.SetActive(true);
		}else if(count2 == 5) {
			// After the fifth drop, when count2 goes from 4 to 5, the tractor, its buttons and the
			// lives display take over and the forklift is turned off.
			truckBox5.SetActive(true);
			dummy.SetActive(false);
			tractor.SetActive(true);
			tractor.GetComponent<Rigidbody>().isKinematic = false;
			GameObject.FindWithTag("MainCamera").SendMessageUpwards("SetTar1");
            parking3.SetActive(true);
			btn1.SetActive (true);
			btn2.SetActive(true);
			lives.SetActive(true);
			forklifter.SetActive(false);
		}
		parking1.SetActive(true);
		parkingRef1.SetActive(true);
		GetComponent<Rigidbody>().isKinematic = false;
		arrow.SetActive(true);
		arrow.GetComponent<TargetPod>().enabled = true;
	}

}
