using UnityEngine;

/// <summary>
/// Sits on the MainCamera beside GameDialogs, which sets the two statics and enables this on Play and
/// Resume. It counts the level's time down while play runs, and at zero opens the time-up dialog.
/// </summary>
public class TimeController : MonoBehaviour {

	public static bool isGamePaused, isTimeOver;
	public float levelTime;

	// Use this for initialization
	void Start () {
		// Statics survive scene loads, so the last level's time-up is cleared here.
		isTimeOver = false;
	}

	// Update is called once per frame
	void Update () {
		if (isGamePaused || isTimeOver) {
			return;
		}
		levelTime -= Time.deltaTime;
		if (levelTime <= 0f) {
			levelTime = 0f;
			SendMessage ("Dia_TimesUp");
		}
	}
}
