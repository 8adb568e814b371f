/*
 * Shows the sound setting through two icons and, on click, toggles sound and music together
 * through SettingsC.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class ButtonVolume : MonoBehaviour,  IPointerClickHandler {
	public GameObject settings;
	public GameObject soundOn;
	public GameObject soundOff;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Checking every frame keeps the icons in step even when SettingsC.sounds is changed
		// somewhere other than this button.
		if (SettingsC.sounds == true) {
			soundOn.SetActive (true);
			soundOff.SetActive (false);
		}
		if (SettingsC.sounds == false) {
			soundOn.SetActive (false);
			soundOff.SetActive (true);
		}
	}

	public void OnPointerClick(PointerEventData data){
		settings.GetComponent<SettingsC> ().ToggleSound ();
		settings.GetComponent<SettingsC> ().ToggleMusic ();
	}


}
