using UnityEngine;

public class CameraSetup : MonoBehaviour {

	// Use this for initialization
	void Start () {

		float width = 320f;
		float height = 480f;
		//pixels to unit value
		int pixels = 53;
		
		// Target aspect 320/480 is about 0.667.
		float orthographicSizeSet = width/height;
		
		float current = (float)Screen.width/Screen.height;
		
		// Wider screens keep half-height 240/53, about 4.53 units; narrower ones grow it, e.g.
		// 9:19.5 gives about 4.53*1.44, about 6.54, keeping the full 320 width visible.
		if (current >= orthographicSizeSet){
			Camera.main.orthographicSize = (height/2)/pixels;
		}else{
			float ortFactor = orthographicSizeSet/current;
			Camera.main.orthographicSize = ((height/2)/pixels)*ortFactor;
	
		}
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
