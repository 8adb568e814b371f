using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class ButtonPlayStore : MonoBehaviour  , IPointerClickHandler {

	public Button button;
	
	// Use this for initialization
	void Start () {
	
	}
	
	//open the store page
	public void OnPointerClick (PointerEventData data){
		

		Application.OpenURL("market://details?id=com.Cytetia.FlipnoidPinballPremium");

			
	}
}
