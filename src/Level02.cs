using UnityEngine;

/// <summary>
/// The level 2 button shows its lock state the same way as level 1.
/// </summary>
public class Level02 : MonoBehaviour 
{
	public GameObject level02;
	public Transform spawnLocation;
	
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
		// Only spawns the level. Unlike Level01, it does not change the game state, timer, HUD,
		// menu, banner or current level.
		if(this.name == "level02" && Career.level02Unlocked == 1)
		{
			GameObject level02Instance = Instantiate(level02, spawnLocation.position, spawnLocation.rotation) as GameObject;
		}//END onclick. unlocked
	}//END onmousedown
}//END level02
