/*
 * Starts the next career level from the level-complete screen. It swaps the level-complete music
 * for game music, hides the banner, sets the state to playing, clears kept objects, resets the
 * per-level score fields and the timer, hides the result UI, and finally asks Career to load the
 * next level.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class ButtonNextLevel : MonoBehaviour , IPointerClickHandler {
	
	public GameObject levelComplete;
	public GameObject careerMenu;
	public GameObject admob;
	public GameObject timer;
	public GameObject objectDestroyer;
	public GameObject gameMusic;
	// Use this for initialization
	void Start () {
	
		
		
	}
	
	//start the next level
	public void OnPointerClick (PointerEventData data){
		
		// The level-complete music is looked up by its clone name and destroyed before any new
		// music is spawned.
		GameObject levelCompleteMusic = GameObject.Find("Music_levelcomplete(Clone)");
		if(levelCompleteMusic){
			Destroy(levelCompleteMusic);
		}
		
		if(SettingsC.music) Instantiate(gameMusic, transform.position, transform.rotation);
		
		admob.GetComponent<GoogleMobileAdsDemoScript>().HideBanner();
		
		//game
		GameFlowC.gameState = "playing";
		
			//prevent memory leak
		objectDestroyer.GetComponent<ObjectDestroyerC>().removeIndestructibles();
		
		//scores

		ScoreC.levelScore = 0;
		// The per-level values reset, but totalScore is left as is, so the run total carries into
		// the next level.
		ScoreC.levelScoreTotal = 0;
		ScoreC.timeBonus = 2000;
		ScoreC.levelTime = 0;
		ScoreC.scoreMultiplier = 1;		
		ScoreC.extraBalls = 0;
		
		//timer
		timer.GetComponent<TimerC>().restartTimer();
		// The timer is restarted and the score count display stopped before the next level begins.
		DisplayCountScoreC.startCount = false;
		//hide level complete ui
		levelComplete.SetActive(false);
		
		// This runs last, so the next level loads with scores, timer and UI already reset.
		careerMenu.GetComponent<Career>().LoadNextLevel();

	}
}
