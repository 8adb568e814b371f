/*
 * Shows career level 19's saved progress on its button and opens the level on click. Start reads
 * the unlock flag and best time from PlayerPrefs to set the lock overlay and star icons, and a
 * click calls Career only when the level is unlocked.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class ButtonLevel19 : MonoBehaviour  , IPointerClickHandler  {
	
	public Button button;
	public GameObject careerMenu;
	public GameObject locked;
	
	public GameObject stars0;
	public GameObject stars1;
	public GameObject stars2;
	public GameObject stars3;
	
	void Start () {
	
		CheckProgression();
	}

	public void CheckProgression() {
		
		// A missing key reads as 0, so the overlay shows. A later call cannot hide it.
		if(PlayerPrefs.GetInt("level19Unlocked") == 0){
		
			locked.SetActive(true);
			
		}
		
		//1 star
		if(PlayerPrefs.GetInt("level19Time") <= 90 && PlayerPrefs.GetInt("level19Time") > 60){
			
			// Times from 61 to 90 give one star. Past 90 all branches are skipped and the stars
			// stay as placed in the scene.
			stars0.SetActive(false);
			stars1.SetActive(true);
			stars2.SetActive(false);
			stars3.SetActive(false);
			
		//2 stars
		}else if(PlayerPrefs.GetInt("level19Time") <= 60 && PlayerPrefs.GetInt("level19Time") > 45){
			
			stars0.SetActive(false);
			stars1.SetActive(false);
			stars2.SetActive(true);
			stars3.SetActive(false);
			
		//3 stars
		}else if(PlayerPrefs.GetInt("level19Time") <= 45){
			
			// Example: 45 lands here, and so does 0 when no time is stored.
			stars0.SetActive(false);
			stars1.SetActive(false);
			stars2.SetActive(false);
			stars3.SetActive(true);

		}
		
	}
	
	
	public void OnPointerClick (PointerEventData data){
		
		// Only a stored 1 lets the click load the level.
		if( PlayerPrefs.GetInt("level19Unlocked") == 1 ){
			careerMenu.GetComponent<Career>().Loadlevel19();	
		}
	
	}
	
	
}
