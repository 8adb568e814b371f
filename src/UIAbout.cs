/*
 * On a click, this UI element opens the info screen: it hides the main menu, shows the info menu
 * and sets the shared game state to "info".
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class UIAbout : MonoBehaviour, IPointerClickHandler {
	
	
	public GameObject mainMenu;
	public GameObject infoMenu;
	// Use this for initialization
	void Start () {
	
	}
	
	

	

	public void OnPointerClick(PointerEventData data)
	{
		//open info screen
		mainMenu.SetActive(false);
		infoMenu.SetActive(true);
		GameFlowC.gameState = "info";
			  
	}

	

	
}
