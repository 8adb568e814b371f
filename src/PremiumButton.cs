using UnityEngine;

public class PremiumButton : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	void OnMouseDown()
	{
		
		//downloads premium version
		if (name == "Premium") 
		{
			// Opens the Play Store page of the premium version.
			Application.OpenURL ("market://details?id=com.Cytetia.FlipnoidPinballPremium");
		}
		
		
	}
}
