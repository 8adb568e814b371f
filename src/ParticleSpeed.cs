using UnityEngine;

public class ParticleSpeed : MonoBehaviour {
	public ParticleSystem particles;	
	public static float particleSpeed = 0.5f;
	
	
	// Use this for initialization
	void Start () {
		// Applies the shared static speed, so a new starfield picks up any increase from earlier
		// levels.
		particles.playbackSpeed = particleSpeed;
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	public void ChangeSpeed() {
		// Each call adds 0.1 with no upper limit.
		particleSpeed = particleSpeed + 0.1f;
		particles.playbackSpeed = particleSpeed;
	}
	
	public void ResetSpeed(){
		particleSpeed = 0.5f;
		particles.playbackSpeed = particleSpeed;
	}
}
