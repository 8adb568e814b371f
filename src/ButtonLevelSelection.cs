/*
 * Returns from the level-complete screen to the career level list. The click swaps the
 * level-complete music for game music, hides the banner, sets the game state, clears kept objects,
 * resets every score counter including the running total, and then hides the result UI and HUD
 * before showing the career menu.
 */
using UnityEngine;
using UnityEngine.EventSystems;


public class ButtonLevelSelection : MonoBehaviour , IPointerClickHandler {

	public GameObject levelComplete;
	public GameObject careerMenu;
	public GameObject Hud;
	public GameObject admob;
	public GameObject objectDestroyer;
	
	public GameObject gameMusic;

	// Use this for initialization
	void Start () {
	

	}
	


	
	public void OnPointerClick (PointerEventData data){
		
		
		// The level-complete music is found by its clone name and removed, so it does not overlap
		// the new game music.
		GameObject levelCompleteMusic = GameObject.Find("Music_levelcomplete(Clone)");
		if(levelCompleteMusic){
			Destroy(levelCompleteMusic);
		}
		
		// Game music is only spawned when the music setting is on.
		if(SettingsC.music) Instantiate(gameMusic, transform.position, transform.rotation);
		
		admob.GetComponent<GoogleMobileAdsDemoScript>().HideBanner();
		GameFlowC.gameState = "level select";
		
			//prevent memory leak
		objectDestroyer.GetComponent<ObjectDestroyerC>().removeIndestructibles();
		
		// The total is zeroed too, so a new run starts at 0, with the time bonus back at 2000 and
		// the multiplier at 1.
		ScoreC.totalScore = 0;
		ScoreC.levelScore = 0;
		ScoreC.levelScoreTotal = 0;
		ScoreC.timeBonus = 2000;
		ScoreC.levelTime = 0;
		ScoreC.scoreMultiplier = 1;		
		ScoreC.extraBalls = 0;
		DisplayCountScoreC.startCount = false;
		
		//hide level complete ui
		levelComplete.SetActive(false);
		
		//hide hud
		Hud.SetActive(false);
		
		// The career menu is shown last, after the level-complete UI and HUD are hidden.
		careerMenu.SetActive(true);

	}
}
