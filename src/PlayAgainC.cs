/*
 * Main-menu button. A click on the object named "Main menu" resets the starfield particle speed,
 * hides the ad banner, and restores the shared score, achievement and career values to their
 * starting state. It then reloads scene 0.
 */
using UnityEngine;

public class PlayAgainC : MonoBehaviour
{
	public GameObject admob;
	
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
		//main menu
		if (name == "Main menu") 
		{

			//stop particlespeed increase
			var speedFX = GameObject.Find ("Starfield");			
			// If no Starfield object exists, the speed reset is skipped.
			if(speedFX)
			{
				speedFX.GetComponent<ParticleSpeed>().ResetSpeed();
			}
			
			GameFlowC.gameState = "main menu";

			//destroys camera		
			var mainCamera = GameObject.Find("Main Camera");
			if(mainCamera)
			{
				Destroy (mainCamera);
			}
			
			
			admob.GetComponent<GoogleMobileAdsDemoScript>().HideBanner();

			//reset game values		
			ScoreC.balls = 3;
			ScoreC.extraBalls = 0;
			ScoreC.scoreMultiplier = 1;
			ScoreC.totalScore = 0;
			ScoreC.levelScore = 0;
			ScoreC.levelScoreTotal = 0;
			ScoreC.timeBonus = 2000;
			ScoreC.levelTime = 0;
			ScoreC.ballsLost = 0;
			ScoreC.blocksDropped = 0;
			
			AchievementsC.levelsCompleted = 0;
			AchievementsC.ballCount = 0;
			
			Career.careerMode = 0;
			
			// The resets above must happen before this call, because static fields keep their
			// values across a scene load while scene objects do not.
			Application.LoadLevel(0);
			
		}		
		
		
	}	




	
}
