/*
 * Spawns one level prefab at a time, chosen at random without repeats until all levelCount numbers
 * have been played. LoadRandom is called by the random-mode button in PlayRandom. It draws
 * numbers, records them in playedLevels, and instantiates the matching prefab field at this
 * object's position and rotation. The history lives only in this component instance, so it carries
 * over between calls on the same object.
 */
using UnityEngine;
using System.Collections;

public class LevelsC : MonoBehaviour {
	
	/// <summary>
	/// Prefabs for drawn numbers 1 to 20; the digit in the field name is the value of currentLevel
	/// that spawns it.
	/// </summary>
	public GameObject level1;
	public GameObject level2;
	public GameObject level3;
	public GameObject level4;
	public GameObject level5;
	public GameObject level6;
	public GameObject level7;
	public GameObject level8;
	public GameObject level9;
	public GameObject level10;
	public GameObject level11;
	public GameObject level12;
	public GameObject level13;
	public GameObject level14;
	public GameObject level15;
	public GameObject level16;
	public GameObject level17;
	public GameObject level18;
	public GameObject level19;
	public GameObject level20;

	/// <summary>
	/// Last number drawn by LoadRandom, left readable after the call.
	/// </summary>
	public int currentLevel;
	/// <summary>
	/// Upper bound of the draw, so numbers run from 1 to levelCount.
	/// </summary>
	public int levelCount = 20;
	/// <summary>
	/// Numbers already spawned since the last reset; it holds boxed ints, so Contains matches them
	/// by value.
	/// </summary>
	ArrayList playedLevels = new ArrayList();

	// Use this for initialization
	void Start () {
	
	}

	public void LoadRandom()
	{
		//	generate random numbers
		if (playedLevels.Count >= levelCount) {
			// Once every number has been played, the history is emptied and a new round starts;
			// with levelCount 20, the 21st call clears the list and draws from all 20 again.
			playedLevels.Clear();
		}

		// Redraws until an unplayed number comes up, and the break ends the loop after the first
		// spawn, so each call spawns at most one level; with levelCount zero the loop never runs
		// and nothing spawns.
		while (playedLevels.Count < levelCount) {
			// The int overload of Random.Range excludes its maximum, so levelCount + 1 yields 1 to
			// levelCount inclusive.
			currentLevel = Random.Range(1, levelCount + 1);

			// Repeats skip this block and loop again; with 19 numbers played, only the single
			// remaining number gets through.
			if(!playedLevels.Contains(currentLevel)){
				playedLevels.Add(currentLevel);

				// Only the branch equal to currentLevel fires.
				if (currentLevel==1) {
					Instantiate(level1, transform.position, transform.rotation);
				}
				
				if (currentLevel==2) {
					Instantiate(level2, transform.position, transform.rotation);
				}
				
				if (currentLevel==3) {
					Instantiate(level3, transform.position, transform.rotation);
				}
				
				if (currentLevel==4) {
					Instantiate(level4, transform.position, transform.rotation);
				}
				
				if (currentLevel==5) {
					Instantiate(level5, transform.position, transform.rotation);
				}
				
				if (currentLevel==6) {
					Instantiate(level6, transform.position, transform.rotation);
				}
				
				if (currentLevel==7) {
					Instantiate(level7, transform.position, transform.rotation);
				}
				
				if (currentLevel==8) {
					Instantiate(level8, transform.position, transform.rotation);
				}
				
				if (currentLevel==9) {
					Instantiate(level9, transform.position, transform.rotation);
				}
				
				if (currentLevel==10) {
					Instantiate(level10, transform.position, transform.rotation);
				}

				if (currentLevel==11) {
					Instantiate(level11, transform.position, transform.rotation);
				}
				
				if (currentLevel==12) {
					Instantiate(level12, transform.position, transform.rotation);
				}
				
				if (currentLevel==13) {
					Instantiate(level13, transform.position, transform.rotation);
				}
				
				if (currentLevel==14) {
					Instantiate(level14, transform.position, transform.rotation);
				}
				
				if (currentLevel==15) {
					Instantiate(level15, transform.position, transform.rotation);
				}
				
				if (currentLevel==16) {
					Instantiate(level16, transform.position, transform.rotation);
				}
				
				if (currentLevel==17) {
					Instantiate(level17, transform.position, transform.rotation);
				}
				
				if (currentLevel==18) {
					Instantiate(level18, transform.position, transform.rotation);
				}			

				if (currentLevel==19) {
					Instantiate(level19, transform.position, transform.rotation);
				}
				
				if (currentLevel==20) {
					Instantiate(level20, transform.position, transform.rotation);
				}

				Debug.Log ("ladataan level" + currentLevel);
				break;
			}
			
		}
		

		
		
		
	}


	
	// Update is called once per frame
	void Update () {
	
	}
}
