/*
 * On a click, this UI element opens the game's Facebook page with Application.OpenURL.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class UIFacebook : MonoBehaviour, IPointerClickHandler
{	
	// Use this for initialization
	void Start () {
	
	}
	
	public void OnPointerClick(PointerEventData data)
	{		
        Application.OpenURL("https://www.facebook.com/Flipnoid"); 
	}	
}
