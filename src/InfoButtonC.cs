using UnityEngine;

/// <summary>
/// Opens the info panel from the main menu.
/// </summary>
public class InfoButtonC : MonoBehaviour 
{
	public GameObject mainMenu;
	public GameObject infoMenu;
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
		//info button
		if(this.name == "Info")
		{	
			mainMenu.SetActive(false);
			infoMenu.SetActive(true);
			// Setting this state lets Escape in GameFlowC close the info panel and return to the
			// main menu.
			GameFlowC.gameState = "info";
		}//END info button pressed
	}//END on mouse down
}//END  class
