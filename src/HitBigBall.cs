using UnityEngine;

/// <summary>
/// A block that, when hit by a ball, spins away and shrinks the ball objects to 0.6 scale.
/// </summary>
public class HitBigBall : MonoBehaviour 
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
			// Stops shrinking once the scale is at or below 0.01, so the scale never goes
			// negative.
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
			// Only the label is shown; this block adds no score.
			SpawnPts(scoreAwarded, guiPos.x, guiPos.y);
			
			//disable collider
			gameObject.layer = 11;
			
			//make physical
			rigidbody.isKinematic = false;
			// The force only acts because the body was made non-kinematic on the line before.
			rigidbody.AddForce(0, 250, 100);
			
			rotate = true;
			
			//resize ball
			GameObject smallerBall = GameObject.Find("Ball");
			// Find returns only the first object with each name, so if more than one ball is
			// cloned, only one clone is resized.
			if(smallerBall)
			{
				smallerBall.transform.localScale = new Vector3(0.6f, 0.6f, 0.6f);
			}
			
			GameObject smallerBall2 = GameObject.Find("Ball(Clone)");
			if(smallerBall2)
			{
				smallerBall2.transform.localScale = new Vector3(0.6f, 0.6f, 0.6f);
			}
			
		}//END COLLISION BALL
 	}//END ONCOLLISIONENTER
	
	/// <summary>
	/// Clamping keeps the label inside the viewport; for example, x of 1.2 becomes 0.95. y is
	/// capped lower, at 0.90.
	/// </summary>
	void SpawnPts(float points, float x, float y)
	{
		//clamp the coordinates
		x = Mathf.Clamp(x, 0.05f, 0.95f);
		y = Mathf.Clamp(y, 0.05f, 0.90f);
		
		Transform newPts = Instantiate(ptsPrefab, new Vector3(x,y,0), Quaternion.identity) as Transform;
		newPts.guiText.text = "SUPERSIZE";
	}
}//END CLASS
