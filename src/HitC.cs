using UnityEngine;

/// <summary>
/// The standard block. A hit adds scoreMultiplier × scoreAwarded to both level and total score; for
/// example, 2 × 100 = 200.
/// </summary>
public class HitC : MonoBehaviour 
{
	//SOUND
	public AudioClip contactSound;
	
	//SCORE
	public static int scoreAwarded = 100;
	
	//animation props
	public bool rotate = false;
	public Transform ptsPrefab;
	
	// Use this for initialization
	void Start () 
	{
		//init smooth rotation
		transform.localScale -= new Vector3(0.1f, 0.1f, 0.1f);
	}
	
	// Update is called once per frame
	void Update () 
	{
		//animate rotation
		if(rotate == true)
		{
			// Spin speed is 100 degrees per second, scaled by deltaTime, so it stops while
			// timeScale is 0.
			transform.Rotate(Vector3.up * Time.deltaTime * 100);
 
			if(transform.localScale.x > 0.01f)
			{
				transform.localScale -= new Vector3(0.01f, 0.01f, 0.01f);
			}
		}//END animate rotation
  
 	}
	
	void OnCollisionEnter(Collision collision)
	{ 
		//hit by ball
		if((collision.gameObject.tag == "Ball") || (collision.gameObject.tag == "ExtraBall"))
		{
			audio.PlayOneShot(contactSound);
			
			//get coordinates from cube relative to camera
			Vector3 guiPos = Camera.main.WorldToViewportPoint(transform.position);
			SpawnPts(scoreAwarded, guiPos.x, guiPos.y);
			
			// Level and total score are raised by the same amount so they stay in step.
			ScoreC.levelScore += ScoreC.scoreMultiplier * scoreAwarded;
			ScoreC.totalScore += ScoreC.scoreMultiplier * scoreAwarded;

			//disable collider
			gameObject.layer = 11;
			
			//make physical
			rigidbody.isKinematic = false;
			rigidbody.AddForce(0, 250, 100);
			
			rotate = true;
			
			// The display is found by name every hit; if it is missing, the score still changes
			// but is not redrawn.
			GameObject scoreDisplay = GameObject.Find("displayScore");
			if(scoreDisplay)
			{
				scoreDisplay.GetComponent<DisplayScoreC>().updateScoreDisplay();
			}
			
		}//END COLLISION BALL
 	}//END ONCOLLISIONENTER
	
	/// <summary>
	/// The points argument is a float, so the label shows scoreAwarded as formatted text, such as
	/// "100".
	/// </summary>
	void SpawnPts(float points, float x, float y)
	{
		//clamp the coordinates
		x = Mathf.Clamp(x, 0.05f, 0.95f);
		y = Mathf.Clamp(y, 0.05f, 0.90f);
		
		Transform newPts = Instantiate(ptsPrefab, new Vector3(x,y,0), Quaternion.identity) as Transform;
		
		// Only multipliers 1 and 2 set the text; any other value leaves the prefab's default text.
		if(ScoreC.scoreMultiplier == 1)
		{
			newPts.guiText.text = points.ToString();
		}

		if(ScoreC.scoreMultiplier == 2)
		{
			newPts.guiText.text = "2x" + points.ToString();
		}
	}
}//END CLASS
