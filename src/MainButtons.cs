using UnityEngine;

/// <summary>
/// Button target whose Btn_Play handler changes nothing.
/// </summary>
public class MainButtons : MonoBehaviour 
{

	// Use this for initialization
	void Start () 
	{

	}
	
	// Update is called once per frame
	void Update () 
	{

	}

	public void Btn_Play(){

	}
}
