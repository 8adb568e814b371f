using UnityEngine;

/// <summary>
/// Sits where blocks fall out of play; removes them and, when the last scoring block is gone, runs
/// the whole level-complete sequence.
/// </summary>
public class ObjectDestroyerC : MonoBehaviour
{
	
	public GameObject levelCompleteMusic;
	public GameObject levelCleared;
	public GameObject admob;
	public GameObject achievements;
	public GameObject hud;
	public GameObject timer;
	public GameObject career;
	
	public GameObject stars0;
	public GameObject stars1;
	public GameObject stars2;
	public GameObject stars3;
 
	public int levelObjective;
	
	public GameObject[] indestructibles;
	public GameObject[] hexagons;

	
	// Use this for initialization
	void Start () 
	{
	
	}
	
	// Update is called once per frame
	void Update () 
	{
	
	}
	
	//destroys hexagons for levelCompleted
	void OnCollisionEnter (Collision collision)
	{
				
		//hexagon passed
		if (collision.gameObject.tag == "Score") 
		{			
				//destroy object			
				Destroy (collision.gameObject);	
				// Counts every scoring block removed across the run, for statistics.
				ScoreC.blocksDropped++;
				
				//count score parts, no score parts -> level completed
				CheckObjective();
				levelObjective --;
				collision.gameObject.tag = "Untagged";
				
				//if no more score, level completed
				if(levelObjective < 1) 		
				{	
					// Restores normal speed in case the slow-motion power-up or a pause left it
					// changed.
					Time.timeScale = 1.0f;
				
		
					//removes splash screen music
					var splashMusic = GameObject.Find ("Music(Clone)");					
					if(splashMusic) 
					{
						Destroy(splashMusic);
					}
					
					//play levelcompletemusic
					if (SettingsC.music) 
					{
						Instantiate(levelCompleteMusic, transform.position, transform.rotation);
					}	
					
					
					//destroys balls
					RemoveBalls();
					
					
					//gets information of total levels completed
					AchievementsC.levelsCompleted ++;
					
					
					//shows banner
					admob.GetComponent<GoogleMobileAdsDemoScript>().ShowBanner();

					
					//last objective hit -> level completed, update scores and show menu
					GameFlowC.gameState = "level completed";					
					levelCleared.SetActive(true);
					
					

					//stop timer
					timer.GetComponent<TimerC>().stopTimer();
					
					//add time bonus, -19 points for every second
					ScoreC.timeBonus = ScoreC.timeBonus - ScoreC.levelTime*19;
					// Clamps a negative bonus to zero so a slow finish never lowers the score.
					if (ScoreC.timeBonus < 1)
					{						
						ScoreC.timeBonus = 0;
					}
					
					//add timebonus to score
					//levelscore = score + timebonus
					ScoreC.levelScoreTotal = ScoreC.levelScore + ScoreC.timeBonus;
					
					//update score
					ScoreC.totalScore = ScoreC.totalScore + ScoreC.timeBonus;

					
					//start displaying time bonus
					DisplayCountScoreC.startCount = true;					
					
					
					//update achievements					
					achievements.GetComponent<AchievementsC>().CheckAchievements();


					//update career mode					
					career.GetComponent<Career>().LevelComplete();
					
					//update stars, level1=90sec, level2=60sec, level3=45sec
					if(ScoreC.levelTime <= 90 && ScoreC.levelTime > 60){
						stars0.SetActive(false);
						stars1.SetActive(true);
						stars2.SetActive(false);
						stars3.SetActive(false);
					}
					
					if(ScoreC.levelTime <= 60 && ScoreC.levelTime > 45){
						stars0.SetActive(false);
						stars1.SetActive(false);
						stars2.SetActive(true);
						stars3.SetActive(false);
					}					
					
					if(ScoreC.levelTime <= 45 ){
						stars0.SetActive(false);
						stars1.SetActive(false);
						stars2.SetActive(false);
						stars3.SetActive(true);

					}					


				}
		}
		
		//indestructible passed
		if (collision.gameObject.tag == "Indestructible") 
		{			
				//destroy object			
				Destroy (collision.gameObject);		
		}		
	}
	
	//counts hexagons with tag "Score"
	void CheckObjective()
	{
		// Counts all objects tagged Score in the scene, not only this level's.
		GameObject[] objective = GameObject.FindGameObjectsWithTag("Score");		
		levelObjective = objective.Length;
	}
	
	//destroys all balls
	public void RemoveBalls(){		
		GameObject[] balls= GameObject.FindGameObjectsWithTag("Ball");
		for(var i = 0; i < balls.Length; i++)
		{
			Destroy(balls[i]);
		}
	}
	
	//destroys extraballs
	public void RemoveExtraBalls(){
		GameObject[] extraBalls= GameObject.FindGameObjectsWithTag("ExtraBall");
		for(var i = 0; i < extraBalls.Length; i++)
		{
			Destroy(extraBalls[i]);
		}
	}	
	
	//removes lava hexagons
	public void removeIndestructibles(){
		//removes indestructible blocks
		indestructibles = GameObject.FindGameObjectsWithTag ("Indestructible");
		for(var i = 0; i < indestructibles.Length; i++)
		{
			Destroy(indestructibles[i]);
		}
	}
	
	//removes hexagons for random mode
	public void removeHexagons(){
		//removes all score hexagons
		hexagons = GameObject.FindGameObjectsWithTag ("Score");
		for(var i = 0; i < hexagons.Length; i++)
		{
			Destroy(hexagons[i]);
		}
	}
	

}
