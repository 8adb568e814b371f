using UnityEngine;

public class ToggleSoundButtonC : MonoBehaviour
{

	
	// Use this for initialization
	void Start () 
	{        
	
	}
	
	// Update is called once per frame
	void Update () 
	{
		// The label is refreshed every frame from the static flag.
		if (SettingsC.sounds) {
			GetComponent<TextMesh> ().text = "SOUND: ON";
		}
		if (!SettingsC.sounds) {
			GetComponent<TextMesh> ().text = "SOUND: OFF";
		}
	}
	
	void OnMouseDown()
	{
		//toggle sound
		if (name == "Toggle sound") 
		{
			var settings = GameObject.Find ("Settings");
			if(settings){
				settings.GetComponent<SettingsC>().ToggleSound();
			}
			
		}
		
		
	}	


}
