using UnityEngine;

/// <summary>
/// Turns the arrow toward the first stop, parking1. ForkLifterTargetDetection enables it while that
/// stop is next.
/// </summary>
public class TargetPod : MonoBehaviour {

	public Transform target;

	// Update is called once per frame
	void Update () {
		transform.LookAt (target);
	}
}
