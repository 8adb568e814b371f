using UnityEngine;

public class SettingsButtonC : MonoBehaviour
{
	public GameObject mainMenu;
	public GameObject settingsMenu;
	
	// Use this for initialization
	void Start () 
	{
	
	}
	
	// Update is called once per frame
	void Update () 
	{
	
	}
	
	void OnMouseDown()
	{
		//settings				
		if (name == "Settings") 
		{
			//open settings screen
			mainMenu.SetActive(false);
			settingsMenu.SetActive(true);
			GameFlowC.gameState = "settings";
			
			
          
		}		
		
		
	}	




	
}
