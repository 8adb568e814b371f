/*
 * Handles a click that replays the current level. It clears the level's objects, takes this
 * attempt's points back out of the total and resets the per-level score, bonus and ball counters.
 * It then refreshes the displays, restarts the timer and level, hides both menus and unpauses
 * time.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class ButtonRestartLevel : MonoBehaviour,IPointerClickHandler {
	public GameObject levelComplete;
	public GameObject careerMenu;
	public GameObject admob;
	public GameObject timer;
	public GameObject objectDestroyer;
	public GameObject gameMusic;
	public GameObject pauseMenu;
	public GameObject displayBalls;


	// Use this for initialization
	void Start () {

	}

	public void OnPointerClick(PointerEventData data){
		admob.GetComponent<GoogleMobileAdsDemoScript> ().HideBanner ();
		GameFlowC.gameState = "playing";
		objectDestroyer.GetComponent<ObjectDestroyerC>().removeIndestructibles ();
		objectDestroyer.GetComponent<ObjectDestroyerC>().removeHexagons ();
		objectDestroyer.GetComponent<ObjectDestroyerC>().RemoveBalls ();
		// Subtracting levelScoreTotal before it is zeroed removes only this attempt's points. In
		// the reverse order the subtraction would take away nothing.
		ScoreC.totalScore -= ScoreC.levelScoreTotal;
		ScoreC.levelScore = 0;
		ScoreC.levelScoreTotal = 0;
		ScoreC.timeBonus = 2000;
		ScoreC.levelTime = 0;
		// The score display is found by name and may be missing, so it is refreshed only when
		// found.
		GameObject score = GameObject.Find ("displayScore");
		if (score) {
			score.GetComponent<DisplayScoreC> ().updateScoreDisplay ();
		}

		ScoreC.scoreMultiplier = 1;
		ScoreC.extraBalls = 0;
		ScoreC.balls = 3;
		displayBalls.GetComponent<DisplayBallsC> ().updateBallDisplay ();

		timer.GetComponent<TimerC>().restartTimer ();
		DisplayCountScoreC.startCount = false;
		careerMenu.GetComponent<Career> ().RestartLevel ();
		levelComplete.SetActive (false);
		pauseMenu.SetActive (false);
		Time.timeScale = 1f;
	}
}
