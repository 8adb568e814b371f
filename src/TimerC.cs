/*
 * Level clock. Update adds frame time while the timer is on and formats the total into two-digit
 * minute and second strings for display. restartTimer zeroes the clock, and stopTimer copies whole
 * seconds into ScoreC.levelTime. slowTime halves the time scale for five seconds using a
 * coroutine.
 */
using UnityEngine;
using System.Collections;

public class TimerC : MonoBehaviour {

	public static float elapsedTime;
	public static string elapsedMinutes = string.Empty;
	public static string elapsedSeconds = string.Empty;
	
	private bool timerOn = true;
	
	public void restartTimer(){
		ScoreC.levelTime = 0;
		elapsedTime = 0;
		timerOn = true;
	}
	
	public void stopTimer(){
		// The cast truncates, so 59.9 seconds becomes 59.
		ScoreC.levelTime = (int)elapsedTime;
		Debug.Log ("Time stopped " + ScoreC.levelTime);
		
		//stop update time
		timerOn = false;
		
		
	}
	
	void Update () {
		
		// Time.deltaTime is scaled, so the clock runs at half speed during slow motion and stops
		// at timeScale 0.
		if(timerOn) elapsedTime += Time.deltaTime;
		// For example, 125.7 seconds gives "02" and "05".
		elapsedMinutes = Mathf.Floor(elapsedTime/60).ToString("00");	
		elapsedSeconds = Mathf.Floor(elapsedTime%60).ToString("00");
		
	}
	
	//slowmotion power up

	IEnumerator slowTimeDuration() {
		//wait 5 seconds
		yield return new WaitForSeconds (5);
		
		//resume normal speed
		Time.timeScale = 1.0f;
		DisplayTimerC.slowTime = false;
		
	}
	
	public void slowTime () {
		//start slowtime task
		Time.timeScale = 0.5f;
		DisplayTimerC.slowTime = true;
		// WaitForSeconds counts scaled time, so at scale 0.5 the five seconds take ten real
		// seconds.
		StartCoroutine (slowTimeDuration() );
	}	
}
