using UnityEngine;

/// <summary>
/// Sits on the mission dialog. GameDialogs.Btn_Play sets isMissionTyping when play starts.
/// </summary>
public class Missions : MonoBehaviour {

	public bool isMissionTyping;
}
