/*
 * Runs a 30-level career. It loads per-level best scores, best times and unlock flags from
 * PlayerPrefs into static fields, turns each stored best time into a rating of 0 to 3 stars, and
 * adds the ratings into cup totals and an overall total. Each Loadlevel method hides the career
 * menu, shows the HUD, restarts the timer, spawns its level prefab at spawnLocation and stores the
 * level number in currentLevel. LevelComplete takes ScoreC's result for currentLevel, reports it
 * to a Social leaderboard, keeps only an improved score or time, and unlocks the next level.
 * RestartLevel and LoadNextLevel dispatch on currentLevel, which starts at 1 and otherwise holds
 * the last level loaded.
 */
using UnityEngine;
using UnityEngine.SceneManagement; 
using UnityEngine.UI; 
using UnityEngine.SocialPlatforms;



/// <summary>
/// A MonoBehaviour with two kinds of state: scene references that can be assigned in the Inspector,
/// and static progress fields. The statics are shared by every instance of the class and keep their
/// values across scene loads for the rest of the run.
/// </summary>
public class Career : MonoBehaviour 
{
	/// <summary>
	/// Panel that every Loadlevel method deactivates when play starts. This class only ever sets it
	/// inactive, so something outside these methods must bring the menu back.
	/// </summary>
	public GameObject careerMenu;
	/// <summary>
	/// Object that must carry a GoogleMobileAdsDemoScript component. Every Loadlevel method looks
	/// it up and calls HideBanner on it before the level starts, so the component has to be present
	/// for any level to load.
	/// </summary>
	public GameObject admob;
	/// <summary>
	/// Activated by every Loadlevel method in the same step that hides careerMenu.
	/// </summary>
	public GameObject hud;
	/// <summary>
	/// Must carry a TimerC component. Each Loadlevel method calls restartTimer on it before the
	/// level prefab is instantiated.
	/// </summary>
	public GameObject timer;
	/// <summary>
	/// Prefabs level1 to level30 are spawned by the Loadlevel method with the same number. Prefab N
	/// matches currentLevel N and the PlayerPrefs keys that use the two-digit prefix levelNN, for
	/// example level7 with "level07Score".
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
	public GameObject level21;
	public GameObject level22;
	public GameObject level23;
	public GameObject level24;
	public GameObject level25;
	public GameObject level26;
	public GameObject level27;
	public GameObject level28;
	public GameObject level29;
	public GameObject level30;
	/// <summary>
	/// Supplies the position and rotation for every spawned level, so all 30 levels appear at the
	/// same pose.
	/// </summary>
	public Transform spawnLocation;

	/// <summary>
	/// Shared selector read by LevelComplete, RestartLevel and LoadNextLevel. Each Loadlevel method
	/// assigns it as its last step. For a value outside 1 to 30, those methods match no branch, and
	/// only the final Save in LevelComplete runs.
	/// </summary>
	public static int currentLevel = 1;
	/// <summary>
	/// Starts at 0. Each Loadlevel method sets it to 1, and this class never sets it back.
	/// </summary>
	public static int careerMode;

	/// <summary>
	/// CheckRatings writes the new value to PlayerPrefs and reads it back into this field.
	/// </summary>
	public static int totalRating;

	/// <summary>
	/// Star sum for levels 1 to 10, loaded by CheckRatings from the cup1Rating key. While ratings
	/// come only from the Ratelevel methods, each level adds at most 3, so the sum ranges from 0 to
	/// 30. cup2Rating covers levels 11 to 20 and cup3Rating covers levels 21 to 30.
	/// </summary>
	public static int cup1Rating;
	public static int cup2Rating;
	public static int cup3Rating;
	/// <summary>
	/// Adds the level31Rating to level40Rating keys. No Ratelevel method here writes those keys,
	/// and a key that was never written reads as 0.
	/// </summary>
	public static int cup4Rating;

	/// <summary>
	/// Only this flag starts at 1. Unlocking in LevelComplete writes the PlayerPrefs key
	/// "levelNNUnlocked"; Start copies the stored level02Unlocked, the one a script reads.
	/// </summary>
	public static int level01Unlocked = 1;
	/// <summary>
	/// Becomes 1 only after the unlock key has been stored and Start has run again. LevelComplete
	/// writes the key but not this field, so an unlock earned during play does not show here until
	/// the next Start.
	/// </summary>
	public static int level02Unlocked;
	/// <summary>
	/// This class never assigns the fields for levels 3 to 30, so each one stays 0 whatever its
	/// stored levelNNUnlocked key holds.
	/// </summary>
	public static int level03Unlocked;
	public static int level04Unlocked;
	public static int level05Unlocked;
	public static int level06Unlocked;
	public static int level07Unlocked;
	public static int level08Unlocked;
	public static int level09Unlocked;
	public static int level10Unlocked;
	public static int level11Unlocked;
	public static int level12Unlocked;
	public static int level13Unlocked;
	public static int level14Unlocked;
	public static int level15Unlocked;
	public static int level16Unlocked;
	public static int level17Unlocked;
	public static int level18Unlocked;
	public static int level19Unlocked;
	public static int level20Unlocked;
	public static int level21Unlocked;
	public static int level22Unlocked;
	public static int level23Unlocked;
	public static int level24Unlocked;
	public static int level25Unlocked;
	public static int level26Unlocked;
	public static int level27Unlocked;
	public static int level28Unlocked;
	public static int level29Unlocked;
	public static int level30Unlocked;
	

	/// <summary>
	/// Best score for each level. Start loads it. LevelComplete raises the field and its key
	/// together when ScoreC.levelScoreTotal beats the stored value. CheckRatings adds these 30
	/// fields, not the keys, into the careerTotalScore key.
	/// </summary>
	public static int level01Score;
	public static int level02Score;
	public static int level03Score;
	public static int level04Score;
	public static int level05Score;
	public static int level06Score;
	public static int level07Score;
	public static int level08Score;
	public static int level09Score;
	public static int level10Score;
	public static int level11Score;
	public static int level12Score;
	public static int level13Score;
	public static int level14Score;
	public static int level15Score;
	public static int level16Score;
	public static int level17Score;
	public static int level18Score;
	public static int level19Score;
	public static int level20Score;
	public static int level21Score;
	public static int level22Score;
	public static int level23Score;
	public static int level24Score;
	public static int level25Score;
	public static int level26Score;
	public static int level27Score;
	public static int level28Score;
	public static int level29Score;
	public static int level30Score;
	/// <summary>
	/// Read only in Start, before CheckRatings rewrites the key. It therefore holds the total saved
	/// by the previous CheckRatings run, not the new sum, and on a first launch it is 0.
	/// </summary>
	public static int careerTotalScore;

	/// <summary>
	/// Start overwrites the 120 initialiser with PlayerPrefs.GetInt, which returns 0 for a missing
	/// key. Start also reads these fields before SetDefaultTimes stores 120, so on a first launch
	/// the fields hold 0 while the keys hold 120. LevelComplete updates only the keys, never these
	/// fields.
	/// </summary>
	public static int level01Time = 120;
	public static int level02Time = 120;
	public static int level03Time = 120;
	public static int level04Time = 120;
	public static int level05Time = 120;
	public static int level06Time = 120;
	public static int level07Time = 120;
	public static int level08Time = 120;
	public static int level09Time = 120;
	public static int level10Time = 120;
	public static int level11Time = 120;
	public static int level12Time = 120;
	public static int level13Time = 120;
	public static int level14Time = 120;
	public static int level15Time = 120;
	public static int level16Time = 120;
	public static int level17Time = 120;
	public static int level18Time = 120;
	public static int level19Time = 120;
	public static int level20Time = 120;
	public static int level21Time = 120;
	public static int level22Time = 120;
	public static int level23Time = 120;
	public static int level24Time = 120;
	public static int level25Time = 120;
	public static int level26Time = 120;
	public static int level27Time = 120;
	public static int level28Time = 120;
	public static int level29Time = 120;
	public static int level30Time = 120;
	

	/// <summary>
	/// Stars from 0 to 3, reloaded from the levelNNRating keys on every CheckRatings call. A value
	/// of 0 means no rating has been stored for that level.
	/// </summary>
	public static int level01Rating;
	public static int level02Rating;
	public static int level03Rating;
	public static int level04Rating;
	public static int level05Rating;
	public static int level06Rating;
	public static int level07Rating;
	public static int level08Rating;
	public static int level09Rating;
	public static int level10Rating;
	public static int level11Rating;
	public static int level12Rating;
	public static int level13Rating;
	public static int level14Rating;
	public static int level15Rating;
	public static int level16Rating;
	public static int level17Rating;
	public static int level18Rating;
	public static int level19Rating;
	public static int level20Rating;
	public static int level21Rating;
	public static int level22Rating;
	public static int level23Rating;
	public static int level24Rating;
	public static int level25Rating;
	public static int level26Rating;
	public static int level27Rating;
	public static int level28Rating;
	public static int level29Rating;
	public static int level30Rating;
	/// <summary>
	/// Ratings 31 to 40 feed only cup4Rating. They are read from PlayerPrefs, but no method here
	/// rates them or writes them.
	/// </summary>
	public static int level31Rating;
	public static int level32Rating;
	public static int level33Rating;
	public static int level34Rating;
	public static int level35Rating;
	public static int level36Rating;
	public static int level37Rating;
	public static int level38Rating;
	public static int level39Rating;
	public static int level40Rating;

	/// <summary>
	/// Loads saved progress into the statics, makes sure every level has a stored time, then
	/// recomputes ratings and totals. The order matters because the ratings come from the stored
	/// times, not from the time fields loaded here.
	/// </summary>
	void Start () 
	{
		//score
		level01Score = PlayerPrefs.GetInt ("level01Score");
		level02Score = PlayerPrefs.GetInt ("level02Score");
		level03Score = PlayerPrefs.GetInt ("level03Score");
		level04Score = PlayerPrefs.GetInt ("level04Score");
		level05Score = PlayerPrefs.GetInt ("level05Score");
		level06Score = PlayerPrefs.GetInt ("level06Score");
		level07Score = PlayerPrefs.GetInt ("level07Score");
		level08Score = PlayerPrefs.GetInt ("level08Score");
		level09Score = PlayerPrefs.GetInt ("level09Score");
		level10Score = PlayerPrefs.GetInt ("level10Score");
		level11Score = PlayerPrefs.GetInt ("level11Score");
		level12Score = PlayerPrefs.GetInt ("level12Score");
		level13Score = PlayerPrefs.GetInt ("level13Score");
		level14Score = PlayerPrefs.GetInt ("level14Score");
		level15Score = PlayerPrefs.GetInt ("level15Score");
		level16Score = PlayerPrefs.GetInt ("level16Score");
		level17Score = PlayerPrefs.GetInt ("level17Score");
		level18Score = PlayerPrefs.GetInt ("level18Score");
		level19Score = PlayerPrefs.GetInt ("level19Score");
		level20Score = PlayerPrefs.GetInt ("level20Score");
		level21Score = PlayerPrefs.GetInt ("level21Score");
		level22Score = PlayerPrefs.GetInt ("level22Score");
		level23Score = PlayerPrefs.GetInt ("level23Score");
		level24Score = PlayerPrefs.GetInt ("level24Score");
		level25Score = PlayerPrefs.GetInt ("level25Score");
		level26Score = PlayerPrefs.GetInt ("level26Score");
		level27Score = PlayerPrefs.GetInt ("level27Score");
		level28Score = PlayerPrefs.GetInt ("level28Score");
		level29Score = PlayerPrefs.GetInt ("level29Score");
		level30Score = PlayerPrefs.GetInt ("level30Score");
		// Loaded before CheckRatings at the end of Start writes a new sum to this key, so the
		// field lags the key by one run.
		careerTotalScore = PlayerPrefs.GetInt ("careerTotalScore");

		//time
		level01Time = PlayerPrefs.GetInt ("level01Time");
		// A time key that was never written reads as 0 here. SetDefaultTimes then corrects the
		// stored key, but it does not update these fields.
		level02Time = PlayerPrefs.GetInt ("level02Time");
		level03Time = PlayerPrefs.GetInt ("level03Time");
		level04Time = PlayerPrefs.GetInt ("level04Time");
		level05Time = PlayerPrefs.GetInt ("level05Time");
		level06Time = PlayerPrefs.GetInt ("level06Time");
		level07Time = PlayerPrefs.GetInt ("level07Time");
		level08Time = PlayerPrefs.GetInt ("level08Time");
		level09Time = PlayerPrefs.GetInt ("level09Time");
		level10Time = PlayerPrefs.GetInt ("level10Time");
		level11Time = PlayerPrefs.GetInt ("level11Time");
		level12Time = PlayerPrefs.GetInt ("level12Time");
		level13Time = PlayerPrefs.GetInt ("level13Time");
		level14Time = PlayerPrefs.GetInt ("level14Time");
		level15Time = PlayerPrefs.GetInt ("level15Time");
		level16Time = PlayerPrefs.GetInt ("level16Time");
		level17Time = PlayerPrefs.GetInt ("level17Time");
		level18Time = PlayerPrefs.GetInt ("level18Time");
		level19Time = PlayerPrefs.GetInt ("level19Time");
		level20Time = PlayerPrefs.GetInt ("level20Time");
		level21Time = PlayerPrefs.GetInt ("level21Time");
		level22Time = PlayerPrefs.GetInt ("level22Time");
		level23Time = PlayerPrefs.GetInt ("level23Time");
		level24Time = PlayerPrefs.GetInt ("level24Time");
		level25Time = PlayerPrefs.GetInt ("level25Time");
		level26Time = PlayerPrefs.GetInt ("level26Time");
		level27Time = PlayerPrefs.GetInt ("level27Time");
		level28Time = PlayerPrefs.GetInt ("level28Time");
		level29Time = PlayerPrefs.GetInt ("level29Time");
		level30Time = PlayerPrefs.GetInt ("level30Time");

		//unlock
		level02Unlocked = PlayerPrefs.GetInt ("level02Unlocked");

		// Must run before CheckRatings. An unset time reads as 0, which the rating check would
		// treat as three stars because 0 <= 45; storing 120 instead leaves the level unrated.
		SetDefaultTimes (); //set the default levels to 120 if no time has recorded

		// Only the key is written, since the level01Unlocked field already starts at 1. The key
		// reaches disk when CheckRatings calls PlayerPrefs.Save.
		PlayerPrefs.SetInt ("level01Unlocked", 1); //unlocks level 1

		// Ratings are computed from the PlayerPrefs times, which SetDefaultTimes has just filled.
		// CheckRatings also loads the ratings and the star totals into the statics.
		CheckRatings (); //checks the ratings for each level 
	}

	/// <summary>
	/// Empty per-frame callback; this component does all its work in Start and in its public
	/// methods.
	/// </summary>
	void Update ()
	{

	}

	/// <summary>
	/// Deletes every PlayerPrefs key, including keys this class does not use. The static fields
	/// keep their current values until Start runs again. That Start then reads 0 for every key,
	/// SetDefaultTimes puts back 120 for each level, and every rating stays 0.
	/// </summary>
	public void ResetProgress ()
	{
		PlayerPrefs.DeleteAll(); 
	}

	/// <summary>
	/// Writes 120 for each level whose time key reads 0, whether the key is missing or explicitly
	/// holds 0. Keys with any other value, including negatives, are left as they are. With 120
	/// stored, the level stays above the 90-second limit and so stays unrated, and LevelComplete
	/// will accept any run shorter than 120 as the new best.
	/// </summary>
	public void SetDefaultTimes()
	{
		//reset or set default time if no time in place
		if( PlayerPrefs.GetInt ("level01Time") == 0)
		{
			// For example, a fresh install reads 0 and stores 120, while a stored 37 is kept as it
			// is.
			PlayerPrefs.SetInt ("level01Time", 120);
		}
		// The same check repeats for levels 2 to 30, each on its own key. There is no loop, so a
		// new level needs its own block here.
		if( PlayerPrefs.GetInt ("level02Time") == 0)
		{
			PlayerPrefs.SetInt ("level02Time", 120);
		}
		if( PlayerPrefs.GetInt ("level03Time") == 0)
		{
			PlayerPrefs.SetInt ("level03Time", 120);
		}
		if( PlayerPrefs.GetInt ("level04Time") == 0)
		{
			PlayerPrefs.SetInt ("level04Time", 120);
		}
		if( PlayerPrefs.GetInt ("level05Time") == 0)
		{
			PlayerPrefs.SetInt ("level05Time", 120);
		}
		if( PlayerPrefs.GetInt ("level06Time") == 0)
		{
			PlayerPrefs.SetInt ("level06Time", 120);
		}
		if( PlayerPrefs.GetInt ("level07Time") == 0)
		{
			PlayerPrefs.SetInt ("level07Time", 120);
		}
		if( PlayerPrefs.GetInt ("level08Time") == 0)
		{
			PlayerPrefs.SetInt ("level08Time", 120);
		}
		if( PlayerPrefs.GetInt ("level09Time") == 0)
		{
			PlayerPrefs.SetInt ("level09Time", 120);
		}
		if( PlayerPrefs.GetInt ("level10Time") == 0)
		{
			PlayerPrefs.SetInt ("level10Time", 120);
		}
		if( PlayerPrefs.GetInt ("level11Time") == 0)
		{
			PlayerPrefs.SetInt ("level11Time", 120);
		}
		if( PlayerPrefs.GetInt ("level12Time") == 0)
		{
			PlayerPrefs.SetInt ("level12Time", 120);
		}
		if( PlayerPrefs.GetInt ("level13Time") == 0)
		{
			PlayerPrefs.SetInt ("level13Time", 120);
		}
		if( PlayerPrefs.GetInt ("level14Time") == 0)
		{
			PlayerPrefs.SetInt ("level14Time", 120);
		}
		if( PlayerPrefs.GetInt ("level15Time") == 0)
		{
			PlayerPrefs.SetInt ("level15Time", 120);
		}
		if( PlayerPrefs.GetInt ("level16Time") == 0)
		{
			PlayerPrefs.SetInt ("level16Time", 120);
		}
		if( PlayerPrefs.GetInt ("level17Time") == 0)
		{
			PlayerPrefs.SetInt ("level17Time", 120);
		}
		if( PlayerPrefs.GetInt ("level18Time") == 0)
		{
			PlayerPrefs.SetInt ("level18Time", 120);
		}
		if( PlayerPrefs.GetInt ("level19Time") == 0)
		{
			PlayerPrefs.SetInt ("level19Time", 120);
		}
		if( PlayerPrefs.GetInt ("level20Time") == 0)
		{
			PlayerPrefs.SetInt ("level20Time", 120);
		}
		if( PlayerPrefs.GetInt ("level21Time") == 0)
		{
			PlayerPrefs.SetInt ("level21Time", 120);
		}
		if( PlayerPrefs.GetInt ("level22Time") == 0)
		{
			PlayerPrefs.SetInt ("level22Time", 120);
		}
		if( PlayerPrefs.GetInt ("level23Time") == 0)
		{
			PlayerPrefs.SetInt ("level23Time", 120);
		}
		if( PlayerPrefs.GetInt ("level24Time") == 0)
		{
			PlayerPrefs.SetInt ("level24Time", 120);
		}
		if( PlayerPrefs.GetInt ("level25Time") == 0)
		{
			PlayerPrefs.SetInt ("level25Time", 120);
		}
		if( PlayerPrefs.GetInt ("level26Time") == 0)
		{
			PlayerPrefs.SetInt ("level26Time", 120);
		}
		if( PlayerPrefs.GetInt ("level27Time") == 0)
		{
			PlayerPrefs.SetInt ("level27Time", 120);
		}
		if( PlayerPrefs.GetInt ("level28Time") == 0)
		{
			PlayerPrefs.SetInt ("level28Time", 120);
		}
		if( PlayerPrefs.GetInt ("level29Time") == 0)
		{
			PlayerPrefs.SetInt ("level29Time", 120);
		}
		// Last default. Level 30 is the highest level given a time, a rating or a LevelComplete
		// branch in this class.
		if( PlayerPrefs.GetInt ("level30Time") == 0)
		{
			PlayerPrefs.SetInt ("level30Time", 120);
		}

	}

	/// <summary>
	/// Re-rates levels 1 to 30, reads the stored ratings back into the static fields, then rewrites
	/// the score total, star total and cup totals in PlayerPrefs, reads those back too, and saves.
	/// </summary>
	public void CheckRatings()
	{
		// Each Ratelevel call writes at most one rating key. When the time is above 90 it writes
		// nothing, so the level keeps whatever rating was stored before, or 0 if none was.
		Ratelevel01 (); //check rating for every level
		Ratelevel02 ();
		Ratelevel03 ();
		Ratelevel04 ();
		Ratelevel05 ();
		Ratelevel06 ();
		Ratelevel07 ();
		Ratelevel08 ();
		Ratelevel09 ();
		Ratelevel10 ();
		Ratelevel11 ();
		Ratelevel12 ();
		Ratelevel13 ();
		Ratelevel14 ();
		Ratelevel15 ();
		Ratelevel16 ();
		Ratelevel17 ();
		Ratelevel18 ();
		Ratelevel19 ();
		Ratelevel20 ();
		Ratelevel21 ();
		Ratelevel22 ();
		Ratelevel23 ();
		Ratelevel24 ();
		Ratelevel25 ();
		Ratelevel26 ();
		Ratelevel27 ();
		Ratelevel28 ();
		Ratelevel29 ();
		Ratelevel30 ();

		//rating
		level01Rating = PlayerPrefs.GetInt ("level01Rating");
		// These reads pick up the keys the Ratelevel calls just wrote. PlayerPrefs values are
		// visible as soon as they are set, even before Save.
		level02Rating = PlayerPrefs.GetInt ("level02Rating");
		level03Rating = PlayerPrefs.GetInt ("level03Rating");
		level04Rating = PlayerPrefs.GetInt ("level04Rating");
		level05Rating = PlayerPrefs.GetInt ("level05Rating");
		level06Rating = PlayerPrefs.GetInt ("level06Rating");
		level07Rating = PlayerPrefs.GetInt ("level07Rating");
		level08Rating = PlayerPrefs.GetInt ("level08Rating");
		level09Rating = PlayerPrefs.GetInt ("level09Rating");
		level10Rating = PlayerPrefs.GetInt ("level10Rating");
		level11Rating = PlayerPrefs.GetInt ("level11Rating");
		level12Rating = PlayerPrefs.GetInt ("level12Rating");
		level13Rating = PlayerPrefs.GetInt ("level13Rating");
		level14Rating = PlayerPrefs.GetInt ("level14Rating");
		level15Rating = PlayerPrefs.GetInt ("level15Rating");
		level16Rating = PlayerPrefs.GetInt ("level16Rating");
		level17Rating = PlayerPrefs.GetInt ("level17Rating");
		level18Rating = PlayerPrefs.GetInt ("level18Rating");
		level19Rating = PlayerPrefs.GetInt ("level19Rating");
		level20Rating = PlayerPrefs.GetInt ("level20Rating");
		level21Rating = PlayerPrefs.GetInt ("level21Rating");
		level22Rating = PlayerPrefs.GetInt ("level22Rating");
		level23Rating = PlayerPrefs.GetInt ("level23Rating");
		level24Rating = PlayerPrefs.GetInt ("level24Rating");
		level25Rating = PlayerPrefs.GetInt ("level25Rating");
		level26Rating = PlayerPrefs.GetInt ("level26Rating");
		level27Rating = PlayerPrefs.GetInt ("level27Rating");
		level28Rating = PlayerPrefs.GetInt ("level28Rating");
		level29Rating = PlayerPrefs.GetInt ("level29Rating");
		level30Rating = PlayerPrefs.GetInt ("level30Rating");
		// Keys 31 to 40 are read here although no Ratelevel method writes them; a missing key
		// gives 0.
		level31Rating = PlayerPrefs.GetInt ("level31Rating");
		level32Rating = PlayerPrefs.GetInt ("level32Rating");
		level33Rating = PlayerPrefs.GetInt ("level33Rating");
		level34Rating = PlayerPrefs.GetInt ("level34Rating");
		level35Rating = PlayerPrefs.GetInt ("level35Rating");
		level36Rating = PlayerPrefs.GetInt ("level36Rating");
		level37Rating = PlayerPrefs.GetInt ("level37Rating");
		level38Rating = PlayerPrefs.GetInt ("level38Rating");
		level39Rating = PlayerPrefs.GetInt ("level39Rating");
		level40Rating = PlayerPrefs.GetInt ("level40Rating");

		//total of all score
		PlayerPrefs.SetInt ("careerTotalScore", level01Score + level02Score + level03Score + level04Score + level05Score + level06Score + level07Score + level08Score + level09Score + level10Score + level11Score + level12Score + level13Score + level14Score + level15Score + level16Score + level17Score + level18Score + level19Score + level20Score + level21Score + level22Score + level23Score + level24Score + level25Score + level26Score + level27Score + level28Score + level29Score + level30Score);

		//total of all rating
		PlayerPrefs.SetInt ("totalRating", level01Rating + level02Rating + level03Rating + level04Rating + level05Rating + level06Rating + level07Rating + level08Rating + level09Rating + level10Rating + level11Rating + level12Rating + level13Rating + level14Rating + level15Rating + level16Rating + level17Rating + level18Rating + level19Rating + level20Rating + level21Rating + level22Rating + level23Rating + level24Rating + level25Rating + level26Rating + level27Rating + level28Rating + level29Rating + level30Rating);

		//set cup rating
		PlayerPrefs.SetInt ("cup1Rating", level01Rating + level02Rating + level03Rating + level04Rating + level05Rating + level06Rating + level07Rating + level08Rating + level09Rating + level10Rating);

		// Each cup key adds ten level ratings, so with ratings from 0 to 3 each cup holds 0 to 30.
		// For example, if levels 11 to 20 are rated 3, 3 and 2 with seven zeros, cup2Rating
		// becomes 8.
		PlayerPrefs.SetInt ("cup2Rating", level11Rating + level12Rating + level13Rating + level14Rating + level15Rating + level16Rating + level17Rating + level18Rating + level19Rating + level20Rating);

		// Covers levels 21 to 30. Together the first three cup keys add up to the same value as
		// the totalRating key, because both draw on levels 1 to 30.
		PlayerPrefs.SetInt ("cup3Rating", level21Rating + level22Rating + level23Rating + level24Rating + level25Rating + level26Rating + level27Rating + level28Rating + level29Rating + level30Rating);

		// cup4Rating is not part of any other total here, since totalRating counts levels 1 to 30
		// only.
		PlayerPrefs.SetInt ("cup4Rating", level31Rating + level32Rating + level33Rating + level34Rating + level35Rating + level36Rating + level37Rating + level38Rating + level39Rating + level40Rating);

		//total
		totalRating = PlayerPrefs.GetInt ("totalRating");

		//cup rating
		cup1Rating = PlayerPrefs.GetInt ("cup1Rating");
		// Each read returns the value set a few lines above in this same call.
		cup2Rating = PlayerPrefs.GetInt ("cup2Rating");
		cup3Rating = PlayerPrefs.GetInt ("cup3Rating");
		cup4Rating = PlayerPrefs.GetInt ("cup4Rating");

		// Logs the star total to the Unity console every time CheckRatings runs, which includes
		// every Start.
		print ("Total stars:" + PlayerPrefs.GetInt ("totalRating"));
		// Writes to disk every PlayerPrefs change still pending, including the default times and
		// the level01Unlocked key from Start, along with the ratings and totals set above.
		PlayerPrefs.Save (); //saves score

	}


	/// <summary>
	/// Records the finished run of currentLevel from ScoreC.levelScoreTotal and ScoreC.levelTime,
	/// so those statics must hold this run's result when it is called. It does not recompute
	/// ratings or totals; those change only at the next CheckRatings call.
	/// </summary>
	public void LevelComplete()
	{


		// Levels 1 and 2 are tested by separate if statements, and the else-if chain starts at
		// level 3. Because currentLevel holds a single value and no branch changes it, at most one
		// branch body runs.
		if(currentLevel == 1)
		{	
			//add scores to leaderboard

			Social.ReportScore(ScoreC.levelScoreTotal, "LEADERBOARD_LEVEL_01_ID", (bool success) => { });


			// The test is strictly greater, so an equal score is not rewritten. A missing key
			// reads as 0, so any first positive score is stored. For example, with 1500 stored, a
			// run of 1800 stores 1800 and a run of 1500 stores nothing.
			if (ScoreC.levelScoreTotal > PlayerPrefs.GetInt ("level01Score"))
			{
				PlayerPrefs.SetInt ("level01Score", ScoreC.levelScoreTotal);
				// The static field changes too, so CheckRatings can add it into careerTotalScore
				// without reloading the key.
				level01Score = ScoreC.levelScoreTotal;
			}

			// The best time is the smallest one. After SetDefaultTimes the stored value is 120, so
			// a first run of 95 stores 95, which is still unrated. A later run of 58 stores 58,
			// which rates two stars. If the key still reads 0, no non-negative time replaces it.
			if (ScoreC.levelTime < PlayerPrefs.GetInt ("level01Time"))
			{
				PlayerPrefs.SetInt ("level01Time", ScoreC.levelTime);
			}

			// The unlock key is written on every completion, including repeats, and the
			// level02Unlocked field is not touched here.
			PlayerPrefs.SetInt ("level02Unlocked", 1); //unlocks next level
		}
		if(currentLevel == 2)
		{
			// Same steps as level 1 using the level02 keys and leaderboard string. Completing
			// level 2 unlocks level 3.
			Social.ReportScore(ScoreC.levelScoreTotal, "LEADERBOARD_LEVEL_02_ID", (bool success) => { });

			if (ScoreC.levelScoreTotal > PlayerPrefs.GetInt ("level02Score"))
			{
				PlayerPrefs.SetInt ("level02Score", ScoreC.levelScoreTotal);
				level02Score = ScoreC.levelScoreTotal;
			}
			if (ScoreC.levelTime < PlayerPrefs.GetInt ("level02Time"))
			{
				PlayerPrefs.SetInt ("level02Time", ScoreC.levelTime);
			}
			// Unlock keys are only ever set to 1 here. Within this class, only ResetProgress can
			// remove an unlock.
			PlayerPrefs.SetInt ("level03Unlocked", 1); //unlocks next level
		}
		if(currentLevel == 3)
		{
			Social.ReportScore(ScoreC.levelScoreTotal, "LEADERBOARD_LEVEL_03_ID", (bool success) => { });

			if (ScoreC.levelScoreTotal > PlayerPrefs.GetInt ("level03Score"))
			{
				PlayerPrefs.SetInt ("level03Score", ScoreC.levelScoreTotal);
				level03Score = ScoreC.levelScoreTotal;
			}
			if (ScoreC.levelTime < PlayerPrefs.GetInt ("level03Time"))
			{
				PlayerPrefs.SetInt ("level03Time", ScoreC.levelTime);
			}
			// From level 3 on, each branch is part of one else-if chain, and the steps are the
			// same as for level 1 with that level's keys.
			PlayerPrefs.SetInt ("level04Unlocked", 1); //unlocks next level
		}

		else if(currentLevel == 4)
		{
			Social.ReportScore(ScoreC.levelScoreTotal, "LEADERBOARD_LEVEL_04_ID", (bool success) => { });

			if (ScoreC.levelScoreTotal > PlayerPrefs.GetInt ("level04Score"))
			{
				PlayerPrefs.SetInt ("level04Score", ScoreC.levelScoreTotal);
				level04Score = ScoreC.levelScoreTotal;
			}
			if (ScoreC.levelTime < PlayerPrefs.GetInt ("level04Time"))
			{
				PlayerPrefs.SetInt ("level04Time", ScoreC.levelTime);
			}
			// Completing level 4 writes the level05Unlocked key. The unlock goes one level ahead
			// of currentLevel, up to level 30.
			PlayerPrefs.SetInt ("level05Unlocked", 1); //unlocks next level
		}
		else if(currentLevel == 5)
		{
			Social.ReportScore(ScoreC.levelScoreTotal, "LEADERBOARD_LEVEL_05_ID", (bool success) => { });

			if (ScoreC.levelScoreTotal > PlayerPrefs.GetInt ("level05Score"))
			{
				PlayerPrefs.SetInt ("level05Score", ScoreC.levelScoreTotal);
				level05Score = ScoreC.levelScoreTotal;
			}
			if (ScoreC.levelTime < PlayerPrefs.GetInt ("level05Time"))
			{
				PlayerPrefs.SetInt ("level05Time", ScoreC.levelTime);
			}
			PlayerPrefs.SetInt ("level06Unlocked", 1); //unlocks next level
		}
		else if(currentLevel == 6)
		{
			Social.ReportScore(ScoreC.levelScoreTotal, "LEADERBOARD_LEVEL_06_ID", (bool success) => { });

			if (ScoreC.levelScoreTotal > PlayerPrefs.GetInt ("level06Score"))
			{
				PlayerPrefs.SetInt ("level06Score", ScoreC.levelScoreTotal);
				level06Score = ScoreC.levelScoreTotal;
			}
			if (ScoreC.levelTime < PlayerPrefs.GetInt ("level06Time"))
			{
				PlayerPrefs.SetInt ("level06Time", ScoreC.levelTime);
			}
			// Score and time are kept independently: a run can set a new best time without a new
			// best score, or the other way round.
			PlayerPrefs.SetInt ("level07Unlocked", 1); //unlocks next level
		}
		else if(currentLevel == 7)
		{
			Social.ReportScore(ScoreC.levelScoreTotal, "LEADERBOARD_LEVEL_07_ID", (bool success) => { });

			if (ScoreC.levelScoreTotal > PlayerPrefs.GetInt ("level07Score"))
			{
				PlayerPrefs.SetInt ("level07Score", ScoreC.levelScoreTotal);
				level07Score = ScoreC.levelScoreTotal;
			}
			if (ScoreC.levelTime < PlayerPrefs.GetInt ("level07Time"))
			{
				PlayerPrefs.SetInt ("level07Time", ScoreC.levelTime);
			}
			PlayerPrefs.SetInt ("level08Unlocked", 1); //unlocks next level
		}
		else if(currentLevel == 8)
		{
			Social.ReportScore(ScoreC.levelScoreTotal, "LEADERBOARD_LEVEL_08_ID", (bool success) => { });

			if (ScoreC.levelScoreTotal > PlayerPrefs.GetInt ("level08Score"))
			{
				PlayerPrefs.SetInt ("level08Score", ScoreC.levelScoreTotal);
				level08Score = ScoreC.levelScoreTotal;
			}
			if (ScoreC.levelTime < PlayerPrefs.GetInt ("level08Time"))
			{
				PlayerPrefs.SetInt ("level08Time", ScoreC.levelTime);
			}
			// For example, a level 8 run of 44 seconds beats a stored 52 and later rates three
			// stars, even if its score of 900 falls short of a stored 1200.
			PlayerPrefs.SetInt ("level09Unlocked", 1); //unlocks next level
		}
		else if(currentLevel == 9)
		{
			Social.ReportScore(ScoreC.levelScoreTotal, "LEADERBOARD_LEVEL_09_ID", (bool success) => { });

			if (ScoreC.levelScoreTotal > PlayerPrefs.GetInt ("level09Score"))
			{
				PlayerPrefs.SetInt ("level09Score", ScoreC.levelScoreTotal);
				level09Score = ScoreC.levelScoreTotal;
			}
			if (ScoreC.levelTime < PlayerPrefs.GetInt ("level09Time"))
			{
				PlayerPrefs.SetInt ("level09Time", ScoreC.levelTime);
			}
			PlayerPrefs.SetInt ("level10Unlocked", 1); //unlocks next level
		}
		else if(currentLevel == 10)
		{
			Social.ReportScore(ScoreC.levelScoreTotal, "LEADERBOARD_LEVEL_10_ID", (bool success) => { });

			if (ScoreC.levelScoreTotal > PlayerPrefs.GetInt ("level10Score"))
			{
				PlayerPrefs.SetInt ("level10Score", ScoreC.levelScoreTotal);
				level10Score = ScoreC.levelScoreTotal;
			}
			if (ScoreC.levelTime < PlayerPrefs.GetInt ("level10Time"))
			{
				PlayerPrefs.SetInt ("level10Time", ScoreC.levelTime);
			}
			// Completing level 10 still writes the level 11 unlock, although LoadNextLevel moves
			// on to level 11 only when SettingsC.PREMIUM is true.
			PlayerPrefs.SetInt ("level11Unlocked", 1); //unlocks next level
		}
		else if(currentLevel == 11)
		{
			Social.ReportScore(ScoreC.levelScoreTotal, "LEADERBOARD_LEVEL_11_ID", (bool success) => { });

			if (ScoreC.levelScoreTotal > PlayerPrefs.GetInt ("level11Score"))
			{
				PlayerPrefs.SetInt ("level11Score", ScoreC.levelScoreTotal);
				level11Score = ScoreC.levelScoreTotal;
			}
			if (ScoreC.levelTime < PlayerPrefs.GetInt ("level11Time"))
			{
				PlayerPrefs.SetInt ("level11Time", ScoreC.levelTime);
			}
			PlayerPrefs.SetInt ("level12Unlocked", 1); //unlocks next level
		}
		else if(currentLevel == 12)
		{
			Social.ReportScore(ScoreC.levelScoreTotal, "LEADERBOARD_LEVEL_12_ID", (bool success) => { });

			if (ScoreC.levelScoreTotal > PlayerPrefs.GetInt ("level12Score"))
			{
				PlayerPrefs.SetInt ("level12Score", ScoreC.levelScoreTotal);
				level12Score = ScoreC.levelScoreTotal;
			}
			if (ScoreC.levelTime < PlayerPrefs.GetInt ("level12Time"))
			{
				PlayerPrefs.SetInt ("level12Time", ScoreC.levelTime);
			}
			PlayerPrefs.SetInt ("level13Unlocked", 1); //unlocks next level
		}
		else if(currentLevel == 13)
		{
			Social.ReportScore(ScoreC.levelScoreTotal, "LEADERBOARD_LEVEL_13_ID", (bool success) => { });

			if (ScoreC.levelScoreTotal > PlayerPrefs.GetInt ("level13Score"))
			{
				PlayerPrefs.SetInt ("level13Score", ScoreC.levelScoreTotal);
				level13Score = ScoreC.levelScoreTotal;
			}
			if (ScoreC.levelTime < PlayerPrefs.GetInt ("level13Time"))
			{
				PlayerPrefs.SetInt ("level13Time", ScoreC.levelTime);
			}
			PlayerPrefs.SetInt ("level14Unlocked", 1); //unlocks next level
		}
		else if(currentLevel == 14)
		{
			Social.ReportScore(ScoreC.levelScoreTotal, "LEADERBOARD_LEVEL_14_ID", (bool success) => { });

			if (ScoreC.levelScoreTotal > PlayerPrefs.GetInt ("level14Score"))
			{
				PlayerPrefs.SetInt ("level14Score", ScoreC.levelScoreTotal);
				level14Score = ScoreC.levelScoreTotal;
			}
			if (ScoreC.levelTime < PlayerPrefs.GetInt ("level14Time"))
			{
				PlayerPrefs.SetInt ("level14Time", ScoreC.levelTime);
			}
			// Same pattern for level 14: report, keep the better score, keep the lower time, then
			// unlock level 15.
			PlayerPrefs.SetInt ("level15Unlocked", 1); //unlocks next level
		}
		else if(currentLevel == 15)
		{
			Social.ReportScore(ScoreC.levelScoreTotal, "LEADERBOARD_LEVEL_15_ID", (bool success) => { });

			if (ScoreC.levelScoreTotal > PlayerPrefs.GetInt ("level15Score"))
			{
				PlayerPrefs.SetInt ("level15Score", ScoreC.levelScoreTotal);
				level15Score = ScoreC.levelScoreTotal;
			}
			if (ScoreC.levelTime < PlayerPrefs.GetInt ("level15Time"))
			{
				PlayerPrefs.SetInt ("level15Time", ScoreC.levelTime);
			}
			PlayerPrefs.SetInt ("level16Unlocked", 1); //unlocks next level

		}
		else if(currentLevel == 16)
		{
			Social.ReportScore(ScoreC.levelScoreTotal, "LEADERBOARD_LEVEL_16_ID", (bool success) => { });

			if (ScoreC.levelScoreTotal > PlayerPrefs.GetInt ("level16Score"))
			{
				PlayerPrefs.SetInt ("level16Score", ScoreC.levelScoreTotal);
				level16Score = ScoreC.levelScoreTotal;
			}
			if (ScoreC.levelTime < PlayerPrefs.GetInt ("level16Time"))
			{
				PlayerPrefs.SetInt ("level16Time", ScoreC.levelTime);
			}
			PlayerPrefs.SetInt ("level17Unlocked", 1); //unlocks next level
		}
		else if(currentLevel == 17)
		{
			Social.ReportScore(ScoreC.levelScoreTotal, "LEADERBOARD_LEVEL_17_ID", (bool success) => { });

			if (ScoreC.levelScoreTotal > PlayerPrefs.GetInt ("level17Score"))
			{
				PlayerPrefs.SetInt ("level17Score", ScoreC.levelScoreTotal);
				level17Score = ScoreC.levelScoreTotal;
			}
			if (ScoreC.levelTime < PlayerPrefs.GetInt ("level17Time"))
			{
				PlayerPrefs.SetInt ("level17Time", ScoreC.levelTime);
			}
			PlayerPrefs.SetInt ("level18Unlocked", 1); //unlocks next level
		}
		else if(currentLevel == 18)
		{
			Social.ReportScore(ScoreC.levelScoreTotal, "LEADERBOARD_LEVEL_18_ID", (bool success) => { });

			if (ScoreC.levelScoreTotal > PlayerPrefs.GetInt ("level18Score"))
			{
				PlayerPrefs.SetInt ("level18Score", ScoreC.levelScoreTotal);
				level18Score = ScoreC.levelScoreTotal;
			}
			if (ScoreC.levelTime < PlayerPrefs.GetInt ("level18Time"))
			{
				PlayerPrefs.SetInt ("level18Time", ScoreC.levelTime);
			}
			PlayerPrefs.SetInt ("level19Unlocked", 1); //unlocks next level
		}
		else if(currentLevel == 19)
		{
			Social.ReportScore(ScoreC.levelScoreTotal, "LEADERBOARD_LEVEL_19_ID", (bool success) => { });

			if (ScoreC.levelScoreTotal > PlayerPrefs.GetInt ("level19Score"))
			{
				PlayerPrefs.SetInt ("level19Score", ScoreC.levelScoreTotal);
				level19Score = ScoreC.levelScoreTotal;
			}
			if (ScoreC.levelTime < PlayerPrefs.GetInt ("level19Time"))
			{
				PlayerPrefs.SetInt ("level19Time", ScoreC.levelTime);
			}
			PlayerPrefs.SetInt ("level20Unlocked", 1); //unlocks next level
		}
		else if(currentLevel == 20)
		{
			Social.ReportScore(ScoreC.levelScoreTotal, "LEADERBOARD_LEVEL_20_ID", (bool success) => { });

			if (ScoreC.levelScoreTotal > PlayerPrefs.GetInt ("level20Score"))
			{
				PlayerPrefs.SetInt ("level20Score", ScoreC.levelScoreTotal);
				level20Score = ScoreC.levelScoreTotal;
			}
			if (ScoreC.levelTime < PlayerPrefs.GetInt ("level20Time"))
			{
				PlayerPrefs.SetInt ("level20Time", ScoreC.levelTime);
			}
			// Completing level 20 unlocks level 21, the first level whose rating feeds cup3Rating
			// instead of cup2Rating.
			PlayerPrefs.SetInt ("level21Unlocked", 1); //unlocks next level
		}
		else if(currentLevel == 21)
		{
			Social.ReportScore(ScoreC.levelScoreTotal, "LEADERBOARD_LEVEL_21_ID", (bool success) => { });

			if (ScoreC.levelScoreTotal > PlayerPrefs.GetInt ("level21Score"))
			{
				PlayerPrefs.SetInt ("level21Score", ScoreC.levelScoreTotal);
				level21Score = ScoreC.levelScoreTotal;
			}
			if (ScoreC.levelTime < PlayerPrefs.GetInt ("level21Time"))
			{
				PlayerPrefs.SetInt ("level21Time", ScoreC.levelTime);
			}
			PlayerPrefs.SetInt ("level22Unlocked", 1); //unlocks next level
		}
		else if(currentLevel == 22)
		{
			Social.ReportScore(ScoreC.levelScoreTotal, "LEADERBOARD_LEVEL_22_ID", (bool success) => { });

			if (ScoreC.levelScoreTotal > PlayerPrefs.GetInt ("level22Score"))
			{
				PlayerPrefs.SetInt ("level22Score", ScoreC.levelScoreTotal);
				level22Score = ScoreC.levelScoreTotal;
			}
			if (ScoreC.levelTime < PlayerPrefs.GetInt ("level22Time"))
			{
				PlayerPrefs.SetInt ("level22Time", ScoreC.levelTime);
			}
			PlayerPrefs.SetInt ("level23Unlocked", 1); //unlocks next level
		}
		else if(currentLevel == 23)
		{
			Social.ReportScore(ScoreC.levelScoreTotal, "LEADERBOARD_LEVEL_23_ID", (bool success) => { });

			if (ScoreC.levelScoreTotal > PlayerPrefs.GetInt ("level23Score"))
			{
				PlayerPrefs.SetInt ("level23Score", ScoreC.levelScoreTotal);
				level23Score = ScoreC.levelScoreTotal;
			}
			if (ScoreC.levelTime < PlayerPrefs.GetInt ("level23Time"))
			{
				PlayerPrefs.SetInt ("level23Time", ScoreC.levelTime);
			}
			PlayerPrefs.SetInt ("level24Unlocked", 1); //unlocks next level
		}
		else if(currentLevel == 24)
		{
			Social.ReportScore(ScoreC.levelScoreTotal, "LEADERBOARD_LEVEL_24_ID", (bool success) => { });

			if (ScoreC.levelScoreTotal > PlayerPrefs.GetInt ("level24Score"))
			{
				PlayerPrefs.SetInt ("level24Score", ScoreC.levelScoreTotal);
				level24Score = ScoreC.levelScoreTotal;
			}
			if (ScoreC.levelTime < PlayerPrefs.GetInt ("level24Time"))
			{
				PlayerPrefs.SetInt ("level24Time", ScoreC.levelTime);
			}
			PlayerPrefs.SetInt ("level25Unlocked", 1); //unlocks next level
		}
		else if(currentLevel == 25)
		{
			Social.ReportScore(ScoreC.levelScoreTotal, "LEADERBOARD_LEVEL_25_ID", (bool success) => { });

			if (ScoreC.levelScoreTotal > PlayerPrefs.GetInt ("level25Score"))
			{
				PlayerPrefs.SetInt ("level25Score", ScoreC.levelScoreTotal);
				level25Score = ScoreC.levelScoreTotal;
			}
			if (ScoreC.levelTime < PlayerPrefs.GetInt ("level25Time"))
			{
				PlayerPrefs.SetInt ("level25Time", ScoreC.levelTime);
			}
			// Same pattern for level 25 with the level25 keys, unlocking level 26.
			PlayerPrefs.SetInt ("level26Unlocked", 1); //unlocks next level
		}
		else if(currentLevel == 26)
		{
			Social.ReportScore(ScoreC.levelScoreTotal, "LEADERBOARD_LEVEL_26_ID", (bool success) => { });

			if (ScoreC.levelScoreTotal > PlayerPrefs.GetInt ("level26Score"))
			{
				PlayerPrefs.SetInt ("level26Score", ScoreC.levelScoreTotal);
				level26Score = ScoreC.levelScoreTotal;
			}
			if (ScoreC.levelTime < PlayerPrefs.GetInt ("level26Time"))
			{
				PlayerPrefs.SetInt ("level26Time", ScoreC.levelTime);
			}
			PlayerPrefs.SetInt ("level27Unlocked", 1); //unlocks next level
		}
		else if(currentLevel == 27)
		{
			Social.ReportScore(ScoreC.levelScoreTotal, "LEADERBOARD_LEVEL_27_ID", (bool success) => { });

			if (ScoreC.levelScoreTotal > PlayerPrefs.GetInt ("level27Score"))
			{
				PlayerPrefs.SetInt ("level27Score", ScoreC.levelScoreTotal);
				level27Score = ScoreC.levelScoreTotal;
			}
			if (ScoreC.levelTime < PlayerPrefs.GetInt ("level27Time"))
			{
				PlayerPrefs.SetInt ("level27Time", ScoreC.levelTime);
			}
			PlayerPrefs.SetInt ("level28Unlocked", 1); //unlocks next level
		}
		else if(currentLevel == 28)
		{
			Social.ReportScore(ScoreC.levelScoreTotal, "LEADERBOARD_LEVEL_28_ID", (bool success) => { });

			if (ScoreC.levelScoreTotal > PlayerPrefs.GetInt ("level28Score"))
			{
				PlayerPrefs.SetInt ("level28Score", ScoreC.levelScoreTotal);
				level28Score = ScoreC.levelScoreTotal;
			}
			if (ScoreC.levelTime < PlayerPrefs.GetInt ("level28Time"))
			{
				PlayerPrefs.SetInt ("level28Time", ScoreC.levelTime);
			}
			PlayerPrefs.SetInt ("level29Unlocked", 1); //unlocks next level
		}
		else if(currentLevel == 29)
		{
			Social.ReportScore(ScoreC.levelScoreTotal, "LEADERBOARD_LEVEL_29_ID", (bool success) => { });

			if (ScoreC.levelScoreTotal > PlayerPrefs.GetInt ("level29Score"))
			{
				PlayerPrefs.SetInt ("level29Score", ScoreC.levelScoreTotal);
				level29Score = ScoreC.levelScoreTotal;
			}
			if (ScoreC.levelTime < PlayerPrefs.GetInt ("level29Time"))
			{
				PlayerPrefs.SetInt ("level29Time", ScoreC.levelTime);
			}
			// Completing level 29 unlocks the last level.
			PlayerPrefs.SetInt ("level30Unlocked", 1); //unlocks next level
		}
		else if(currentLevel == 30)
		{
			// Level 30 is the last level, so its branch records score and time but writes no
			// unlock key.
			Social.ReportScore(ScoreC.levelScoreTotal, "LEADERBOARD_LEVEL_30_ID", (bool success) => { });

			if (ScoreC.levelScoreTotal > PlayerPrefs.GetInt ("level30Score"))
			{
				PlayerPrefs.SetInt ("level30Score", ScoreC.levelScoreTotal);
				level30Score = ScoreC.levelScoreTotal;
			}
			if (ScoreC.levelTime < PlayerPrefs.GetInt ("level30Time"))
			{
				PlayerPrefs.SetInt ("level30Time", ScoreC.levelTime);
			}
		}

		// Saves whatever keys were written above. When currentLevel is outside 1 to 30, nothing
		// was written and only this save runs.
		PlayerPrefs.Save (); //save score

	}

	/// <summary>
	/// Reloads the level named by currentLevel through its Loadlevel method, which restarts the
	/// timer, spawns a new instance of the prefab and sets currentLevel to the same number again.
	/// For values outside 1 to 30 nothing happens.
	/// </summary>
	public void RestartLevel ()
	{
		if( currentLevel == 1)
		{
			// The default currentLevel of 1 lands here even if no level has been loaded yet.
			Loadlevel01();
		}
		else if( currentLevel == 2)
		{
			Loadlevel02();
		}
		else if (currentLevel == 3)
		{
			Loadlevel03();
		}
		else if (currentLevel == 4)
		{
			Loadlevel04();
		}
		else if (currentLevel == 5)
		{
			Loadlevel05();
		}
		else if (currentLevel == 6)
		{
			Loadlevel06();
		}
		else if (currentLevel == 7)
		{
			Loadlevel07();
		}
		else if (currentLevel == 8)
		{
			Loadlevel08();
		}
		else if (currentLevel == 9)
		{
			Loadlevel09();
		}
		else if (currentLevel == 10)
		{
			// Each branch maps N to Loadlevel N, so for example a currentLevel of 10 reloads the
			// level10 prefab.
			Loadlevel10();
		}
		else if (currentLevel == 11)
		{
			Loadlevel11();
		}
		else if (currentLevel == 12)
		{
			Loadlevel12();
		}
		else if (currentLevel == 13)
		{
			Loadlevel13();
		}
		else if (currentLevel == 14)
		{
			Loadlevel14();
		}
		else if (currentLevel == 15)
		{
			Loadlevel15();
		}
		else if (currentLevel == 16)
		{
			Loadlevel16();
		}
		else if (currentLevel == 17)
		{
			Loadlevel17();
		}
		else if (currentLevel == 18)
		{
			Loadlevel18();
		}
		else if (currentLevel == 19)
		{
			Loadlevel19();
		}
		else if (currentLevel == 20)
		{
			Loadlevel20();
		}
		else if (currentLevel == 21)
		{
			Loadlevel21();
		}
		else if (currentLevel == 22)
		{
			Loadlevel22();
		}
		else if (currentLevel == 23)
		{
			Loadlevel23();
		}
		else if (currentLevel == 24)
		{
			Loadlevel24();
		}
		else if (currentLevel == 25)
		{
			Loadlevel25();
		}
		else if (currentLevel == 26)
		{
			Loadlevel26();
		}
		else if (currentLevel == 27)
		{
			Loadlevel27();
		}
		else if (currentLevel == 28)
		{
			Loadlevel28();
		}
		else if (currentLevel == 29)
		{
			Loadlevel29();
		}
		else if (currentLevel == 30)
		{
			// Last branch; there is no else, so any other value is ignored.
			Loadlevel30();
		}
	}

	/// <summary>
	/// Moves from currentLevel to the next level through that level's Loadlevel method, which also
	/// updates currentLevel, so repeated calls step through 1, 2, 3 and onward. The step after
	/// level 10 depends on SettingsC.PREMIUM, and the step after level 30 wraps to level 1. The
	/// next level loads whether or not its unlock key is set.
	/// </summary>
	public void LoadNextLevel ()
	{	
		if( currentLevel == 1)
		{
			// For example, from level 1 this spawns level2 and sets currentLevel to 2.
			Loadlevel02();
		}
		else if (currentLevel == 2)
		{
			Loadlevel03();
		}
		else if (currentLevel == 3)
		{
			Loadlevel04();
		}
		else if (currentLevel == 4)
		{
			Loadlevel05();
		}
		else if (currentLevel == 5)
		{
			Loadlevel06();
		}
		else if (currentLevel == 6)
		{
			Loadlevel07();
		}
		else if (currentLevel == 7)
		{
			Loadlevel08();
		}
		else if (currentLevel == 8)
		{
			Loadlevel09();
		}
		else if (currentLevel == 9)
		{
			Loadlevel10();
		}
		else if (currentLevel == 10)
		{
			// Without premium, the career returns to level 1 after level 10. Loadlevel01 sets
			// currentLevel to 1, but the second test checks only PREMIUM, so exactly one of the
			// two loads runs as long as PREMIUM does not change between the tests.
			if (!SettingsC.PREMIUM) {
				Loadlevel01 ();
			}
			if (SettingsC.PREMIUM) {
				Loadlevel11 ();
			}
		}
		else if (currentLevel == 11)
		{
			Loadlevel12();
		}
		else if (currentLevel == 12)
		{
			Loadlevel13();
		}
		else if (currentLevel == 13)
		{
			Loadlevel14();
		}
		else if (currentLevel == 14)
		{
			Loadlevel15();
		}
		else if (currentLevel == 15)
		{
			Loadlevel16();
		}
		else if (currentLevel == 16)
		{
			Loadlevel17();
		}
		else if (currentLevel == 17)
		{
			Loadlevel18();
		}
		else if (currentLevel == 18)
		{
			Loadlevel19();
		}
		else if (currentLevel == 19)
		{
			Loadlevel20();
		}
		else if (currentLevel == 20)
		{
			// Level 20 moves on to level 21 without any premium test; only the step from level 10
			// checks it.
			Loadlevel21();
		}
		else if (currentLevel == 21)
		{
			Loadlevel22();
		}
		else if (currentLevel == 22)
		{
			Loadlevel23();
		}
		else if (currentLevel == 23)
		{
			Loadlevel24();
		}
		else if (currentLevel == 24)
		{
			Loadlevel25();
		}
		else if (currentLevel == 25)
		{
			Loadlevel26();
		}
		else if (currentLevel == 26)
		{
			Loadlevel27();
		}
		else if (currentLevel == 27)
		{
			Loadlevel28();
		}
		else if (currentLevel == 28)
		{
			Loadlevel29();
		}
		else if (currentLevel == 29)
		{
			Loadlevel30();
		}
		else if (currentLevel == 30)
		{
			// After the last level, the career starts over at level 1.
			Loadlevel01();
		}
	}

	/// <summary>
	/// Starts level 1: hides the ad banner, restarts the timer, marks the game as playing, swaps
	/// the career menu for the HUD, flags career mode, spawns the prefab and records the level
	/// number. currentLevel is set last, so during the earlier steps it still holds the previous
	/// level.
	/// </summary>
	public void Loadlevel01 ()
	{
		// GetComponent runs on every load. Without the GoogleMobileAdsDemoScript component on
		// admob, this line fails before anything else in the method runs.
		admob.GetComponent<GoogleMobileAdsDemoScript>().HideBanner ();
		timer.GetComponent <TimerC>().restartTimer ();
		// GameFlowC.gameState is a plain string, so the value must be spelled exactly as the code
		// that reads it expects.
		GameFlowC.gameState = "playing";

		careerMenu.SetActive (false);
		hud.SetActive (true);
		careerMode = 1;

		// Instantiate creates a new copy on every call, and the returned object is not stored, so
		// this class keeps no reference to the spawned level.
		Instantiate (level1, spawnLocation.position, spawnLocation.rotation);
		currentLevel = 1;
	}

	public void Loadlevel02 ()
	{
		admob.GetComponent<GoogleMobileAdsDemoScript>().HideBanner ();
		timer.GetComponent <TimerC>().restartTimer ();
		GameFlowC.gameState = "playing";

		careerMenu.SetActive (false);
		hud.SetActive (true);
		careerMode = 1;

		// Spawns level2 and makes level 2 current. RestartLevel on level 2 and LoadNextLevel from
		// level 1 both arrive here.
		Instantiate (level2, spawnLocation.position, spawnLocation.rotation);
		currentLevel = 2;
	}

	public void Loadlevel03 ()
	{
		admob.GetComponent<GoogleMobileAdsDemoScript>().HideBanner ();
		timer.GetComponent <TimerC>().restartTimer ();
		GameFlowC.gameState = "playing";

		careerMenu.SetActive (false);
		hud.SetActive (true);
		careerMode = 1;

		// Spawns level3. LoadNextLevel reaches this from level 2.
		Instantiate (level3, spawnLocation.position, spawnLocation.rotation);
		currentLevel = 3;
	}

	public void Loadlevel04 ()
	{
		admob.GetComponent<GoogleMobileAdsDemoScript>().HideBanner ();
		timer.GetComponent <TimerC>().restartTimer ();
		GameFlowC.gameState = "playing";

		careerMenu.SetActive (false);
		hud.SetActive (true);
		careerMode = 1;

		Instantiate (level4, spawnLocation.position, spawnLocation.rotation);
		currentLevel = 4;
	}

	public void Loadlevel05 ()
	{
		admob.GetComponent<GoogleMobileAdsDemoScript>().HideBanner ();
		timer.GetComponent <TimerC>().restartTimer ();
		GameFlowC.gameState = "playing";

		careerMenu.SetActive (false);
		hud.SetActive (true);
		careerMode = 1;

		// Spawns level5 at spawnLocation. The steps before it are the same as in Loadlevel01.
		Instantiate (level5, spawnLocation.position, spawnLocation.rotation);
		currentLevel = 5;
	}

	public void Loadlevel06 ()
	{
		admob.GetComponent<GoogleMobileAdsDemoScript>().HideBanner ();
		timer.GetComponent <TimerC>().restartTimer ();
		GameFlowC.gameState = "playing";

		careerMenu.SetActive (false);
		hud.SetActive (true);
		careerMode = 1;

		Instantiate (level6, spawnLocation.position, spawnLocation.rotation);
		currentLevel = 6;
	}

	public void Loadlevel07 ()
	{
		admob.GetComponent<GoogleMobileAdsDemoScript>().HideBanner ();
		timer.GetComponent <TimerC>().restartTimer ();
		GameFlowC.gameState = "playing";

		careerMenu.SetActive (false);
		hud.SetActive (true);
		careerMode = 1;

		Instantiate (level7, spawnLocation.position, spawnLocation.rotation);
		currentLevel = 7;
	}

	public void Loadlevel08 ()
	{
		admob.GetComponent<GoogleMobileAdsDemoScript>().HideBanner ();
		timer.GetComponent <TimerC>().restartTimer ();
		GameFlowC.gameState = "playing";

		careerMenu.SetActive (false);
		hud.SetActive (true);
		careerMode = 1;

		Instantiate (level8, spawnLocation.position, spawnLocation.rotation);
		currentLevel = 8;
	}

	public void Loadlevel09 ()
	{
		admob.GetComponent<GoogleMobileAdsDemoScript>().HideBanner ();
		timer.GetComponent <TimerC>().restartTimer ();
		GameFlowC.gameState = "playing";

		careerMenu.SetActive (false);
		hud.SetActive (true);
		careerMode = 1;

		Instantiate (level9, spawnLocation.position, spawnLocation.rotation);
		currentLevel = 9;
	}

	public void Loadlevel10 ()
	{
		admob.GetComponent<GoogleMobileAdsDemoScript>().HideBanner ();
		timer.GetComponent <TimerC>().restartTimer ();
		GameFlowC.gameState = "playing";

		careerMenu.SetActive (false);
		hud.SetActive (true);
		careerMode = 1;

		// Spawns level10. From here LoadNextLevel branches on SettingsC.PREMIUM.
		Instantiate (level10, spawnLocation.position, spawnLocation.rotation);
		currentLevel = 10;
	}

	public void Loadlevel11 ()
	{
		admob.GetComponent<GoogleMobileAdsDemoScript>().HideBanner ();
		timer.GetComponent <TimerC>().restartTimer ();
		GameFlowC.gameState = "playing";
		careerMenu.SetActive (false);
		hud.SetActive (true);
		careerMode = 1;

		// Spawns level11. LoadNextLevel reaches this from level 10 only when SettingsC.PREMIUM is
		// true.
		Instantiate (level11, spawnLocation.position, spawnLocation.rotation);
		currentLevel = 11;
	}

	public void Loadlevel12 ()
	{
		admob.GetComponent<GoogleMobileAdsDemoScript>().HideBanner ();
		timer.GetComponent <TimerC>().restartTimer ();
		GameFlowC.gameState = "playing";

		careerMenu.SetActive (false);
		hud.SetActive (true);
		careerMode = 1;

		Instantiate (level12, spawnLocation.position, spawnLocation.rotation);
		currentLevel = 12;
	}

	public void Loadlevel13 ()
	{
		admob.GetComponent<GoogleMobileAdsDemoScript>().HideBanner ();
		timer.GetComponent <TimerC>().restartTimer ();
		GameFlowC.gameState = "playing";
		careerMenu.SetActive (false);
		hud.SetActive (true);
		careerMode = 1;

		Instantiate (level13, spawnLocation.position, spawnLocation.rotation);
		currentLevel = 13;
	}

	public void Loadlevel14 ()
	{
		admob.GetComponent<GoogleMobileAdsDemoScript>().HideBanner ();
		timer.GetComponent <TimerC>().restartTimer ();
		GameFlowC.gameState = "playing";
		careerMenu.SetActive (false);
		hud.SetActive (true);
		careerMode = 1;

		Instantiate (level14, spawnLocation.position, spawnLocation.rotation);
		currentLevel = 14;
	}

	public void Loadlevel15 ()
	{
		admob.GetComponent<GoogleMobileAdsDemoScript>().HideBanner ();
		timer.GetComponent <TimerC>().restartTimer ();
		GameFlowC.gameState = "playing";
		careerMenu.SetActive (false);
		hud.SetActive (true);
		careerMode = 1;

		Instantiate (level15, spawnLocation.position, spawnLocation.rotation);
		currentLevel = 15;
	}

	public void Loadlevel16 ()
	{
		admob.GetComponent<GoogleMobileAdsDemoScript>().HideBanner ();
		timer.GetComponent <TimerC>().restartTimer ();
		GameFlowC.gameState = "playing";
		careerMenu.SetActive (false);
		hud.SetActive (true);
		careerMode = 1;

		// Spawns level16. Its rating counts toward cup2Rating, which covers levels 11 to 20.
		Instantiate (level16, spawnLocation.position, spawnLocation.rotation);
		currentLevel = 16;
	}

	public void Loadlevel17 ()
	{
		admob.GetComponent<GoogleMobileAdsDemoScript>().HideBanner ();
		timer.GetComponent <TimerC>().restartTimer ();
		GameFlowC.gameState = "playing";
		careerMenu.SetActive (false);
		hud.SetActive (true);
		careerMode = 1;

		Instantiate (level17, spawnLocation.position, spawnLocation.rotation);
		currentLevel = 17;
	}

	public void Loadlevel18 ()
	{
		admob.GetComponent<GoogleMobileAdsDemoScript>().HideBanner ();
		timer.GetComponent <TimerC>().restartTimer ();
		GameFlowC.gameState = "playing";
		careerMenu.SetActive (false);
		hud.SetActive (true);
		careerMode = 1;

		Instantiate (level18, spawnLocation.position, spawnLocation.rotation);
		currentLevel = 18;
	}

	public void Loadlevel19 ()
	{
		admob.GetComponent<GoogleMobileAdsDemoScript>().HideBanner ();
		timer.GetComponent <TimerC>().restartTimer ();
		GameFlowC.gameState = "playing";
		careerMenu.SetActive (false);
		hud.SetActive (true);
		careerMode = 1;

		Instantiate (level19, spawnLocation.position, spawnLocation.rotation);
		currentLevel = 19;
	}

	public void Loadlevel20 ()
	{
		admob.GetComponent<GoogleMobileAdsDemoScript>().HideBanner ();
		timer.GetComponent <TimerC>().restartTimer ();
		GameFlowC.gameState = "playing";
		careerMenu.SetActive (false);
		hud.SetActive (true);
		careerMode = 1;

		Instantiate (level20, spawnLocation.position, spawnLocation.rotation);
		currentLevel = 20;
	}

	public void Loadlevel21 ()
	{
		admob.GetComponent<GoogleMobileAdsDemoScript>().HideBanner ();
		timer.GetComponent <TimerC>().restartTimer ();
		GameFlowC.gameState = "playing";
		careerMenu.SetActive (false);
		hud.SetActive (true);
		careerMode = 1;

		// Spawns level21, the first level in the cup3Rating range.
		Instantiate (level21, spawnLocation.position, spawnLocation.rotation);
		currentLevel = 21;
	}

	public void Loadlevel22 ()
	{
		admob.GetComponent<GoogleMobileAdsDemoScript>().HideBanner ();
		timer.GetComponent <TimerC>().restartTimer ();
		GameFlowC.gameState = "playing";
		careerMenu.SetActive (false);
		hud.SetActive (true);
		careerMode = 1;

		Instantiate (level22, spawnLocation.position, spawnLocation.rotation);
		currentLevel = 22;
	}

	public void Loadlevel23 ()
	{
		admob.GetComponent<GoogleMobileAdsDemoScript>().HideBanner ();
		timer.GetComponent <TimerC>().restartTimer ();
		GameFlowC.gameState = "playing";
		careerMenu.SetActive (false);
		hud.SetActive (true);
		careerMode = 1;

		Instantiate (level23, spawnLocation.position, spawnLocation.rotation);
		currentLevel = 23;
	}

	public void Loadlevel24 ()
	{
		admob.GetComponent<GoogleMobileAdsDemoScript>().HideBanner ();
		timer.GetComponent <TimerC>().restartTimer ();
		GameFlowC.gameState = "playing";
		careerMenu.SetActive (false);
		hud.SetActive (true);
		careerMode = 1;

		Instantiate (level24, spawnLocation.position, spawnLocation.rotation);
		currentLevel = 24;
	}

	public void Loadlevel25 ()
	{
		admob.GetComponent<GoogleMobileAdsDemoScript>().HideBanner ();
		timer.GetComponent <TimerC>().restartTimer ();
		GameFlowC.gameState = "playing";
		careerMenu.SetActive (false);
		hud.SetActive (true);
		careerMode = 1;

		// Spawns level25 and makes it current for LevelComplete and RestartLevel.
		Instantiate (level25, spawnLocation.position, spawnLocation.rotation);
		currentLevel = 25;
	}

	public void Loadlevel26 ()
	{
		admob.GetComponent<GoogleMobileAdsDemoScript>().HideBanner ();
		timer.GetComponent <TimerC>().restartTimer ();
		GameFlowC.gameState = "playing";
		careerMenu.SetActive (false);
		hud.SetActive (true);
		careerMode = 1;

		Instantiate (level26, spawnLocation.position, spawnLocation.rotation);
		currentLevel = 26;
	}

	public void Loadlevel27 ()
	{
		admob.GetComponent<GoogleMobileAdsDemoScript>().HideBanner ();
		timer.GetComponent <TimerC>().restartTimer ();
		GameFlowC.gameState = "playing";
		careerMenu.SetActive (false);
		hud.SetActive (true);
		careerMode = 1;

		Instantiate (level27, spawnLocation.position, spawnLocation.rotation);
		currentLevel = 27;
	}

	public void Loadlevel28 ()
	{
		admob.GetComponent<GoogleMobileAdsDemoScript>().HideBanner ();
		timer.GetComponent <TimerC>().restartTimer ();
		GameFlowC.gameState = "playing";
		careerMenu.SetActive (false);
		hud.SetActive (true);
		careerMode = 1;

		Instantiate (level28, spawnLocation.position, spawnLocation.rotation);
		currentLevel = 28;
	}

	public void Loadlevel29 ()
	{
		admob.GetComponent<GoogleMobileAdsDemoScript>().HideBanner ();
		timer.GetComponent <TimerC>().restartTimer ();
		GameFlowC.gameState = "playing";
		careerMenu.SetActive (false);
		hud.SetActive (true);
		careerMode = 1;

		Instantiate (level29, spawnLocation.position, spawnLocation.rotation);
		currentLevel = 29;
	}

	public void Loadlevel30 ()
	{
		admob.GetComponent<GoogleMobileAdsDemoScript>().HideBanner ();
		timer.GetComponent <TimerC>().restartTimer ();
		GameFlowC.gameState = "playing";
		careerMenu.SetActive (false);
		hud.SetActive (true);
		careerMode = 1;

		// Spawns level30. Calling LoadNextLevel from here goes to Loadlevel01.
		Instantiate (level30, spawnLocation.position, spawnLocation.rotation);
		currentLevel = 30;
	}

	/// <summary>
	/// Converts the best time stored in the level01Time key into a star rating. Above 90 writes
	/// nothing, 61 to 90 gives 1 star, 46 to 60 gives 2, and 45 or less gives 3. The three ranges
	/// do not overlap, so at most one SetInt runs per call. Ratelevel02 to Ratelevel30 use the same
	/// limits on their own keys.
	/// </summary>
	public void Ratelevel01 ()
	{
		// For example, 75 is both <= 90 and > 60, so the rating key becomes 1.
		if(PlayerPrefs.GetInt("level01Time") <= 90 && PlayerPrefs.GetInt("level01Time") > 60)
		{
			PlayerPrefs.SetInt ("level01Rating", 1);
		}

		// Exactly 60 lands here rather than in the one-star range, because that range needs more
		// than 60.
		if(PlayerPrefs.GetInt("level01Time") <= 60 && PlayerPrefs.GetInt("level01Time") > 45)
		{
			PlayerPrefs.SetInt ("level01Rating", 2);
		}
		// There is no lower bound, so 0 or a negative time also gives three stars. SetDefaultTimes
		// in Start replaces a stored 0 with 120 so that an unplayed level does not reach this
		// case.
		if(PlayerPrefs.GetInt("level01Time") <= 45)
		{
			PlayerPrefs.SetInt ("level01Rating", 3);
		}
	}

	/// <summary>
	/// Same limits for level 2: a stored 46 gives 2 stars and 45 gives 3.
	/// </summary>
	public void Ratelevel02 ()
	{
		if(PlayerPrefs.GetInt("level02Time") <= 90 && PlayerPrefs.GetInt("level02Time") > 60)
		{
			PlayerPrefs.SetInt ("level02Rating", 1);
		}

		if(PlayerPrefs.GetInt("level02Time") <= 60 && PlayerPrefs.GetInt("level02Time") > 45)
		{
			PlayerPrefs.SetInt ("level02Rating", 2);
		}
		if(PlayerPrefs.GetInt("level02Time") <= 45)
		{
			PlayerPrefs.SetInt ("level02Rating", 3);
		}
	}

	/// <summary>
	/// Same limits for level 3: a stored 91 gives no rating at all, and 90 gives 1 star.
	/// </summary>
	public void Ratelevel03 ()
	{
		if(PlayerPrefs.GetInt("level03Time") <= 90 && PlayerPrefs.GetInt("level03Time") > 60)
		{
			PlayerPrefs.SetInt ("level03Rating", 1);
		}

		if(PlayerPrefs.GetInt("level03Time") <= 60 && PlayerPrefs.GetInt("level03Time") > 45)
		{
			PlayerPrefs.SetInt ("level03Rating", 2);
		}
		if(PlayerPrefs.GetInt("level03Time") <= 45)
		{
			PlayerPrefs.SetInt ("level03Rating", 3);
		}
	}

	public void Ratelevel04 ()
	{
		if(PlayerPrefs.GetInt("level04Time") <= 90 && PlayerPrefs.GetInt("level04Time") > 60)
		{
			PlayerPrefs.SetInt ("level04Rating", 1);
		}

		if(PlayerPrefs.GetInt("level04Time") <= 60 && PlayerPrefs.GetInt("level04Time") > 45)
		{
			PlayerPrefs.SetInt ("level04Rating", 2);
		}
		if(PlayerPrefs.GetInt("level04Time") <= 45)
		{
			PlayerPrefs.SetInt ("level04Rating", 3);
		}
	}

	/// <summary>
	/// Same limits for level 5. A stored 120 from SetDefaultTimes matches none of the three tests.
	/// </summary>
	public void Ratelevel05 ()
	{
		if(PlayerPrefs.GetInt("level05Time") <= 90 && PlayerPrefs.GetInt("level05Time") > 60)
		{
			PlayerPrefs.SetInt ("level05Rating", 1);
		}

		if(PlayerPrefs.GetInt("level05Time") <= 60 && PlayerPrefs.GetInt("level05Time") > 45)
		{
			PlayerPrefs.SetInt ("level05Rating", 2);
		}
		if(PlayerPrefs.GetInt("level05Time") <= 45)
		{
			PlayerPrefs.SetInt ("level05Rating", 3);
		}
	}

	public void Ratelevel06 ()
	{
		if(PlayerPrefs.GetInt("level06Time") <= 90 && PlayerPrefs.GetInt("level06Time") > 60)
		{
			PlayerPrefs.SetInt ("level06Rating", 1);
		}

		if(PlayerPrefs.GetInt("level06Time") <= 60 && PlayerPrefs.GetInt("level06Time") > 45)
		{
			PlayerPrefs.SetInt ("level06Rating", 2);
		}
		if(PlayerPrefs.GetInt("level06Time") <= 45)
		{
			PlayerPrefs.SetInt ("level06Rating", 3);
		}
	}

	public void Ratelevel07 ()
	{
		if(PlayerPrefs.GetInt("level07Time") <= 90 && PlayerPrefs.GetInt("level07Time") > 60)
		{
			PlayerPrefs.SetInt ("level07Rating", 1);
		}

		if(PlayerPrefs.GetInt("level07Time") <= 60 && PlayerPrefs.GetInt("level07Time") > 45)
		{
			PlayerPrefs.SetInt ("level07Rating", 2);
		}
		if(PlayerPrefs.GetInt("level07Time") <= 45)
		{
			PlayerPrefs.SetInt ("level07Rating", 3);
		}
	}

	public void Ratelevel08 ()
	{
		if(PlayerPrefs.GetInt("level08Time") <= 90 && PlayerPrefs.GetInt("level08Time") > 60)
		{
			PlayerPrefs.SetInt ("level08Rating", 1);
		}

		if(PlayerPrefs.GetInt("level08Time") <= 60 && PlayerPrefs.GetInt("level08Time") > 45)
		{
			PlayerPrefs.SetInt ("level08Rating", 2);
		}
		if(PlayerPrefs.GetInt("level08Time") <= 45)
		{
			PlayerPrefs.SetInt ("level08Rating", 3);
		}
	}

	public void Ratelevel09 ()
	{
		if(PlayerPrefs.GetInt("level09Time") <= 90 && PlayerPrefs.GetInt("level09Time") > 60)
		{
			PlayerPrefs.SetInt ("level09Rating", 1);
		}

		if(PlayerPrefs.GetInt("level09Time") <= 60 && PlayerPrefs.GetInt("level09Time") > 45)
		{
			PlayerPrefs.SetInt ("level09Rating", 2);
		}
		if(PlayerPrefs.GetInt("level09Time") <= 45)
		{
			PlayerPrefs.SetInt ("level09Rating", 3);
		}
	}

	/// <summary>
	/// Same limits for level 10, the last level counted in cup1Rating.
	/// </summary>
	public void Ratelevel10 ()
	{
		if(PlayerPrefs.GetInt("level10Time") <= 90 && PlayerPrefs.GetInt("level10Time") > 60)
		{
			PlayerPrefs.SetInt ("level10Rating", 1);
		}

		if(PlayerPrefs.GetInt("level10Time") <= 60 && PlayerPrefs.GetInt("level10Time") > 45)
		{
			PlayerPrefs.SetInt ("level10Rating", 2);
		}
		if(PlayerPrefs.GetInt("level10Time") <= 45)
		{
			PlayerPrefs.SetInt ("level10Rating", 3);
		}
	}

	/// <summary>
	/// Same limits for level 11, the first level counted in cup2Rating.
	/// </summary>
	public void Ratelevel11 ()
	{
		if(PlayerPrefs.GetInt("level11Time") <= 90 && PlayerPrefs.GetInt("level11Time") > 60)
		{
			PlayerPrefs.SetInt ("level11Rating", 1);
		}

		if(PlayerPrefs.GetInt("level11Time") <= 60 && PlayerPrefs.GetInt("level11Time") > 45)
		{
			PlayerPrefs.SetInt ("level11Rating", 2);
		}
		if(PlayerPrefs.GetInt("level11Time") <= 45)
		{
			PlayerPrefs.SetInt ("level11Rating", 3);
		}
	}

	public void Ratelevel12 ()
	{
		if(PlayerPrefs.GetInt("level12Time") <= 90 && PlayerPrefs.GetInt("level12Time") > 60)
		{
			PlayerPrefs.SetInt ("level12Rating", 1);
		}

		if(PlayerPrefs.GetInt("level12Time") <= 60 && PlayerPrefs.GetInt("level12Time") > 45)
		{
			PlayerPrefs.SetInt ("level12Rating", 2);
		}
		if(PlayerPrefs.GetInt("level12Time") <= 45)
		{
			PlayerPrefs.SetInt ("level12Rating", 3);
		}
	}

	public void Ratelevel13 ()
	{
		if(PlayerPrefs.GetInt("level13Time") <= 90 && PlayerPrefs.GetInt("level13Time") > 60)
		{
			PlayerPrefs.SetInt ("level13Rating", 1);
		}

		if(PlayerPrefs.GetInt("level13Time") <= 60 && PlayerPrefs.GetInt("level13Time") > 45)
		{
			PlayerPrefs.SetInt ("level13Rating", 2);
		}
		if(PlayerPrefs.GetInt("level13Time") <= 45)
		{
			PlayerPrefs.SetInt ("level13Rating", 3);
		}
	}

	public void Ratelevel14 ()
	{
		if(PlayerPrefs.GetInt("level14Time") <= 90 && PlayerPrefs.GetInt("level14Time") > 60)
		{
			PlayerPrefs.SetInt ("level14Rating", 1);
		}

		if(PlayerPrefs.GetInt("level14Time") <= 60 && PlayerPrefs.GetInt("level14Time") > 45)
		{
			PlayerPrefs.SetInt ("level14Rating", 2);
		}
		if(PlayerPrefs.GetInt("level14Time") <= 45)
		{
			PlayerPrefs.SetInt ("level14Rating", 3);
		}
	}

	/// <summary>
	/// Same limits for level 15: a best time of 30 gives 3 stars.
	/// </summary>
	public void Ratelevel15 ()
	{
		if(PlayerPrefs.GetInt("level15Time") <= 90 && PlayerPrefs.GetInt("level15Time") > 60)
		{
			PlayerPrefs.SetInt ("level15Rating", 1);
		}

		if(PlayerPrefs.GetInt("level15Time") <= 60 && PlayerPrefs.GetInt("level15Time") > 45)
		{
			PlayerPrefs.SetInt ("level15Rating", 2);
		}
		if(PlayerPrefs.GetInt("level15Time") <= 45)
		{
			PlayerPrefs.SetInt ("level15Rating", 3);
		}
	}

	public void Ratelevel16 ()
	{
		if(PlayerPrefs.GetInt("level16Time") <= 90 && PlayerPrefs.GetInt("level16Time") > 60)
		{
			PlayerPrefs.SetInt ("level16Rating", 1);
		}

		if(PlayerPrefs.GetInt("level16Time") <= 60 && PlayerPrefs.GetInt("level16Time") > 45)
		{
			PlayerPrefs.SetInt ("level16Rating", 2);
		}
		if(PlayerPrefs.GetInt("level16Time") <= 45)
		{
			PlayerPrefs.SetInt ("level16Rating", 3);
		}
	}

	public void Ratelevel17 ()
	{
		if(PlayerPrefs.GetInt("level17Time") <= 90 && PlayerPrefs.GetInt("level17Time") > 60)
		{
			PlayerPrefs.SetInt ("level17Rating", 1);
		}

		if(PlayerPrefs.GetInt("level17Time") <= 60 && PlayerPrefs.GetInt("level17Time") > 45)
		{
			PlayerPrefs.SetInt ("level17Rating", 2);
		}
		if(PlayerPrefs.GetInt("level17Time") <= 45)
		{
			PlayerPrefs.SetInt ("level17Rating", 3);
		}
	}

	public void Ratelevel18 ()
	{
		if(PlayerPrefs.GetInt("level18Time") <= 90 && PlayerPrefs.GetInt("level18Time") > 60)
		{
			PlayerPrefs.SetInt ("level18Rating", 1);
		}

		if(PlayerPrefs.GetInt("level18Time") <= 60 && PlayerPrefs.GetInt("level18Time") > 45)
		{
			PlayerPrefs.SetInt ("level18Rating", 2);
		}
		if(PlayerPrefs.GetInt("level18Time") <= 45)
		{
			PlayerPrefs.SetInt ("level18Rating", 3);
		}
	}

	public void Ratelevel19 ()
	{
		if(PlayerPrefs.GetInt("level19Time") <= 90 && PlayerPrefs.GetInt("level19Time") > 60)
		{
			PlayerPrefs.SetInt ("level19Rating", 1);
		}

		if(PlayerPrefs.GetInt("level19Time") <= 60 && PlayerPrefs.GetInt("level19Time") > 45)
		{
			PlayerPrefs.SetInt ("level19Rating", 2);
		}
		if(PlayerPrefs.GetInt("level19Time") <= 45)
		{
			PlayerPrefs.SetInt ("level19Rating", 3);
		}
	}

	/// <summary>
	/// Same limits for level 20, the last level counted in cup2Rating.
	/// </summary>
	public void Ratelevel20 ()
	{
		if(PlayerPrefs.GetInt("level20Time") <= 90 && PlayerPrefs.GetInt("level20Time") > 60)
		{
			PlayerPrefs.SetInt ("level20Rating", 1);
		}

		if(PlayerPrefs.GetInt("level20Time") <= 60 && PlayerPrefs.GetInt("level20Time") > 45)
		{
			PlayerPrefs.SetInt ("level20Rating", 2);
		}
		if(PlayerPrefs.GetInt("level20Time") <= 45)
		{
			PlayerPrefs.SetInt ("level20Rating", 3);
		}
	}

	/// <summary>
	/// Same limits for level 21, the first level counted in cup3Rating.
	/// </summary>
	public void Ratelevel21 ()
	{
		if(PlayerPrefs.GetInt("level21Time") <= 90 && PlayerPrefs.GetInt("level21Time") > 60)
		{
			PlayerPrefs.SetInt ("level21Rating", 1);
		}

		if(PlayerPrefs.GetInt("level21Time") <= 60 && PlayerPrefs.GetInt("level21Time") > 45)
		{
			PlayerPrefs.SetInt ("level21Rating", 2);
		}
		if(PlayerPrefs.GetInt("level21Time") <= 45)
		{
			PlayerPrefs.SetInt ("level21Rating", 3);
		}
	}
	
	public void Ratelevel22 ()
	{
		if(PlayerPrefs.GetInt("level22Time") <= 90 && PlayerPrefs.GetInt("level22Time") > 60)
		{
			PlayerPrefs.SetInt ("level22Rating", 1);
		}

		if(PlayerPrefs.GetInt("level22Time") <= 60 && PlayerPrefs.GetInt("level22Time") > 45)
		{
			PlayerPrefs.SetInt ("level22Rating", 2);
		}
		if(PlayerPrefs.GetInt("level22Time") <= 45)
		{
			PlayerPrefs.SetInt ("level22Rating", 3);
		}
	}

	public void Ratelevel23 ()
	{
		if(PlayerPrefs.GetInt("level23Time") <= 90 && PlayerPrefs.GetInt("level23Time") > 60)
		{
			PlayerPrefs.SetInt ("level23Rating", 1);
		}

		if(PlayerPrefs.GetInt("level23Time") <= 60 && PlayerPrefs.GetInt("level23Time") > 45)
		{
			PlayerPrefs.SetInt ("level23Rating", 2);
		}
		if(PlayerPrefs.GetInt("level23Time") <= 45)
		{
			PlayerPrefs.SetInt ("level23Rating", 3);
		}
	}

	public void Ratelevel24 ()
	{
		if(PlayerPrefs.GetInt("level24Time") <= 90 && PlayerPrefs.GetInt("level24Time") > 60)
		{
			PlayerPrefs.SetInt ("level24Rating", 1);
		}

		if(PlayerPrefs.GetInt("level24Time") <= 60 && PlayerPrefs.GetInt("level24Time") > 45)
		{
			PlayerPrefs.SetInt ("level24Rating", 2);
		}
		if(PlayerPrefs.GetInt("level24Time") <= 45)
		{
			PlayerPrefs.SetInt ("level24Rating", 3);
		}
	}

	/// <summary>
	/// Same limits for level 25: a best time of 61 still gives 1 star, because 61 &gt; 60.
	/// </summary>
	public void Ratelevel25 ()
	{
		if(PlayerPrefs.GetInt("level25Time") <= 90 && PlayerPrefs.GetInt("level25Time") > 60)
		{
			PlayerPrefs.SetInt ("level25Rating", 1);
		}

		if(PlayerPrefs.GetInt("level25Time") <= 60 && PlayerPrefs.GetInt("level25Time") > 45)
		{
			PlayerPrefs.SetInt ("level25Rating", 2);
		}
		if(PlayerPrefs.GetInt("level25Time") <= 45)
		{
			PlayerPrefs.SetInt ("level25Rating", 3);
		}
	}

	public void Ratelevel26 ()
	{
		if(PlayerPrefs.GetInt("level26Time") <= 90 && PlayerPrefs.GetInt("level26Time") > 60)
		{
			PlayerPrefs.SetInt ("level26Rating", 1);
		}

		if(PlayerPrefs.GetInt("level26Time") <= 60 && PlayerPrefs.GetInt("level26Time") > 45)
		{
			PlayerPrefs.SetInt ("level26Rating", 2);
		}
		if(PlayerPrefs.GetInt("level26Time") <= 45)
		{
			PlayerPrefs.SetInt ("level26Rating", 3);
		}
	}

	public void Ratelevel27 ()
	{
		if(PlayerPrefs.GetInt("level27Time") <= 90 && PlayerPrefs.GetInt("level27Time") > 60)
		{
			PlayerPrefs.SetInt ("level27Rating", 1);
		}

		if(PlayerPrefs.GetInt("level27Time") <= 60 && PlayerPrefs.GetInt("level27Time") > 45)
		{
			PlayerPrefs.SetInt ("level27Rating", 2);
		}
		if(PlayerPrefs.GetInt("level27Time") <= 45)
		{
			PlayerPrefs.SetInt ("level27Rating", 3);
		}
	}

	public void Ratelevel28 ()
	{
		if(PlayerPrefs.GetInt("level28Time") <= 90 && PlayerPrefs.GetInt("level28Time") > 60)
		{
			PlayerPrefs.SetInt ("level28Rating", 1);
		}

		if(PlayerPrefs.GetInt("level28Time") <= 60 && PlayerPrefs.GetInt("level28Time") > 45)
		{
			PlayerPrefs.SetInt ("level28Rating", 2);
		}
		if(PlayerPrefs.GetInt("level28Time") <= 45)
		{
			PlayerPrefs.SetInt ("level28Rating", 3);
		}
	}

	public void Ratelevel29 ()
	{
		if(PlayerPrefs.GetInt("level29Time") <= 90 && PlayerPrefs.GetInt("level29Time") > 60)
		{
			PlayerPrefs.SetInt ("level29Rating", 1);
		}

		if(PlayerPrefs.GetInt("level29Time") <= 60 && PlayerPrefs.GetInt("level29Time") > 45)
		{
			PlayerPrefs.SetInt ("level29Rating", 2);
		}
		if(PlayerPrefs.GetInt("level29Time") <= 45)
		{
			PlayerPrefs.SetInt ("level29Rating", 3);
		}
	}

	/// <summary>
	/// Same limits for level 30, the last rating CheckRatings computes. The keys for levels 31 to
	/// 40 are only read.
	/// </summary>
	public void Ratelevel30 ()
	{
		if(PlayerPrefs.GetInt("level30Time") <= 90 && PlayerPrefs.GetInt("level30Time") > 60)
		{
			PlayerPrefs.SetInt ("level30Rating", 1);
		}

		if(PlayerPrefs.GetInt("level30Time") <= 60 && PlayerPrefs.GetInt("level30Time") > 45)
		{
			PlayerPrefs.SetInt ("level30Rating", 2);
		}
		// Any stored time of 45 or less, including a very small one, gives the maximum of 3 stars.
		if(PlayerPrefs.GetInt("level30Time") <= 45)
		{
			PlayerPrefs.SetInt ("level30Rating", 3);
		}
	}
}
