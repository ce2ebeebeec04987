using UnityEngine;

public class Rotation : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

		// 18° per second about Y, independent of frame rate. It stops while timeScale is 0.
		transform.Rotate (0, 18f * Time.deltaTime, 0);
	
	}
}
