using UnityEngine;

/// <summary>
/// Holds the run's scores, counters and time as statics, shared by all scripts and kept across
/// scene loads.
/// </summary>
public class ScoreC : MonoBehaviour {
	
	public static int highScore;
	public static int totalScore;
	public static int levelScoreTotal;
	public static int levelScore;
	public static float countScore;
	public static int totalTime;
	public static int levelTime;
	/// <summary>
	/// Starting time bonus, reduced by 19 per second when a level ends.
	/// </summary>
	public static int timeBonus=2000;
	
	//number of extraballs at level start
	public static int extraBalls;
	public static int balls=3;
	public static int scoreMultiplier=1;	
	
	public static int ballsLost;
	public static int blocksDropped;


	// Use this for initialization
	void Start () 
	{
	}
	
	// Update is called once per frame
	void Update () 
	{		
	}
	
	public void ScoreCount() {
		
		if (ScoreC.totalScore > ScoreC.countScore)
		{
			// One step a call, so countScore counts up over the frames it is called in.
			ScoreC.countScore += 1 * Time.deltaTime;
			
			Debug.Log ((int) ScoreC.countScore);
		}		
	}
}
