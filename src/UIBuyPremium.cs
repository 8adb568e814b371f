/*
 * On a click, opens the premium app's store page through a market URL, as PremiumButton does for
 * clicks on its collider.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class UIBuyPremium : MonoBehaviour, IPointerClickHandler {

	// Use this for initialization
	void Start () {
	
	}
	
	

	

	public void OnPointerClick(PointerEventData data)
	{
		Application.OpenURL ("market://details?id=com.Cytetia.FlipnoidPinballPremium");	
	}

	

	
}
