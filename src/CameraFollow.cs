using UnityEngine;

/// <summary>
/// Sits on the MainCamera and takes its target's position and rotation every frame. The SetTar
/// messages from ForkLifterTargetDetection and GameDialogs pick the target: 1 behind the tractor,
/// 2 the cab view, 3 to 5 the other camera angles.
/// </summary>
public class CameraFollow : MonoBehaviour {

	public Transform target, target1, target2, target3, target4, target5;

	// Update is called once per frame
	void Update () {
		transform.position = target.position;
		transform.rotation = target.rotation;
	}

	void SetTar1 () {
		target = target1;
	}

	void SetTar2 () {
		target = target2;
	}

	void SetTar3 () {
		target = target3;
	}

	void SetTar4 () {
		target = target4;
	}

	void SetTar5 () {
		target = target5;
	}
}
