/*
 * Holds the settings. On Awake it shows either the premium or the lite set of menu objects
 * according to the static PREMIUM flag. It marks itself to survive scene loads and spawns the
 * background music only if no copy exists. ToggleMusic and ToggleSound flip the static music and
 * sounds flags that other scripts read, such as the toggle button labels and the level-complete
 * music check.
 */
using UnityEngine;

public class SettingsC : MonoBehaviour {
	
	public GameObject premiumCup2;
	public GameObject premiumCup3;
	public GameObject premiumCup4;
	public GameObject premiumDownloadButton;
	public GameObject premiumTitleText;
	
	public GameObject liteTitleText;
	public GameObject liteCup2;
	public GameObject liteCup3;
	public GameObject liteCup4;

	/// <summary>
	/// Static, so these flags keep their values across scene loads.
	/// </summary>
	public static bool PREMIUM = true;
	public static bool music = true;
	public static bool sounds = true;
	public int flipperColorR;
	public int flipperColorG = 223;
	public int flipperColorB = 255;
	
	
	/// <summary>
	/// Spawned copies are looked up by the name "Music(Clone)", and Unity names a clone after its
	/// prefab plus "(Clone)", so the lookups match only if this prefab is named Music.
	/// </summary>
	public GameObject spawnMusic;

	// Use this for initialization
	//shows premium or lite items and starts the music
	void Awake () 
	{

		
		Debug.Log ("PREMIUM MODE = "+PREMIUM);

		if (PREMIUM) {
			premiumTitleText.SetActive(true);		
			premiumDownloadButton.SetActive(false);
			premiumCup2.SetActive(true);
			premiumCup3.SetActive(true);			
			premiumCup4.SetActive(true);
			
			liteCup2.SetActive(false);
			liteCup3.SetActive(false);			
			liteCup4.SetActive(false);
			liteTitleText.SetActive(false);
		}

		// The two blocks are exclusive, so each premium or lite object ends up either shown or
		// hidden.
		if (!PREMIUM) {
			premiumTitleText.SetActive(false);		
			premiumDownloadButton.SetActive(true);
			premiumCup2.SetActive(false);
			premiumCup3.SetActive(false);			
			premiumCup4.SetActive(false);
			
			liteCup2.SetActive(true);
			liteCup3.SetActive(true);			
			liteCup4.SetActive(true);
			liteTitleText.SetActive(true);
		}


		//dont destroy on load
		DontDestroyOnLoad(this.gameObject);
			
		
		// If a copy already exists, Awake returns without spawning a second one; DontDestroyOnLoad
		// has already run either way.
		var spawnedMusic = GameObject.Find ("Music(Clone)");		
		
		if(spawnedMusic) 
		{
			return;
		}
		else {
			if(music) 
			{
				Instantiate(spawnMusic, transform.position, transform.rotation);
			}
		}		
		
	}
	
	public void ToggleMusic() {
		//check for existing music		
		var spawnedMusic = GameObject.Find ("Music(Clone)");
		
		// Whether a copy exists decides the branch, not the flag, so the flag is set to match what
		// is actually playing.
		if(spawnedMusic) 
		{
			//destroy, flip switch
			Destroy (spawnedMusic);			
			music = false;
		}
		else {
			//spawn new music
		
			Instantiate(spawnMusic, transform.position, transform.rotation);
			music = true;
		}		
		
		
	}
	
	public void ToggleSound() {
		//check for camera		
		var mainCamera = GameObject.Find ("Main Camera");
		
		if(sounds) 
		{
			//mute, flip switch
			if(mainCamera) 
			{
				// AudioListener.volume is global and mutes every source; the flag flips only when
				// a Main Camera is found, so without one the click changes nothing.
				AudioListener.volume = 0;
				sounds = false;
				Debug.Log ("sounds = off");
			}
		}
		else {
			//unmute, flip switch
			if(mainCamera) 
			{
			AudioListener.volume = 1;
			sounds = true;
			Debug.Log ("sounds = on");
			}
		}				
		
	}
	
}
