using UnityEngine;

public class SaveGooglePlayHighscore : MonoBehaviour
{
	// Use this for initialization
	void Start () 
	{
	
	}
	
	// Update is called once per frame
	void Update () 
	{
	
	}
	
	void OnMouseDown()
	{
		
		//highscore button
		if (name == "Save Google Highscore") 
		{
			Debug.Log ("highscore button pressed");
			viewHighscores();
		
		}		
		
		
	}	

	/// <summary>
	/// Submits the static highScore; the result of the report is ignored.
	/// </summary>
	void saveHighscore()
	{
		Social.ReportScore (ScoreC.highScore, "YOUR_LEADERBOARD_ID", (bool success) => {
		});
	}

	void viewHighscores()
	{
		((GooglePlayGames.PlayGamesPlatform) Social.Active).ShowLeaderboardUI("YOUR_LEADERBOARD_ID");
	}


	
}
