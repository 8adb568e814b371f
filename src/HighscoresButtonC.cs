using UnityEngine;

public class HighscoresButtonC : MonoBehaviour 
{
	//sound
	public AudioClip buttonSound;
	
	public GameObject mainMenu;
 
	public GameObject admob;
	// Use this for initialization
	void Start () 
	{
 
	}
	
	// Update is called once per frame
	void Update () 
	{

	}
	
	/// <summary>
	/// The script acts only on a collider named "Highscores", so the same script can sit on other
	/// objects and do nothing.
	/// </summary>
	void OnMouseDown()
	{
		
		//highscores button
		if(this.name == "Highscores")
		{	
			//open leaderboard
			((GooglePlayGames.PlayGamesPlatform) Social.Active).ShowLeaderboardUI("YOUR_LEADERBOARD_ID");
		}//END highscores button pressed
	}//END ONMOUSEDOWN
}//END CLASS
