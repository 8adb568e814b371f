using UnityEngine;
using GooglePlayGames;

/// <summary>
/// On-screen buttons for testing leaderboard, score and achievement calls on Android.
/// </summary>
public class GooglePlayServiceDebug : MonoBehaviour 
{
	// Use this for initialization
	void Start () 
	{
 
	}
	
	// Update is called once per frame
	void Update ()
	{
	}
	
	void OnGUI()
	{
		// Android TEST
		if(GUI.Button(new Rect(150, 100, 250, 50),"SHOW LEADERBOARDS"))
		{
			((PlayGamesPlatform) Social.Active).ShowLeaderboardUI("YOUR_TEST_LEADERBOARD_ID");
		}
		
		// Reports a fixed score of 12345, and the result callback is ignored.
		if(GUI.Button(new Rect(150, 150, 250, 50),"SUBMIT TEST HIGHSCORE"))
		{
			Social.ReportScore(12345, "YOUR_TEST_LEADERBOARD_ID", (bool success) => {

			});//END REPORT SCORE
		}//END SUBMIT SCORE
		
		if(GUI.Button(new Rect(150, 200, 250, 50),"SHOW ACHIEVEMENTS"))
		{
			Social.ShowAchievementsUI();
		}

		if(GUI.Button(new Rect(150, 250, 250, 50),"UNLOCK ACHIEVEMENT 1"))
		{
			// A progress value of 100.0 means fully unlocked in the Social API.
			Social.ReportProgress("YOUR_ACHIEVEMENT_ID", 100.0, (bool success) => {

			});//END REPORT score
		}//END submit achievement 1
	}
}
