/*
 * On a click, if the game state is paused, it restores normal time, marks play as resumed and
 * hides the pause menu.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class ButtonResume : MonoBehaviour, IPointerClickHandler{
	public GameObject pauseMenu;
	// Use this for initialization
	void Start () {
	
	}

	public void OnPointerClick(PointerEventData data){
		if (GameFlowC.gameState == "paused") {
			Time.timeScale = 1f;
			GameFlowC.gameState = "playing";
			pauseMenu.SetActive (false);
		}
	}	
}
