using UnityEngine;

/// <summary>
/// Spawns another ball at ballSpawn and counts it in ScoreC.extraBalls.
/// </summary>
public class HitMultiBallC : MonoBehaviour 
{
	//SOUND
	public AudioClip contactSound;
	
	//SCORE
	public static int scoreAwarded = 100;
	
	//animation props
	public bool rotate = false;
	public Transform ptsPrefab;
	
	
	public Transform ballSpawn;
	public GameObject ball;
	
	// Use this for initialization
	void Start () 
	{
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
			SpawnPts(scoreAwarded, guiPos.x, guiPos.y);
			
			//disable collider
			gameObject.layer = 11;
			
			//make physical
			rigidbody.isKinematic = false;
			// Twice the upward force of the standard block.
			rigidbody.AddForce(0, 500, 100);
			
			rotate = true;
			
			// GameFlowC ends the game only when both balls and extraBalls are zero or below, so
			// this count keeps play going.
			ScoreC.extraBalls ++;
			
			//instantiate extra ball
			Instantiate(ball, ballSpawn.position, ballSpawn.rotation);

		}//END COLLISON BALL
 	}//END ONCOLLISIONENTER
	
	/// <summary>
	/// Same clamping as the other blocks; the label is fixed text.
	/// </summary>
	void SpawnPts(float points, float x, float y)
	{
		//clamp the coordinates
		x = Mathf.Clamp(x, 0.05f, 0.95f);
		y = Mathf.Clamp(y, 0.05f, 0.90f);
		
		Transform newPts = Instantiate(ptsPrefab, new Vector3(x,y,0), Quaternion.identity) as Transform;
		newPts.guiText.text = "MULTIBALL";
	}
}//END CLASS
