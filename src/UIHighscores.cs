/*
 * On a click, opens the Google Play Games leaderboard; the cast throws InvalidCastException unless
 * Social.Active is a PlayGamesPlatform.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class UIHighscores : MonoBehaviour, IPointerClickHandler {
	
	// Use this for initialization
	void Start () {
	
	}
	
	

	

	public void OnPointerClick(PointerEventData data)
	{
		((GooglePlayGames.PlayGamesPlatform) Social.Active).ShowLeaderboardUI("YOUR_LEADERBOARD_ID");
	}

	

	
}
