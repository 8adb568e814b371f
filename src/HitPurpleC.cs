using UnityEngine;

/// <summary>
/// Same as the standard block but worth 200 points, or 400 under the 2x multiplier.
/// </summary>
public class HitPurpleC : MonoBehaviour 
{
	//SOUND
	public AudioClip contactSound;
	
	//SCORE
	public static int scoreAwarded = 200;
	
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
			// The label is spawned before the score is added; the text uses the multiplier from
			// before this hit.
			SpawnPts(scoreAwarded, guiPos.x, guiPos.y);
			
			ScoreC.levelScore += ScoreC.scoreMultiplier * scoreAwarded;
			ScoreC.totalScore += ScoreC.scoreMultiplier * scoreAwarded;

			//disable collider
			gameObject.layer = 11;
			
			//make physical
			rigidbody.isKinematic = false;
			rigidbody.AddForce(0, 250, 100);
			
			rotate = true;
			
			GameObject scoreDisplay = GameObject.Find("displayScore");
			if(scoreDisplay)
			{
				scoreDisplay.GetComponent<DisplayScoreC>().updateScoreDisplay();
			}
			
		}//END COLLISION BALL
 	}//END ONCOLLISIONENTER

 	void SpawnPts(float points, float x, float y)
	{
		//clamp the coordinates
		x = Mathf.Clamp(x, 0.05f, 0.95f);
		y = Mathf.Clamp(y, 0.05f, 0.90f);
		
		Transform newPts = Instantiate(ptsPrefab, new Vector3(x,y,0), Quaternion.identity) as Transform;
		
		// Multipliers other than 1 or 2 keep the prefab's default text.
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
