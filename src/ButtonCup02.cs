using UnityEngine;
using UnityEngine.UI; //needed for referencing buttons
using UnityEngine.EventSystems; //mandatory to handle button events

public class ButtonCup02 : MonoBehaviour, IPointerClickHandler
{
		public Button button;
		public GameObject cup1LevelSelect;
		public GameObject cup2LevelSelect;
		public GameObject cup3LevelSelect;
		public GameObject cup4LevelSelect;
	
		// Use this for initialization
		void Start ()
		{
		}

		//pointer click event
		public void OnPointerClick (PointerEventData data)
		{
				// Shows only this cup's level select and hides the other three, so exactly one
				// panel is active after the click.
				cup1LevelSelect.SetActive (false);
				cup2LevelSelect.SetActive (true);
				cup3LevelSelect.SetActive (false);
				cup4LevelSelect.SetActive (false);
		}
}
