// The rules that the jobs rest on, through the example's scene.
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// Each test builds a fresh session with Play.Start, which puts every static back to its first
/// value, and then drives the scene with command strings such as click, hit, wait, lose and key. It
/// then checks the scores, times and ratings that the scripts keep in statics and PlayerPrefs. Test
/// parallelization is off for the assembly because all of this state is shared.
/// </summary>
public class RuleTests
{
	[Fact]
	public void StarBandsFollowTheTime ()
	{
		// The seeded times place each level on either side of a band edge: 90 and 91, 60 and 61,
		// 45 and 46.
		string prefs = Play.NewPrefs ();
		File.WriteAllText (prefs, "level01Time=91\nlevel01Rating=2\nlevel02Time=90\nlevel03Time=61\nlevel04Time=60\nlevel05Time=46\nlevel06Time=45\n");
		Session game = Play.Start (prefs: prefs);

		int[] ratings = Enumerable.Range (1, 7).Select (i => PlayerPrefs.GetInt ("level0" + i + "Rating")).ToArray ();
		// The ratings show where the bands fall: 90 s still rates 1, 60 s rates 2 and 45 s rates
		// 3. Level 7 has no entry, so it reads 0, and its time reads 120. Level 1 keeps the rating
		// of 2 seeded with it.
		Assert.Equal (new[] { 2, 1, 1, 2, 2, 3, 0 }, ratings);
		Assert.Equal (120, PlayerPrefs.GetInt ("level07Time"));
		game.Do ("click Play");
		string[] stars = { "0 stars", "1 star", "1 star", "2 stars", "2 stars", "3 stars", "0 stars" };
		for (int i = 1; i <= 7; i++)
		{
			Assert.True (Play.Active (GameObject.Find ("Level 0" + i), stars[i - 1]), "level " + i);
		}

		game.Do ("click Level 01");
		// At 61 s the finish lands in the one-star band, so the tile switches from "0 stars" to "1
		// star".
		game.Finish (61);
		Assert.True (Play.Active ("1 star") && !Play.Active ("0 stars"));
	}

	[Fact]
	public void TheTimeBonusLoses19ASecondDownToZero ()
	{
		Session game = Play.Start ();
		// The blocks score 300. The bonus is 1430 at 30 s and loses 19 a second, so 105 s gives
		// 1430 - 75 * 19 = 5 and a total of 305.
		game.CompleteLevel1 (105);
		Assert.Equal (5, ScoreC.timeBonus);
		Assert.Equal (305, ScoreC.totalScore);

		game.Do ("click Restart level");
		game.Finish (106);
		// At 106 s the bonus would be 5 - 19 = -14, so it stops at 0.
		Assert.Equal (0, ScoreC.timeBonus);
		Assert.Equal (300, ScoreC.levelScoreTotal);
		Assert.Equal (300, ScoreC.totalScore);
	}

	[Fact]
	public void OnlyABetterScoreOrTimeIsStored ()
	{
		Session game = Play.Start ();
		game.CompleteLevel1 (40);
		game.Do ("click Restart level");
		game.Finish (50);
		// At 50 s the run scores 300 + (1430 - 20 * 19) = 1350, which is below the 1540 set at 40
		// s, so neither the score nor the time is replaced.
		Assert.Equal (1540, PlayerPrefs.GetInt ("level01Score"));
		Assert.Equal (40, PlayerPrefs.GetInt ("level01Time"));

		game.Do ("click Restart level");
		game.Finish (30);
		// At 30 s the run scores 300 + 1430 = 1730 and improves both values.
		Assert.Equal (1730, PlayerPrefs.GetInt ("level01Score"));
		Assert.Equal (30, PlayerPrefs.GetInt ("level01Time"));
		Assert.Equal (0, PlayerPrefs.GetInt ("level03Unlocked"));
	}

	[Fact]
	public void TheNextLevelWrapsAfter30OrAfter10InTheLiteEdition ()
	{
		Play.Start ();
		Career career = Play.Get<Career> ("Level select panel");
		Career.currentLevel = 10;
		career.LoadNextLevel ();
		Assert.Equal (11, Career.currentLevel);
		Career.currentLevel = 30;
		career.LoadNextLevel ();
		Assert.Equal (1, Career.currentLevel);

		Play.Start (lite: true);
		Career.currentLevel = 10;
		Play.Get<Career> ("Level select panel").LoadNextLevel ();
		// In the lite edition the wrap comes after level 10, and only one level 1 clone is left in
		// the scene.
		Assert.Equal (1, Career.currentLevel);
		Assert.Equal (1, Play.Count ("Level 1(Clone)"));
	}

	[Fact]
	public void RandomLevelsDoNotRepeatUntilAllTwentyWerePlayed ()
	{
		Play.Start ();
		LevelsC levels = Play.Get<LevelsC> ("Levels");
		int[] picked = Enumerable.Range (0, 20).Select (i =>
		{
			levels.LoadRandom ();
			return levels.currentLevel;
		}).ToArray ();

		// Twenty draws return each level from 1 to 20 exactly once, and each draw adds one clone.
		// The 21st draw must still land in range.
		Assert.Equal (Enumerable.Range (1, 20), picked.OrderBy (level => level));
		Assert.Equal (20, Host.Objects.Count (go => go.name.StartsWith ("Level ") && go.name.EndsWith ("(Clone)")));
		levels.LoadRandom ();
		Assert.InRange (levels.currentLevel, 1, 20);
	}

	[Fact]
	public void TheGameIsNotOverWhileAnExtraBallPlays ()
	{
		Session game = Play.Start ();
		game.Do ("click Play", "click Level 01", "hit multiball");
		Host.Collide (GameObject.Find ("BallRemover"), GameObject.Find ("Extra ball(Clone)"));
		// Dropping the extra ball takes no ball and counts nothing as lost.
		Assert.Equal (3, ScoreC.balls);
		Assert.Equal (0, ScoreC.ballsLost);

		game.Do ("lose", "wait 1", "lose", "wait 1", "lose", "wait 1");
		Assert.Equal (0, ScoreC.balls);
		// The three losses bring balls to 0, yet the game stays in the playing state.
		Assert.Equal ("playing", GameFlowC.gameState);
		Assert.False (Play.Active ("Game over panel"));
	}

	[Fact]
	public void PauseAndResumeActOnlyWhilePlaying ()
	{
		Session game = Play.Start ();
		game.Do ("click Settings", "click Resume");
		// Resume does nothing outside play, so the settings panel stays open.
		Assert.Equal ("settings", GameFlowC.gameState);
		Assert.True (Play.Active ("Settings panel"));

		game.Do ("click Back");
		game.CompleteLevel1 (30);
		game.Do ("key escape");
		// Escape after a completed level neither pauses nor changes the state.
		Assert.Equal (1f, Time.timeScale);
		Assert.Equal ("level completed", GameFlowC.gameState);
		Assert.False (Play.Active ("Settings panel"));
	}

	[Fact]
	public void AchievementsFollowLevelsTimeAndScore ()
	{
		Session game = Play.Start ();
		AchievementsC.levelsCompleted = 5;
		AchievementsC.ballCount = 0;
		ScoreC.totalScore = 15000;
		TimerC.elapsedTime = 45;
		Play.Get<AchievementsC> ("Game").CheckAchievements ();

		string shown = game.Do ("gui SHOW ACHIEVEMENTS").Split ('\n').Single (line => line.StartsWith ("Play Games achievements: "));
		// The line must list exactly these ids, in this order.
		Assert.Equal ("Play Games achievements: " + string.Join (", ", new[] { 1, 2, 5, 9, 10, 11, 15 }.Select (n => "YOUR_ACHIEVEMENT_ID_" + n)), shown.TrimEnd ());
	}

	[Fact]
	public void StarTotalsTimerAndTimeBonusShowCurrentNumbers ()
	{
		Session game = Play.Start ();
		game.Do ("click Play", "click Level 01");
		TimerC.elapsedTime = 59.58f;
		game.Do ("wait 0.04");
		// 59.58 + 0.04 = 59.62 s shows as 00:59, so the seconds are cut off rather than rounded.
		Assert.Equal ("00:59", Play.Text ("displayTimer"));

		game.Finish (40);
		game.Do ("click Level select", "click Restart", "click Play");
		Assert.Equal (3, Career.cup1Rating);
		Assert.Equal (3, Career.totalRating);
		Assert.Equal ("3/30", Play.Text ("Cup 1 stars"));
		// A 40 s finish earns 3 stars, counted out of 30 for the cup and out of 120 in total.
		Assert.Equal ("3/120", Play.Text ("Total stars"));

		game.Do ("click Level 01");
		game.Finish (30);
		game.Do ("wait 0.1");
		Assert.Equal ("1430", Play.Text ("Time bonus"));
		game.Do ("click Next");
		game.Finish (110);
		game.Do ("wait 0.1");
		// At 110 s the bonus is already past zero, so it shows as 0.
		Assert.Equal ("0", Play.Text ("Time bonus"));
	}

	[Fact]
	public void TheLevel2TileStartsLevel2OnceUnlocked ()
	{
		Session game = Play.Start ();
		game.Do ("click Play", "click level02");
		// Level 2 is still locked, so its tile loads nothing and the state stays on level select.
		Assert.Equal (0, Play.Count ("Level 2(Clone)"));
		Assert.Equal ("level select", GameFlowC.gameState);

		game.Do ("click Level 01");
		game.Finish (30);
		game.Do ("click Level select", "click Restart", "click Play", "click level02");
		Assert.Equal (1, Play.Count ("Level 2(Clone)"));
		Assert.True (Play.Active ("HUD") && !Play.Active ("Level select panel"));
		Assert.Equal ("playing", GameFlowC.gameState);
		Assert.Equal (2, Career.currentLevel);
	}
}
