/*
 * Removes balls that hit this collider, counts the loss in shared static counters, and respawns a
 * ball at ballSpawn after half a second while balls remain.
 */
using UnityEngine;
using System.Collections;


public class BallRemoverC : MonoBehaviour
{

		public AudioClip removeBallSound;
		public Transform ballSpawn;
		public GameObject ball;
		public GameObject displayBalls;

	void Start ()
	{

	}

	void Update ()
	{
	}

		void OnCollisionEnter (Collision collision)
		{
				if (collision.gameObject.tag == "Ball") {

						Time.timeScale = 1F;
						// The coroutine runs on this object, so destroying the ball on the next
						// line does not stop it.
						StartCoroutine (CheckBalls ());
						Destroy (collision.gameObject);

				}
		}

		//check ball status
		IEnumerator CheckBalls ()
		{
			audio.PlayOneShot (removeBallSound);
			ScoreC.ballsLost++;
			AchievementsC.ballCount++;

				if (ScoreC.balls >= 1) {   
						ScoreC.balls -= 1;   
				}
			
				if (ScoreC.balls > 0) {   
						displayBalls.GetComponent<DisplayBallsC> ().updateBallDisplay ();
						yield return new WaitForSeconds (0.5f);   
						Instantiate (ball, ballSpawn.position, ballSpawn.rotation);
				}
		}
}
