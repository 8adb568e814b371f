using UnityEngine;
using System.Collections;

/// <summary>
/// Spawns one of twenty level prefabs at this object's position, picking at random without
/// repeating a level until all have been played.
/// </summary>
public class LevelsC : MonoBehaviour {
	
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
	/// Holds the number of the last level picked, from 1 to levelCount.
	/// </summary>
	public int currentLevel;
	public int levelCount = 20;
	/// <summary>
	/// Level numbers already spawned this cycle; kept across calls so repeats are avoided between
	/// runs.
	/// </summary>
	ArrayList playedLevels = new ArrayList();

	// Use this for initialization
	void Start () {
	
	}

	public void LoadRandom()
	{
		//	generate random numbers
		if (playedLevels.Count >= levelCount) {
			playedLevels.Clear();
		}

		// Retries random picks until an unplayed number turns up; the break below ends the loop
		// after one level is spawned. With 19 of 20 played, each try hits the one free level with
		// odds of 1 in 20.
		while (playedLevels.Count < levelCount) {
			// Random.Range with int arguments excludes the upper bound, so this yields 1 to
			// levelCount inclusive.
			currentLevel = Random.Range(1, levelCount + 1);

			if(!playedLevels.Contains(currentLevel)){
				playedLevels.Add(currentLevel);

				// Only levels 1 to 20 have a prefab; if levelCount is raised above 20, a higher
				// pick is recorded but nothing is spawned.
				if (currentLevel==1) {
					var loadedLevel = Instantiate(level1, transform.position, transform.rotation) as GameObject;					
				}
				
				if (currentLevel==2) {
					var loadedLevel2 = Instantiate(level2, transform.position, transform.rotation) as GameObject;					
				}
				
				if (currentLevel==3) {
					var loadedLevel3 = Instantiate(level3, transform.position, transform.rotation) as GameObject;					
				}
				
				if (currentLevel==4) {
					var loadedLevel4 = Instantiate(level4, transform.position, transform.rotation) as GameObject;					
				}
				
				if (currentLevel==5) {
					var loadedLevel5 = Instantiate(level5, transform.position, transform.rotation) as GameObject;					
				}
				
				if (currentLevel==6) {
					var loadedLevel6 = Instantiate(level6, transform.position, transform.rotation) as GameObject;					
				}
				
				if (currentLevel==7) {
					var loadedLevel7 = Instantiate(level7, transform.position, transform.rotation) as GameObject;					
				}
				
				if (currentLevel==8) {
					var loadedLevel8 = Instantiate(level8, transform.position, transform.rotation) as GameObject;					
				}
				
				if (currentLevel==9) {
					var loadedLevel9 = Instantiate(level9, transform.position, transform.rotation) as GameObject;					
				}
				
				if (currentLevel==10) {
					var loadedLevel10 = Instantiate(level10, transform.position, transform.rotation) as GameObject;					
				}

				if (currentLevel==11) {
					var loadedLevel11 = Instantiate(level11, transform.position, transform.rotation) as GameObject;					
				}
				
				if (currentLevel==12) {
					var loadedLevel12 = Instantiate(level12, transform.position, transform.rotation) as GameObject;					
				}
				
				if (currentLevel==13) {
					var loadedLevel13 = Instantiate(level13, transform.position, transform.rotation) as GameObject;					
				}
				
				if (currentLevel==14) {
					var loadedLevel14 = Instantiate(level14, transform.position, transform.rotation) as GameObject;					
				}
				
				if (currentLevel==15) {
					var loadedLevel15 = Instantiate(level15, transform.position, transform.rotation) as GameObject;					
				}
				
				if (currentLevel==16) {
					var loadedLevel16 = Instantiate(level16, transform.position, transform.rotation) as GameObject;					
				}
				
				if (currentLevel==17) {
					var loadedLevel17 = Instantiate(level17, transform.position, transform.rotation) as GameObject;					
				}
				
				if (currentLevel==18) {
					var loadedLevel18 = Instantiate(level18, transform.position, transform.rotation) as GameObject;					
				}			

				if (currentLevel==19) {
					var loadedLevel19 = Instantiate(level19, transform.position, transform.rotation) as GameObject;					
				}
				
				if (currentLevel==20) {
					var loadedLevel20 = Instantiate(level20, transform.position, transform.rotation) as GameObject;					
				}

				Debug.Log ("ladataan level" + currentLevel);
				// Only one level is spawned per call.
				break;
			}
			
		}
		

		
		
		
	}


	
	// Update is called once per frame
	void Update () {
	
	}
}
