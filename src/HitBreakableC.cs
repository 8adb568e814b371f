using UnityEngine;

/// <summary>
/// A block that needs three hits: condition counts 3, 2, 1, 0, and the colour darkens at each step.
/// </summary>
public class HitBreakableC : MonoBehaviour 
{
	//SOUND
	public AudioClip contactSound;
	
	//SCORE
	public static int scoreAwarded = 100;
	
	//animation props
	public bool rotate = false;
	
	//health
	int condition = 3;
	
	// Use this for initialization
	void Start () 
	{
		//colors
		CheckCondition();
		
		//init smooth rotation
		transform.localScale -= new Vector3(0.1f, 0.1f, 0.1f);
	}
	
	/// <summary>
	/// Colour alpha is set to 1 of 255, so how it looks depends on the material's shader.
	/// </summary>
	void CheckCondition()
	{
		//DEBUG
		Debug.Log(condition);
		
		if(condition == 3)
		{
			renderer.material.color = new Color32(100, 100, 100, 1); 
		}
		
		if(condition == 2)
		{
			renderer.material.color = new Color32(50, 50, 50, 1); 
		}
		
		if(condition == 1)
		{
			renderer.material.color = new Color32(25, 25, 25, 1); 
		}
		
		// Using <= 0 also covers further hits after the block breaks, which keep counting
		// condition down.
		if(condition <= 0)
		{
			renderer.material.color = new Color32(0, 0, 0, 1); 
		}
	}
	
	// Update is called once per frame
	void Update () 
	{
		//animate rotation
		if(rotate == true)
		{
			// Shrinks by 0.01 per frame, so the speed depends on frame rate.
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
			
			// Decremented before the colour update, so the first hit shows condition 2.
			condition--;
			CheckCondition();
			
			//final condition
			if(condition <= 0)
			{
				//disable collider
				gameObject.layer = 11;
				
				//make physical
				rigidbody.isKinematic = false;
				// No score is given for breaking this block.
				rigidbody.AddForce(0, 0, 100);
				
				rotate = true;
				
			}//END condition break
		}//END COLLISION BALL
 	}//END ONCOLLISIONENTER
}//END CLASS
