using UnityEngine;

public class RestartButtonC : MonoBehaviour
{
	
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
		//restart button
		if (name == "Restart") 
		{
			GameFlowC.gameState = "main menu";
			
			//destroys camera			
			var mainCamera = GameObject.Find("Main Camera");
			if(mainCamera)
			{
				Destroy (mainCamera);
			}
			
			// Restores normal speed before reloading, since the pause menu sets timeScale to 0 and
			// it persists across scene loads.
			Time.timeScale = 1.0f;
			
			// Clears career mode so the reloaded main menu starts outside a career run.
			Career.careerMode = 0;
			Application.LoadLevel(0);
          
		}		
		
		
	}	




	
}
