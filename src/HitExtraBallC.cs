using UnityEngine;

/// <summary>
/// Gives the player one more ball when hit, with no score added.
/// </summary>
public class HitExtraBallC : MonoBehaviour 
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
			
			//award balls 
 			ScoreC.balls ++;
			// The ball count is raised before the display refresh, so the display shows the new
			// value.
			GameObject ballDisplay = GameObject.Find("displayBalls");
			if(ballDisplay)
			{
				ballDisplay.GetComponent<DisplayBallsC>().updateBallDisplay();
			}
			// scoreAwarded is passed but not shown; the label is always "EXTRA BALL".
			SpawnPts(scoreAwarded, guiPos.x, guiPos.y);
			
			
			//disable collider
			gameObject.layer = 11;
			
			//make physical
			rigidbody.isKinematic = false;
			// Each block shows its label before it is knocked away.
			rigidbody.AddForce(0, 250, 100);
			
			rotate = true;
			
 			
		}//END COLLISION BALL
 	}//END ONCOLLISIONENTER
	
	void SpawnPts(float points, float x, float y)
	{
		//clamp the coordinates
		x = Mathf.Clamp(x, 0.05f, 0.95f);
		y = Mathf.Clamp(y, 0.05f, 0.90f);
		
		Transform newPts = Instantiate(ptsPrefab, new Vector3(x,y,0), Quaternion.identity) as Transform;
		newPts.guiText.text = "EXTRA BALL";
	}
}//END CLASS
