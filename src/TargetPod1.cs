using UnityEngine;

/// <summary>
/// Turns the arrow toward the second stop, parking2. ForkLifterTargetDetection enables it while that
/// stop is next.
/// </summary>
public class TargetPod1 : MonoBehaviour {

	public Transform target;

	// Update is called once per frame
	void Update () {
		transform.LookAt (target);
	}
}
