/*
 * Play button for the main menu. A click on the object named "Play" hides the banner and prepares
 * the career menu's times and ratings. It then swaps the main menu for the career menu, plays a
 * click sound, and resets the shared score and achievement values for a new game.
 */
using UnityEngine;

public class PlayC : MonoBehaviour
{
	public AudioClip buttonSound;
	public GameObject mainMenu;
	public GameObject admob;
	public GameObject careerMenu;
	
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
		
		//play
		if (name == "Play") 
		{			
			admob.GetComponent<GoogleMobileAdsDemoScript>().HideBanner();
			
			careerMenu.GetComponent<Career>().SetDefaultTimes();
			careerMenu.GetComponent<Career>().CheckRatings();
			
			
			
			GameFlowC.gameState = "level select";		
			Debug.Log ("gamestate = level select");
			// audio is the legacy shortcut to this object's AudioSource component.
			audio.PlayOneShot(buttonSound);
			mainMenu.SetActive(false);
			careerMenu.SetActive(true);
			
			
			
			//resets game values
			ScoreC.balls = 3;
			ScoreC.extraBalls = 0;
			ScoreC.scoreMultiplier = 1;
			ScoreC.totalScore = 0;
			ScoreC.levelScore = 0;
			ScoreC.levelScoreTotal = 0;
			// This is the full bonus before deduction; ObjectDestroyerC subtracts 19 per second of
			// levelTime at level end, so 40 seconds leaves 2000 - 760 = 1240.
			ScoreC.timeBonus = 2000;
			ScoreC.levelTime = 0;
			ScoreC.ballsLost = 0;
			ScoreC.blocksDropped = 0;
			
			
			//resets achievement values
			AchievementsC.levelsCompleted = 0;
			AchievementsC.ballCount = 0;

		}		
		
		
	}	




	
}
