using UnityEngine;

/// <summary>
/// Sets the score multiplier to 2 for all later hits; nothing in this class sets it back.
/// </summary>
public class HitScoreMultiplier2xC : MonoBehaviour 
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
			// This block gives no points of its own.
			SpawnPts(scoreAwarded, guiPos.x, guiPos.y);
			
			//disable collider
			gameObject.layer = 11;
			
			//make physical
			rigidbody.isKinematic = false;
			rigidbody.AddForce(0, 250, 100);
			
			rotate = true;
			
			// Set after the label is spawned, so the "SCORE x2" text does not depend on the old
			// multiplier.
			ScoreC.scoreMultiplier = 2;
 			
		}//END COLLISION BALL
 	}//END ONCOLLISIONENTER

 	void SpawnPts(float points, float x, float y)
	{
		//clamp the coordinates
		x = Mathf.Clamp(x, 0.05f, 0.95f);
		y = Mathf.Clamp(y, 0.05f, 0.90f);
		
		Transform newPts = Instantiate(ptsPrefab, new Vector3(x,y,0), Quaternion.identity) as Transform;
		newPts.guiText.text = "SCORE x2";
	}
}//END CLASS
