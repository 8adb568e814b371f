using UnityEngine;

/// <summary>
/// The level 2 button shows its lock state the same way as level 1.
/// </summary>
public class Level02 : MonoBehaviour 
{
	public GameObject level02;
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
		if(Career.level02Unlocked == 0)
		{
			renderer.material.color = new Color32(50, 50, 50, 1); 
		}
		
		if(Career.level02Unlocked == 1)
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
		if(this.name == "level02" && Career.level02Unlocked == 1)
		{
			//ADMOB
			admob.GetComponent<GoogleMobileAdsDemoScript>().HideBanner();
			
			timer.GetComponent<TimerC>().restartTimer();
			GameFlowC.gameState = "playing";
			audio.PlayOneShot(buttonSound);
			
			careerMenu.SetActive(false);
			hud.SetActive(true);
			
			Instantiate(level02, spawnLocation.position, spawnLocation.rotation);
			
			//set current level
			Career.currentLevel = 2;
		}//END onclick. unlocked
	}//END onmousedown
}//END level02
