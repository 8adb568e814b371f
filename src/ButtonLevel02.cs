/*
 * Start sets level 02's lock and star objects from PlayerPrefs, and a click loads the level
 * through careerMenu's Career component.
 */
using UnityEngine;
using UnityEngine.UI; //needed for referencing buttons
using UnityEngine.EventSystems; //mandatory to handle button events

public class ButtonLevel02 : MonoBehaviour, IPointerClickHandler
{

		public GameObject careerMenu;
		public Button button;
		public GameObject locked;
		public GameObject stars0, stars1, stars2, stars3;

		// Use this for initialization
		void Start ()
		{
			CheckProgression ();
		}

    /*
		Check level times to display stars
		*/
		public void CheckProgression ()
		{
				// With no saved flag GetInt gives 0, so locked is shown.
				if (PlayerPrefs.GetInt ("level02Unlocked") == 0) {
						locked.SetActive (true);
				}
				// Example: time 75 meets 90 ≥ 75 > 60 for one star; time 91 or more matches no
				// branch and leaves the stars as set in the scene.
				if (PlayerPrefs.GetInt ("level02Time") <= 90 && PlayerPrefs.GetInt ("level02Time") > 60) {
						stars0.SetActive (false);
						stars1.SetActive (true);
						stars2.SetActive (false);
						stars3.SetActive (false);
				} else if (PlayerPrefs.GetInt ("level02Time") <= 60 && PlayerPrefs.GetInt ("level02Time") > 45) {
						stars0.SetActive (false);
						stars1.SetActive (false);
						stars2.SetActive (true);
						stars3.SetActive (false);
				} else if (PlayerPrefs.GetInt ("level02Time") <= 45) {
						stars0.SetActive (false);
						stars1.SetActive (false);
						stars2.SetActive (false);
						stars3.SetActive (true);
				}
		}

		//pointer click event
		public void OnPointerClick (PointerEventData data)
		{
				// Only a stored value of exactly 1 loads; other values ignore the click.
				if (PlayerPrefs.GetInt ("level02Unlocked") == 1) {
						careerMenu.GetComponent<Career> ().Loadlevel02 ();
				}
		}
}
