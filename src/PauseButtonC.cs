using UnityEngine;

public class PauseButtonC : MonoBehaviour
{
	
	public GameObject pauseMenu;
	

	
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
		
		//pause button				
		if (name == "Pause") 
		{			
			//stop game
			GameFlowC.gameState = "paused";
			// A timeScale of zero freezes physics and the level timer; whatever closes the menu
			// has to set it back.
			Time.timeScale = 0f;
			pauseMenu.SetActive(true);

          
		}		
		
		
	}	




	
}
