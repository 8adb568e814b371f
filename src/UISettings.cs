/*
 * On a click, this UI element opens the settings screen: it hides the main menu, shows the
 * settings menu and sets the shared game state to "settings", as SettingsButtonC does for collider
 * clicks.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class UISettings : MonoBehaviour, IPointerClickHandler {
	
	
	public GameObject mainMenu;
	public GameObject settingsMenu;
	
	// Use this for initialization
	void Start () {
	
	}
	
	

	

	public void OnPointerClick(PointerEventData data)
	{
		//open settings screen
		mainMenu.SetActive(false);
		settingsMenu.SetActive(true);
		GameFlowC.gameState = "settings";
		
		
	
	}

	

	
}
