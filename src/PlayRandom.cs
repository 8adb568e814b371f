/*
 * Random-mode button. A click on the object named "Random" hides the banner and restarts the level
 * timer. It then shows the HUD in place of the main menu and asks LevelsC to spawn one random
 * unplayed level. After that it resets the shared score and achievement values.
 */
using UnityEngine;

public class PlayRandom : MonoBehaviour
{
	public AudioClip buttonSound;
	public GameObject mainMenu;
	public GameObject admob;
	public GameObject hud;
	public GameObject timer;
	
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
		if (name == "Random") 
		{			
			admob.GetComponent<GoogleMobileAdsDemoScript>().HideBanner();
			
			//start timer
			timer.GetComponent<TimerC>().restartTimer();

			//load game
			GameFlowC.gameState = "playing";		
			Debug.Log ("gamestate = playing");
			audio.PlayOneShot(buttonSound);
			mainMenu.SetActive(false);
			hud.SetActive(true);
			
			// A level is spawned only if an object named Levels exists; otherwise the HUD appears
			// with no level.
			var levels = GameObject.Find ("Levels");			
			
			if(levels) 
			{
				levels.GetComponent<LevelsC>().LoadRandom();				
				
			}						
			
			
			//resets game values
			ScoreC.balls = 3;
			ScoreC.extraBalls = 0;
			ScoreC.scoreMultiplier = 1;
			ScoreC.totalScore = 0;
			ScoreC.levelScore = 0;
			ScoreC.levelScoreTotal = 0;
			// Same starting values as declared in ScoreC: 3 balls, multiplier 1 and a time bonus
			// of 2000.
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
