using UnityEngine;
using UnityEngine.EventSystems;

public class ButtonMainMenu : MonoBehaviour  , IPointerClickHandler{

	// Use this for initialization
	void Start () {
	
	}

	public void OnPointerClick (PointerEventData data){
		
		GameFlowC.gameState = "main menu";
		
		GameObject mainCamera = GameObject.Find("Main Camera");
		if(mainCamera){
			Destroy(mainCamera);
		}
		
		// Time.timeScale carries over scene loads, so a paused game would stay frozen in the menu
		// without this reset.
		Time.timeScale = 1;
		
		//if careermode active return to main menu
		Career.careerMode = 0;
		
		// Scene 0 in the build settings is loaded as the main menu.
		Application.LoadLevel(0);

	}
}
