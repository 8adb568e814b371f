using UnityEngine;

public class ToggleMusicButtonC : MonoBehaviour
{

	
	// Use this for initialization
	void Start () 
	{        
	
	}
	
	// Update is called once per frame
	void Update () 
	{
		// The label is refreshed every frame from the static flag, so it also follows changes made
		// elsewhere.
		if (SettingsC.music) {
			GetComponent<TextMesh> ().text = "MUSIC: ON";
		}
		if (!SettingsC.music) {
			GetComponent<TextMesh> ().text = "MUSIC: OFF";
		}
	}
	
	void OnMouseDown()
	{
		//toggle music
		if (name == "Toggle music") 
		{
			var settings = GameObject.Find ("Settings");
			if(settings){
				settings.GetComponent<SettingsC>().ToggleMusic();
			}
			
		}
		
		
	}	


}
