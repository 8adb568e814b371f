/*
 * Runs the game's state machine each frame, using the static string gameState, which menu and
 * level scripts also write. When ScoreC.balls and ScoreC.extraBalls both drop to zero or below, it
 * shows the banner, stops the timer, reports the high score, and swaps the HUD for the game-over
 * panel. It also keeps ScoreC.highScore at least as high as totalScore. The Escape key steps back
 * one state: it pauses or resumes through Time.timeScale, closes a submenu to the main menu, or
 * quits from the main menu.
 */
using UnityEngine;

public class GameFlowC : MonoBehaviour 
{
	//game states
	public static string gameState = "main menu";
	
	//gameobjects
	public GameObject gameOver;
	public GameObject mainMenu;
	public GameObject careerMenu;
	public GameObject highscores;
	public GameObject settings;
	public GameObject infoMenu;
	public GameObject mainMenuButton;

	public GameObject admob;
	
	public GameObject timer;
	public GameObject hud;
	
	public bool scoreAdded = false;
	
	void Start ()
	{
 
	}
	
	/// <summary>
	/// Reports ScoreC.highScore through Unity's Social API; the callback ignores whether the report
	/// succeeded.
	/// </summary>
	void saveHighscore()
	{
		Social.ReportScore(ScoreC.highScore, "YOUR_LEADERBOARD_ID", (bool success) => {
		});//END REPORT SCORE
	}
	
	void Update ()
	{
		//gameover
		if(ScoreC.balls <= 0 && ScoreC.extraBalls <= 0)
		{
			admob.GetComponent<GoogleMobileAdsDemoScript>().ShowBanner();
			timer.GetComponent<TimerC>().stopTimer();
			saveHighscore();
			gameOver.SetActive(true);
			hud.SetActive(false);
			gameState = "gameover";
		}
		
		//high score
		if(ScoreC.totalScore > ScoreC.highScore)
		{
			ScoreC.highScore = ScoreC.totalScore;
		}
		
		//ESCAPE BUTTON
		if(Input.GetKeyDown(KeyCode.Escape))
		{
			Debug.Log("ESC in gamestate: "  + gameState);

			//PLAY
			if(gameState == "playing")
			{
				settings.SetActive(true);
				mainMenuButton.SetActive(true);
				// A timeScale of 0 freezes physics and time-scaled motion, but Update keeps
				// running, so Escape can still resume.
				Time.timeScale = 0;

				gameState = "paused";
			}//END pause
			
			//UNPAUSE
			else if(gameState == "paused")
			{
				settings.SetActive(false);
				mainMenuButton.SetActive(false);
				Time.timeScale = 1;

				gameState = "playing";
			}//END unpause
			
			//SETTINGS
			else if(gameState == "settings")
			{
				settings.SetActive(false);
				mainMenu.SetActive(true);
				gameState = "main menu";
			}//END settings
			
			//INFO
			else if(gameState == "info")
			{
				infoMenu.SetActive(false);
				mainMenu.SetActive(true);
				gameState = "main menu";
			}//END info
			
			//HIGHSCORES
			else if(gameState == "highscores")
			{
				highscores.SetActive(false);
				mainMenu.SetActive(true);
				gameState = "main menu";
			}//END highscores
			
			//career
			else if(gameState == "level select")
			{
				careerMenu.SetActive(false);
				mainMenu.SetActive(true);
				gameState = "main menu";
			}//END career
			//gameover: nothing to do
			else if(gameState == "gameover" || gameState == "level completed")
			{
			}
			else if(gameState == "main menu")
			{
				// Quit only takes effect in a built player.
				Application.Quit();
			}
		}//END ESCAPE button pressed
	}//END UPDATE
}//END CLASS
