/*
 * On a click, opens the achievements screen through Unity's Social API for the active platform.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class UIAchievements : MonoBehaviour, IPointerClickHandler {
	
	// Use this for initialization
	void Start () {
	
	}
	
	

	

	public void OnPointerClick(PointerEventData data)
	{

		Social.ShowAchievementsUI();       
	}


}
