/*
 * Drives the level select screen: it clamps the saved LevelOpen value and unlocks that many level
 * buttons each frame. On a mouse click it raycasts from the main camera to load the chosen scene,
 * go back one scene, or load the scene named by the saved LevelName.
 */
using UnityEngine;
using System.Collections;

public class LevelSelection : MonoBehaviour
{
	public static bool counter = false;
    public bool check;
    public GameObject backBtn,loading,secpart1,secpart2;
    public GameObject lev, playB;
    RaycastHit hit;
 
    public GameObject[] levels;
    public GameObject miss_statement;

    public int levelOpen;

    public AudioClip bsound;
    private AndroidJavaClass exitClass;
    private AndroidJavaObject exitClassObject;
	public AudioClip button;
	public AudioSource audio_source;   

    void Awake()
    {
		MoPubAds.loadAd(MoPubAds._interstitialOnSelectionId);

        Debug.Log (PlayerPrefs.GetInt ("LevelOpen"));
        // A fresh save holds 0, so at least the first level opens; a stored 11 is lowered to 10,
        // the number of level buttons handled below.
        if (PlayerPrefs.GetInt("LevelOpen") == 0)
        {
            PlayerPrefs.SetInt("LevelOpen", 1);
        }
        if (PlayerPrefs.GetInt("LevelOpen") == 11)
        {
            PlayerPrefs.SetInt("LevelOpen", 10);
        }
        levelOpen = PlayerPrefs.GetInt("LevelOpen");
    }
	void Start ()
	{
		MoPubAds.showAd(MoPubAds._interstitialOnSelectionId);
		if ( Application.platform == RuntimePlatform.Android ) {
			// On Android a Java exit dialog is prepared through the static instance of that
			// activity class.
			exitClass = new AndroidJavaClass("com.unity.exitdialog.MainActivity");
			exitClassObject = exitClass.CallStatic<AndroidJavaObject>("instance");
			exitClassObject.Call("CreateExitDialog");		
		}
	}
    // Update is called once per frame
    void Update()
    {
		if ( Input.GetKeyUp ( KeyCode.Escape ) && Application.platform == RuntimePlatform.Android ) {			
			Application.LoadLevel (Application.loadedLevel - 1);
		}
        // Awake lowers only an exact 11, so larger saved values are capped here before they index
        // levels.
        if (levelOpen >= 11)
        {
            levelOpen = 10;
        }
        // Open levels get a live collider and lose their sprite; levels must hold at least
        // levelOpen entries.
        for (int i = 0; i < levelOpen; i++)
        {
            levels[i].GetComponent<BoxCollider>().enabled = true;
            levels[i].GetComponent<SpriteRenderer>().enabled = false;
        }
        check = Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out hit);
        if (check && Input.GetMouseButtonDown (0)) {
            audio.PlayOneShot(bsound);
            if (hit.collider != null && hit.collider.gameObject != backBtn && hit.collider.gameObject != playB) {
				audio_source.audio.PlayOneShot(button);
                loading.SetActive(true);
				print (hit.collider.name);
				// Button names map to scene indexes two higher, so level4 loads scene 6; an
				// unmatched name shows the loading panel without loading anything.
				if( hit.collider.name == "level1" ){
					Application.LoadLevel( 3 );
				}else if( hit.collider.name == "level2" ){
					Application.LoadLevel( 4 );
				}else if( hit.collider.name == "level3" ){
					Application.LoadLevel( 5 );
				}else if( hit.collider.name == "level4" ){
					Application.LoadLevel( 6 );
				}else if( hit.collider.name == "level5" ){
					Application.LoadLevel( 7 );
				}else if( hit.collider.name == "level6" ){
					Application.LoadLevel( 8 );
				}else if( hit.collider.name == "level7" ){
					Application.LoadLevel( 9 );
				}else if( hit.collider.name == "level8" ){
					Application.LoadLevel( 10 );
				}else if( hit.collider.name == "level9" ){
					Application.LoadLevel( 11 );
				}else if( hit.collider.name == "level10" ){
					Application.LoadLevel( 12 );
				}
            }
            if (hit.collider.gameObject == backBtn)
            {
               	Application.LoadLevel (Application.loadedLevel - 1);    
            }
            if (hit.collider.gameObject == playB)
            {
                miss_statement.SetActive(false);
                loading.SetActive(true);
                // The play button loads by scene name rather than by index.
                Application.LoadLevel(PlayerPrefs.GetString("LevelName"));
            }
        }
    }
    System.Collections.IEnumerable del()
    {
        yield return new WaitForSeconds(1f);
        lev.SetActive(false);
    }
}
