using UnityEngine;

/// <summary>
/// A level button: shows its lock state by colour and, when unlocked, starts level 1.
/// </summary>
public class Level01 : MonoBehaviour 
{
	public GameObject level01;
	public Transform spawnLocation;
	
	//sound
	public AudioClip buttonSound;
	
	public GameObject careerMenu;
	public GameObject admob;
	public GameObject hud;
	
	public GameObject timer;
	// Use this for initialization
	void Start () 
	{
		//init unlock status
		if(Career.level01Unlocked == 0)
		{
			// Only the values 0 and 1 are handled; any other value keeps the material's colour.
			renderer.material.color = new Color32(50, 50, 50, 1); 
		}
		
		if(Career.level01Unlocked == 1)
		{
			renderer.material.color = new Color32(0, 223, 255, 1); 
		}
	}
	
	// Update is called once per frame
	void Update () 
	{

	}
	
	void OnMouseDown()
	{
		// Clicks are ignored while locked, and the check on the name guards against the script
		// sitting on another object.
		if(this.name == "level01" && Career.level01Unlocked == 1)
		{
			//ADMOB
			admob.GetComponent<GoogleMobileAdsDemoScript>().HideBanner();
			
			// The timer is restarted before the state changes to "playing" and the level is
			// spawned.
			timer.GetComponent<TimerC>().restartTimer();

			// Changing the state to "playing" lets Escape pause the level.
			GameFlowC.gameState = "playing";
			audio.PlayOneShot(buttonSound);
			
			careerMenu.SetActive(false);
			hud.SetActive(true);
			
			// Each click makes a new instance, and nothing here removes the old one.
			Instantiate(level01, spawnLocation.position, spawnLocation.rotation);
			
			//set current level
			Career.currentLevel = 1;
		}//END onclick. unlocked
	}//END onmousedown
}//END level01C
