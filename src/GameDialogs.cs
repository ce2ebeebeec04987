/*
 * Runs the in-level interface: it skins the vehicle body from the saved index, opens the success,
 * fail, time-up, game-over and pause panels, and handles the menu and tool buttons. Each end or
 * pause dialog acts only while the controls panel is visible. It hides that panel, stops the
 * Rotation component on the Player and sets Time.timeScale to 0, so a second dialog in the same
 * moment does nothing. Resume and Play undo these steps by restoring controls, Rotation,
 * TimeController and a time scale of 1. The view buttons send SetTar messages to switch camera
 * targets.
 */
using UnityEngine;
using System;

public class GameDialogs : MonoBehaviour
{
    private int cash;
	public static bool is_on = false;
	public GameObject success;
    public GameObject failed, timesup,gameover,paused,mission,controls,plough,harvester;
    public GameObject btnPlough,btnHarvest,dust;
	public GameObject innerView,dashboard;
    public GameObject body,tyres,arrow,backpart, character;
	public GameObject[] lives;
	public Texture texture1,texture2,texture3;
	public GameObject btn_Paused;
	public static int count = 0;
	public AudioClip fail, crash,comp;
	public TextMesh points;
	public int index;
	public GameObject loading;
	// Use this for initialization
	void Start()
    {
		
		MoPubAds.hideBanner();
		// Saved index 0 selects texture3, 1 selects texture1 and 2 selects texture2; any other
		// value leaves the body's current texture.
		index = PlayerPrefs.GetInt( "index" );
		if( index == 0 ){
			body.renderer.materials[0].mainTexture = texture3;	
		}else if( index == 1 ){
			body.renderer.materials[0].mainTexture = texture1;	
		}else if( index == 2 ){
			body.renderer.materials[0].mainTexture = texture2;	
		}
		// Time scale survives scene loads, so it is reset here after a dialog has frozen it at 0;
		// the static view flags are reset for the same reason.
		Time.timeScale = 1f;
		btn_Paused = GameObject.Find( "excavatorcontrollers/pause" );
		is_on = false;
		count = 0;
    }

    // Update is called once per frame
    void Update()
    {
		if ( Input.GetKeyUp ( KeyCode.Escape ) && Application.platform == RuntimePlatform.Android ) {	
			if( controls.activeSelf == true ){
				Dia_Paused( true );
			}
		}
	}

	public void ShowAdd(){
	}

    public void Dia_Success()
    {
		MoPubAds.showAd(MoPubAds._interstitialOnGpEndId);
		if( controls.activeSelf == true ){
			TimeController.isGamePaused = true;
			controls.SetActive( false );
			GameObject.FindWithTag ("Player").GetComponent<Rotation> ().enabled = false;
			// A balance of 0 is first raised to 50, then the level's points are added: with a
			// saved 0 and a text of 120 the stored total becomes 170. Text that is not an integer
			// makes Convert.ToInt32 throw.
			if( PlayerPrefs.GetInt ("points") == 0) {
				Debug.Log ("Current abount of money: "+PlayerPrefs.GetInt("points") );
				PlayerPrefs.SetInt ("points", 50);
				Debug.Log ("After increment of 50 points, abount of money: "+PlayerPrefs.GetInt("points") );
			}
			PlayerPrefs.SetInt ("points", PlayerPrefs.GetInt ("points") + Convert.ToInt32( points.text ) );
			Debug.Log ("abount of money: "+PlayerPrefs.GetInt("points") );
			// Unlocks by scene index minus one: finishing the scene 3 level stores 2, which
			// LevelSelection reads as two open levels; a lower value never replaces a higher one.
			if (PlayerPrefs.GetInt ("LevelOpen") < (Application.loadedLevel - 1)) {
				PlayerPrefs.SetInt ("LevelOpen", (Application.loadedLevel - 1));
				Debug.Log( "Level open: "+PlayerPrefs.GetInt("LevelOpen") );
			}
			success.SetActive( true );
			audio.PlayOneShot (comp);
			Time.timeScale = 0f;
			ShowAdd ();
		}
    }
	public void Dia_Failed()
    {
		MoPubAds.showAd(MoPubAds._interstitialOnGpEndId);
		if( controls.activeSelf == true ){
			TimeController.isGamePaused = true;
			controls.SetActive( false );
			GameObject.FindWithTag ("Player").GetComponent<Rotation> ().enabled = false;
			failed.SetActive( true );
			audio.PlayOneShot (fail);
			Time.timeScale = 0f;
			ShowAdd ();
		}
    }
	public void Dia_Paused( bool a )
    {
		MoPubAds.showBanner();
		if( controls.activeSelf == true ){
			controls.SetActive( false );
			TimeController.isGamePaused = true;
			Time.timeScale = 0f;
			GameObject.FindWithTag ("Player").GetComponent<Rotation> ().enabled = false;
			// Pause also freezes the player's physics; Btn_Resume turns it back on.
			GameObject.FindWithTag ("Player").GetComponent<Rigidbody>().isKinematic = true;
			paused.SetActive( true );
		}
    }

	public void Dia_GameOver(){
		MoPubAds.showAd(MoPubAds._interstitialOnGpEndId);
		if( controls.activeSelf == true ){
			TimeController.isGamePaused = true;
			controls.SetActive( false );
			GameObject.FindWithTag ("Player").GetComponent<Rotation> ().enabled = false;
			gameover.SetActive( true );
			audio.PlayOneShot (fail);
			Time.timeScale = 0f;
			ShowAdd (); 
		}
	}

	public void Dia_TimesUp(){
		MoPubAds.showAd(MoPubAds._interstitialOnGpEndId);
		if( controls.activeSelf == true ){
			// Unlike the other dialogs, this sets isTimeOver rather than isGamePaused.
			TimeController.isTimeOver = true;
			controls.SetActive( false );
			GameObject.FindWithTag ("Player").GetComponent<Rotation> ().enabled = false;
			timesup.SetActive( true );
			audio.PlayOneShot( fail );
			Time.timeScale = 0f;
			ShowAdd ();
		}
	}
	
	public void Btn_Main(){
		Application.LoadLevel( 0 );
	}
	
	public void Btn_Restart(){
		MoPubAds.showAd(MoPubAds._interstitialOnGpEndId);
		Application.LoadLevel( Application.loadedLevel );
	}

	public void Btn_Next(){
		Application.LoadLevel( Application.loadedLevel + 1);
	}
	
	public void Btn_Play(){
		mission.GetComponent<Missions> ().isMissionTyping = true;
		mission.SetActive( false );
		GameObject.FindWithTag ("MainCamera").GetComponent<TimeController> ().enabled = true;
		controls.SetActive( true );
		GameObject.FindWithTag ("Player").GetComponent<Rotation> ().enabled = true;
		Time.timeScale = 1f;
		TimeController.isGamePaused = false;
	}
	
	public void Btn_Resume(){
		MoPubAds.hideBanner();
		paused.SetActive( false );
		GameObject.FindWithTag ("MainCamera").GetComponent<TimeController> ().enabled = true;
		controls.SetActive( true );
		GameObject.FindWithTag ("Player").GetComponent<Rotation> ().enabled = true;
		GameObject.FindWithTag ("Player").GetComponent<Rigidbody>().isKinematic = false;
		Time.timeScale = 1f;
		TimeController.isGamePaused = false;
	}

	public void Btn_Plough(){
		// Scenes 3 to 5 tilt the plough 5 degrees about the world z axis and scenes 6 to 8 tilt it
		// 8.5; other scenes skip the tilt but still release the player's physics.
		if( Application.loadedLevel == 3 || Application.loadedLevel == 4 || Application.loadedLevel == 5 ){
			plough.transform.Rotate (0f, 0f, 5f, Space.World);
		}else if( Application.loadedLevel == 6 || Application.loadedLevel == 7 || Application.loadedLevel == 8 ){
			plough.transform.Rotate (0f, 0f, 8.5f, Space.World);
		}
		GameObject.FindWithTag ("Player").GetComponent<Rigidbody> ().isKinematic = false;
		btnPlough.SetActive (false);
		dust.SetActive( true );
	}

	public void Btn_Harvest(){
		harvester.GetComponent<Animation>().enabled = true;
		GameObject.FindWithTag ("Player").GetComponent<Rigidbody> ().isKinematic = false;
		btnHarvest.GetComponent<BoxCollider> ().enabled = false;
		btnHarvest.SetActive (false);
		dust.SetActive( true );
	}

	public void Btn_Inner_View(){
		// The static is_on flag records whether the cab view is shown, switching between camera
		// target SetTar2 and the outside view SetTar1.
		if( is_on == false ){
			SendMessageUpwards ("SetTar2");
			dashboard.SetActive (true);
			innerView.SetActive (true);
			character.SetActive (false);
			body.SetActive (false);
			tyres.SetActive (false);
			arrow.SetActive (false);
			backpart.SetActive (false);
			is_on = true;
		} else {
			SendMessageUpwards ("SetTar1");
			dashboard.SetActive (false);
			innerView.SetActive (false);
			body.SetActive (true);
			tyres.SetActive (true);
			arrow.SetActive (true);
			backpart.SetActive (true);
			character.SetActive (true);
			is_on = false;
		}
	}

	public void Btn_Camera_Angles(){
		// Each press advances the static count through targets 3, 4 and 5, and the fourth press
		// returns to target 1 with count back at 0.
		if( count == 0 ){
			SendMessageUpwards ("SetTar3");
			count++ ;
		} else if( count == 1 ) {
			SendMessageUpwards ("SetTar4");
			count++;
		} else if( count == 2 ){
			SendMessageUpwards ("SetTar5");
			count++;
		} else if( count == 3 ){
			SendMessageUpwards ("SetTar1");
			count = 0;
		}
	}
}
