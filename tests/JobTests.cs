// One test a job of the game (JOBS.md), played through the example's scene and commands.
using System.IO;
using System.Linq;
using GoogleMobileAds.Api;
using GooglePlayGames;
using UnityEngine;
using Xunit;

/// <summary>
/// Each test drives the game through Play.Start and Session.Do commands, then reads static state
/// such as ScoreC, Career and Time directly; xUnit runs one class's tests one after another, so two
/// tests in this class never touch that static state at once.
/// </summary>
public class JobTests
{
	[Fact]
	public void J01_StartShowsTheMenuLoadsProgressAndSignsIn ()
	{
		string prefs = Play.NewPrefs ();
		// The score goes into the prefs file before Play.Start, so the test can check that a start
		// reads saved progress back into Career.level03Score.
		File.WriteAllText (prefs, "level03Score=700\n");
		Session game = Play.Start (prefs: prefs);
		string output = game.Output ();

		Assert.True (Play.Active ("Main menu panel") && Play.Active ("Premium title"));
		Assert.False (Play.Active ("Lite title") || Play.Active ("Premium"));
		Assert.Equal (1, Play.Count ("Music(Clone)"));
		Assert.Equal (700, Career.level03Score);
		// The file held only the level 3 score, so a fresh start must have filled level01Unlocked
		// with 1 and level30Time with 120 by itself.
		Assert.Equal (1, PlayerPrefs.GetInt ("level01Unlocked"));
		Assert.Equal (120, PlayerPrefs.GetInt ("level30Time"));
		Assert.IsType<PlayGamesPlatform> (Social.Active);
		Assert.Contains ("signed in", output);
		// The expected size is 240/53 ≈ 4.528, times 320/480 ≈ 3.019, divided by the stub screen's
		// 1080/1920 = 0.5625, giving ≈ 5.367, compared to three decimals.
		Assert.Equal (240f / 53 * (320f / 480) / (1080f / 1920), Camera.main.orthographicSize, 3);
	}

	[Fact]
	public void J02_LevelSelectShowsLocksStarsAndCups ()
	{
		string prefs = Play.NewPrefs ();
		File.WriteAllText (prefs, "level01Time=40\nlevel01Score=2500\nlevel02Unlocked=1\nlevel02Time=70\n");
		Session game = Play.Start (prefs: prefs);
		// Setting 900 before clicking Play lets the next assert check that entering level select
		// zeroes the total.
		ScoreC.totalScore = 900;
		game.Do ("click Play");

		Assert.Equal (0, ScoreC.totalScore);
		Assert.Equal ("level select", GameFlowC.gameState);
		Assert.True (Play.Active ("Level select panel") && !Play.Active ("Main menu panel"));
		Assert.True (Play.Active ("Cup 2") && !Play.Active ("Cup 2 locked"));
		GameObject level1 = GameObject.Find ("Level 01"), level2 = GameObject.Find ("Level 02"), level3 = GameObject.Find ("Level 03");
		// Level 01 was saved with 2500 points in 40 seconds and must show three stars; level 02 is
		// unlocked with 70 seconds and no score and must show one.
		Assert.True (Play.Active (level1, "3 stars") && !Play.Active (level1, "0 stars") && !Play.Active (level1, "Locked"));
		Assert.True (Play.Active (level2, "1 star") && !Play.Active (level2, "Locked"));
		Assert.True (Play.Active (level3, "0 stars") && Play.Active (level3, "Locked"));
		Assert.Equal ("LEVEL\n<color=#000000>1</color>\nSCORE\n<color=#000000>2500</color>", Play.Text ("Level 01 text"));
		Assert.Equal ("LEVEL\n<color=#000000>3</color>", Play.Text ("Level 03 text"));
		// Cup 1 holds 3 + 1 = 4 of its 30 stars; the total line counts all four cups, 4 of 120.
		Assert.Equal ("4/30", Play.Text ("Cup 1 stars"));
		Assert.Equal ("0/30", Play.Text ("Cup 2 stars"));
		Assert.Equal ("4/120", Play.Text ("Total stars"));

		game.Do ("click Cup 2");
		Assert.True (Play.Active ("Cup 2 levels") && Play.Active ("Level 11"));
		Assert.False (Play.Active ("Cup 1 levels") || Play.Active ("Cup 3 levels") || Play.Active ("Cup 4 levels"));
	}

	[Fact]
	public void J03_AnUnlockedLevelStartsALockedOneDoesNot ()
	{
		Session game = Play.Start ();
		// A fresh prefs file has no unlock key for level 03, so this click must spawn no level and
		// leave the state at level select.
		game.Do ("click Play", "click Level 03");
		Assert.Equal (0, Play.Count ("Level 3(Clone)"));
		Assert.Equal ("level select", GameFlowC.gameState);

		game.Do ("wait 1", "click Level 01");
		Assert.Equal (1, Play.Count ("Level 1(Clone)"));
		Assert.True (Play.Active ("HUD") && !Play.Active ("Level select panel"));
		Assert.Equal ("playing", GameFlowC.gameState);
		Assert.Equal (1, Career.currentLevel);
		// The timer must start near zero when the level spawns.
		Assert.True (TimerC.elapsedTime < 0.1f);
	}

	[Fact]
	public void J04_BlocksScoreAndPowerUp ()
	{
		Session game = Play.Start ();
		game.Do ("click Play", "click Level 01");

		// One plain block is worth 100, shown both in the HUD and on the floating Points label.
		game.Do ("hit block");
		Assert.Equal (100, ScoreC.totalScore);
		Assert.Equal ("100", Play.Text ("displayScore"));
		Assert.Equal ("100", Play.Get<GUIText> ("Points(Clone)").text);
		// From the starting three balls, these four power-ups together must give multiplier 2,
		// four balls, ball scale 0.6 and a single extra ball.
		game.Do ("hit multiplier", "hit extraball", "hit bigball", "hit multiball");
		Assert.Equal (2, ScoreC.scoreMultiplier);
		Assert.Equal (4, ScoreC.balls);
		Assert.Equal ("4", Play.Text ("displayBalls"));
		Assert.Equal (0.6f, GameObject.Find ("Ball").transform.localScale.x);
		Assert.Equal (1, ScoreC.extraBalls);
		Assert.Equal (1, Play.Count ("Extra ball(Clone)"));

		// Two hits leave the breakable block kinematic; only the third hands it to physics.
		game.Do ("hit breakable", "hit breakable");
		Assert.True (Play.Get<Rigidbody> ("breakable").isKinematic);
		game.Do ("hit breakable");
		Assert.False (Play.Get<Rigidbody> ("breakable").isKinematic);

		// Slow time halves timeScale and colours the timer text; 10.1 seconds later timeScale must
		// be back at 1.
		game.Do ("hit slowtime", "wait 0.1");
		Assert.Equal (0.5f, Time.timeScale);
		Assert.StartsWith ("<color=#ffd200>", Play.Text ("displayTimer"));
		game.Do ("wait 10.1");
		Assert.Equal (1f, Time.timeScale);

		// At multiplier 2, purple adds 2 × 200 = 400 to the earlier 100, so the level score is 500
		// and the label reads 2x200.
		game.Do ("hit purple");
		Assert.Equal (500, ScoreC.levelScore);
		Assert.Equal ("2x200", Play.Get<GUIText> ("Points(Clone)").text);
	}

	[Fact]
	public void J05_LosingTheLastBallEndsTheGame ()
	{
		Session game = Play.Start ();
		// One loss takes the three balls to 2 and removes the ball at once; half a second later a
		// new one has spawned.
		game.Do ("click Play", "click Level 01", "hit block", "lose");
		Assert.Equal (2, ScoreC.balls);
		Assert.Equal (1, ScoreC.ballsLost);
		Assert.Equal (0, Play.Count ("Ball(Clone)"));
		game.Do ("wait 0.5");
		Assert.Equal (1, Play.Count ("Ball(Clone)"));

		// The two remaining losses end the game, and the elapsed time read here must stay fixed
		// over the next second.
		game.Do ("lose", "wait 0.5", "lose", "wait 1");
		Assert.True (Play.Active ("Game over panel") && !Play.Active ("HUD"));
		Assert.Equal ("gameover", GameFlowC.gameState);
		float stopped = TimerC.elapsedTime;
		game.Do ("wait 1");
		Assert.Equal (stopped, TimerC.elapsedTime);
		// The only points were the 100 from one block, and that is what Save Google Highscore
		// reports.
		Assert.Equal (100, ScoreC.highScore);
		Assert.Contains ("YOUR_LEADERBOARD_ID: Player 100", game.Do ("click Save Google Highscore"));
	}

	[Fact]
	public void J06_CompletingALevelScoresStoresAndUnlocks ()
	{
		Session game = Play.Start ();
		string output = game.CompleteLevel1 (50);

		Assert.True (Play.Active ("Level complete panel"));
		Assert.Equal ("level completed", GameFlowC.gameState);
		// Finishing in 50 seconds gives a bonus of 2000 − 50 × 19 = 1050; with the 300 points
		// scored in play, the level total and the running total are 1350.
		Assert.Equal (2000 - 50 * 19, ScoreC.timeBonus);
		Assert.Equal (300 + 1050, ScoreC.levelScoreTotal);
		Assert.Equal (1350, ScoreC.totalScore);
		Assert.True (Play.Active ("2 stars") && !Play.Active ("0 stars"));
		Assert.Equal (1350, PlayerPrefs.GetInt ("level01Score"));
		Assert.Equal (50, PlayerPrefs.GetInt ("level01Time"));
		Assert.Equal (1, PlayerPrefs.GetInt ("level02Unlocked"));
		Assert.Contains ("1st level achievement completed!", output);
		((PlayGamesPlatform)Social.Active).ShowLeaderboardUI ("LEADERBOARD_LEVEL_01_ID");
		Assert.Contains ("LEADERBOARD_LEVEL_01_ID: Player 1350", game.Output ());
		Assert.Contains ("YOUR_ACHIEVEMENT_ID_5", game.Do ("gui SHOW ACHIEVEMENTS"));

		// Half a second after the panel opens, the shown total has counted only part of the way,
		// between 400 and 600; a second later it reads the full 1350.
		game.Do ("wait 0.5");
		int counted = int.Parse (Play.Text ("Total score"));
		Assert.InRange (counted, 400, 600);
		game.Do ("wait 1");
		Assert.Equal ("1350", Play.Text ("Total score"));

		// the last two blocks fall out of play in the same physics step
		game = Play.Start ();
		game.Do ("click Play", "click Level 01", "hit block", "hit purple", "hit breakable", "hit breakable", "hit breakable",
			"hit bigball", "hit extraball", "hit multiball");
		GameObject destroyer = GameObject.Find ("ObjectDestroyer");
		// Both collisions are delivered before any frame runs, yet the level-complete panel must
		// still appear after 0.1 seconds.
		Host.Collide (destroyer, GameObject.Find ("multiplier"));
		Host.Collide (destroyer, GameObject.Find ("slowtime"));
		game.Do ("wait 0.1");
		Assert.True (Play.Active ("Level complete panel"));
	}

	[Fact]
	public void J07_NextLevelFollowsTheCareerOrAnotherRandomLevel ()
	{
		Session game = Play.Start ();
		game.CompleteLevel1 (30);
		int total = ScoreC.totalScore;
		game.Do ("click Next");
		Assert.Equal (2, Career.currentLevel);
		Assert.Equal (1, Play.Count ("Level 2(Clone)"));
		// After Next, every block kind appears exactly once, so level 2 starts with a full board
		// and the total score carries over.
		Assert.All (Play.Blocks, kind => Assert.Equal (1, Play.Count (kind)));
		Assert.False (Play.Active ("Level complete panel"));
		Assert.Equal (total, ScoreC.totalScore);
		Assert.Equal ("playing", GameFlowC.gameState);

		game = Play.Start ();
		game.Do ("click Random");
		game.Finish (30);
		// Single throws unless exactly one level clone exists, so the first random level must be
		// alone in the scene.
		string first = Host.Objects.Single (go => go.name.EndsWith ("(Clone)") && go.name.StartsWith ("Level ")).name;
		game.Do ("click Next level");
		// In random mode, Next level must spawn a level with a different name, and careerMode
		// stays 0.
		Assert.Contains (Host.Objects, go => go.name.StartsWith ("Level ") && go.name.EndsWith ("(Clone)") && go.name != first);
		Assert.Equal (0, Career.careerMode);
	}

	[Fact]
	public void J08_RestartingALevelTakesItsPointsOffAndClearsTheBoard ()
	{
		Session game = Play.Start ();
		game.CompleteLevel1 (30);
		game.Do ("click Restart level");

		// The only points came from level 1, so taking them off brings the total back to 0; the
		// balls return to three.
		Assert.Equal (0, ScoreC.totalScore);
		Assert.Equal (3, ScoreC.balls);
		Assert.All (Play.Blocks, kind => Assert.Equal (1, Play.Count (kind)));
		Assert.Equal (1, Career.currentLevel);
		Assert.Equal ("playing", GameFlowC.gameState);
		// One second after the restart the timer must read about one second, so it was zeroed and
		// left running.
		game.Do ("wait 1");
		Assert.InRange (TimerC.elapsedTime, 0.9f, 1.1f);
	}

	[Fact]
	public void J09_LevelSelectionLeavesTheCompletedLevel ()
	{
		Session game = Play.Start ();
		game.CompleteLevel1 (30);
		game.Do ("click Level select");

		Assert.False (Play.Active ("Level complete panel") || Play.Active ("HUD"));
		Assert.True (Play.Active ("Level select panel"));
		Assert.Equal (0, ScoreC.totalScore);
		Assert.Equal ("level select", GameFlowC.gameState);
	}

	[Fact]
	public void J10_RandomModeSpawnsOneOfTwentyLevels ()
	{
		Session game = Play.Start ();
		game.Do ("click Random");

		string level = Host.Objects.Single (go => go.name.StartsWith ("Level ") && go.name.EndsWith ("(Clone)")).name;
		// A name such as "Level 12(Clone)" loses the 6 characters of "Level " and the 7 of
		// "(Clone)", so Substring(6, 15 − 13) gives "12", which must fall within 1 to 20.
		Assert.InRange (int.Parse (level.Substring (6, level.Length - 13)), 1, 20);
		Assert.True (Play.Active ("HUD"));
		Assert.Equal ("playing", GameFlowC.gameState);
	}

	[Fact]
	public void J11_PauseStopsTimeAndResumeRestartsIt ()
	{
		Session game = Play.Start ();
		game.Do ("click Play", "click Level 01", "click Pause");
		// With timeScale 0 the stub host gives each frame a deltaTime of 0, and the elapsed time
		// read here must not move over the next second.
		Assert.Equal (0f, Time.timeScale);
		Assert.True (Play.Active ("Settings panel"));
		float paused = TimerC.elapsedTime;
		game.Do ("wait 1");
		Assert.Equal (paused, TimerC.elapsedTime);

		game.Do ("click Resume");
		Assert.Equal (1f, Time.timeScale);
		Assert.Equal ("playing", GameFlowC.gameState);
		Assert.False (Play.Active ("Settings panel"));

		// Escape during play pauses the game like the Pause button, opening the settings panel and
		// Menu; a second escape resumes it.
		game.Do ("key escape");
		Assert.Equal (0f, Time.timeScale);
		Assert.True (Play.Active ("Settings panel") && Play.Active ("Menu"));
		game.Do ("key escape");
		Assert.Equal (1f, Time.timeScale);

		game.Do ("click Pause", "click Back");
		Assert.Equal (1f, Time.timeScale);
		Assert.Equal ("playing", GameFlowC.gameState);
	}

	[Fact]
	public void J12_BackToTheMainMenuReloadsTheScene ()
	{
		Session game = Play.Start ();
		// Menu reloads the scene, which must reset careerMode and timeScale and leave no level
		// clone behind.
		game.Do ("click Play", "click Level 01", "key escape", "click Menu");
		Assert.True (Play.Active ("Main menu panel"));
		Assert.Equal (0, Career.careerMode);
		Assert.Equal (1f, Time.timeScale);
		Assert.Equal (2, Play.Count ("Settings"));
		Assert.Equal (0, Play.Count ("Level 1(Clone)"));

		// The value is set to 0.9 so that the return to the main menu can be seen resetting it to
		// 0.5.
		ParticleSpeed.particleSpeed = 0.9f;
		// After a random game with one block hit and three losses, Main menu must put the balls
		// back to 3 and the total to 0.
		game.Do ("hit block", "click Random", "hit block", "lose", "wait 1", "lose", "wait 1", "lose", "wait 1", "click Main menu");
		Assert.True (Play.Active ("Main menu panel") && !Play.Active ("Game over panel"));
		Assert.Equal (3, ScoreC.balls);
		Assert.Equal (0, ScoreC.totalScore);
		Assert.Equal (0.5f, ParticleSpeed.particleSpeed);
		Assert.Equal ("main menu", GameFlowC.gameState);
	}

	[Fact]
	public void J13_SettingsToggleMusicAndSound ()
	{
		Session game = Play.Start ();
		game.Do ("click Settings");
		Assert.True (Play.Active ("Settings panel") && !Play.Active ("Main menu panel"));

		// Turning music off removes the Music clone and relabels the toggle; turning it on again
		// spawns one clone.
		game.Do ("click Toggle music");
		Assert.Equal (0, Play.Count ("Music(Clone)"));
		Assert.Equal ("MUSIC: OFF", Play.Text ("Toggle music"));
		game.Do ("click Toggle music");
		Assert.Equal (1, Play.Count ("Music(Clone)"));
		Assert.Equal ("MUSIC: ON", Play.Text ("Toggle music"));

		game.Do ("click Toggle sound");
		Assert.Equal (0f, AudioListener.volume);
		Assert.Equal ("SOUND: OFF", Play.Text ("Toggle sound"));
		Assert.True (Play.Active ("Sound off") && !Play.Active ("Sound on"));

		// The Volume button restores volume 1 and the Sound on icon, while music stays off.
		game.Do ("click Volume");
		Assert.Equal (1f, AudioListener.volume);
		Assert.False (SettingsC.music);
		Assert.True (Play.Active ("Sound on"));

		game.Do ("click Back");
		Assert.True (Play.Active ("Main menu panel") && !Play.Active ("Settings panel"));
	}

	[Fact]
	public void J14_InfoOpensAndGoesBack ()
	{
		Session game = Play.Start ();
		game.Do ("click Info");
		Assert.True (Play.Active ("Info panel") && !Play.Active ("Main menu panel"));
		Assert.Equal ("info", GameFlowC.gameState);
		game.Do ("click Back");
		Assert.True (Play.Active ("Main menu panel") && !Play.Active ("Info panel"));

		// Escape from the info panel returns to the main menu without ending the session.
		game.Do ("click Info button", "key escape");
		Assert.True (Play.Active ("Main menu panel") && !Play.Active ("Info panel"));
		Assert.False (game.Ended);
	}

	[Fact]
	public void J15_HighscoresShowTheReportedScore ()
	{
		Session game = Play.Start ();
		// The leaderboard is empty before any game; one purple hit at multiplier 1 scores 200,
		// which both Highscores buttons must then show.
		Assert.Contains ("YOUR_LEADERBOARD_ID: no scores", game.Do ("click Highscores"));
		game.Do ("click Random", "hit purple", "lose", "wait 1", "lose", "wait 1", "lose", "wait 1", "click Main menu");

		Assert.Contains ("YOUR_LEADERBOARD_ID: Player 200", game.Do ("click Highscores"));
		Assert.Contains ("YOUR_LEADERBOARD_ID: Player 200", game.Do ("click Highscores button"));
	}

	[Fact]
	public void J16_AchievementsShowThoseWhoseRulesWereMet ()
	{
		Session game = Play.Start ();
		// After level 1 is finished in 20 seconds, achievements 1, 5, 6 and 7 must be listed and 2
		// and 8 must not, with the same text from both buttons.
		game.CompleteLevel1 (20);
		game.Do ("click Level select", "click Restart");
		string shown = game.Do ("click Achievements");

		Assert.Contains ("YOUR_ACHIEVEMENT_ID_1,", shown);
		Assert.Contains ("YOUR_ACHIEVEMENT_ID_5, YOUR_ACHIEVEMENT_ID_6, YOUR_ACHIEVEMENT_ID_7", shown);
		Assert.DoesNotContain ("YOUR_ACHIEVEMENT_ID_8", shown);
		Assert.DoesNotContain ("YOUR_ACHIEVEMENT_ID_2", shown);
		Assert.Equal (shown, game.Do ("click Achievements button"));
	}

	[Fact]
	public void J17_StoreAndFacebookLinksOpen ()
	{
		Session game = Play.Start (lite: true);
		// In the lite edition, the Premium button, the locked Cup 3 and the Play Store link each
		// open the market page.
		Assert.Contains ("Opening market://details?id=", game.Do ("click Premium"));
		game.Do ("click Play");
		Assert.Contains ("Opening market://details?id=", game.Do ("click Cup 3 locked"));
		game.Do ("key escape", "click Info");
		Assert.Contains ("Opening market://details?id=", game.Do ("click Play Store"));
		Assert.Contains ("Opening https://www.facebook.com/", game.Do ("click Facebook"));
	}

	[Fact]
	public void J18_TheLiteEditionShowsBannersBetweenLevels ()
	{
		// The banner must show on the main menu, hide in level select, show after a finished
		// level, hide in the next level and show again at game over.
		Session game = Play.Start (lite: true);
		Assert.True (Play.Active ("Lite title") && Play.Active ("Premium") && !Play.Active ("Premium title"));
		Assert.True (BannerView.Showing);
		game.Do ("click Play");
		Assert.True (Play.Active ("Cup 2 locked") && !Play.Active ("Cup 2"));
		Assert.False (BannerView.Showing);

		game.Do ("click Level 01");
		game.Finish (30);
		Assert.True (BannerView.Showing);
		game.Do ("click Next");
		Assert.False (BannerView.Showing);
		// This level is expected to start with four balls, so four losses are needed before the
		// game over panel.
		Assert.Equal (4, ScoreC.balls);
		game.Do ("lose", "wait 1", "lose", "wait 1", "lose", "wait 1", "lose", "wait 1");
		Assert.True (Play.Active ("Game over panel") && BannerView.Showing);
	}

	[Fact]
	public void J19_EscapeGoesBackAndQuitsFromTheMainMenu ()
	{
		Session game = Play.Start ();
		// Escape must lead back to the main menu from each of these panels without ending the
		// session; only an escape on the main menu itself ends it.
		foreach (string open in new[] { "click Settings", "click Info", "click Play" })
		{
			game.Do (open, "key escape");
			Assert.True (Play.Active ("Main menu panel"));
			Assert.Equal ("main menu", GameFlowC.gameState);
		}
		Assert.False (game.Ended);
		game.Do ("key escape");
		Assert.True (game.Ended);
	}

	[Fact]
	public void J20_ThePlayGamesTestPanelWorks ()
	{
		Session game = Play.Start ();
		// The test panel starts with an empty board, then must list the submitted 12345 and the
		// unlocked achievement.
		Assert.Contains ("YOUR_TEST_LEADERBOARD_ID: no scores", game.Do ("gui SHOW LEADERBOARDS"));
		game.Do ("gui SUBMIT TEST HIGHSCORE");
		Assert.Contains ("YOUR_TEST_LEADERBOARD_ID: Player 12345", game.Do ("gui SHOW LEADERBOARDS"));
		Assert.Contains ("achievements: none", game.Do ("gui SHOW ACHIEVEMENTS"));
		game.Do ("gui UNLOCK ACHIEVEMENT 1");
		Assert.Contains ("achievements: YOUR_ACHIEVEMENT_ID", game.Do ("gui SHOW ACHIEVEMENTS"));
	}

	[Fact]
	public void J21_ProgressIsKeptUntilItIsReset ()
	{
		string prefs = Play.NewPrefs ();
		// The first session finishes level 1 in 40 seconds: a bonus of 2000 − 40 × 19 = 1240 plus
		// 300 in play, so 1540 is stored, and the second Start must read it back.
		Play.Start (prefs: prefs).CompleteLevel1 (40);

		Session game = Play.Start (prefs: prefs);
		Assert.Equal (1240 + 300, Career.level01Score);
		game.Do ("click Play");
		GameObject level1 = GameObject.Find ("Level 01");
		Assert.True (Play.Active (level1, "3 stars") && !Play.Active (level1, "Locked"));
		Assert.Contains ("1540", Play.Text ("Level 01 text"));

		game.Do ("click Restart", "click Settings", "click Reset progress");
		// PlayerPrefs.Save writes the values held now to the prefs file, so the third Start reads
		// back whatever Reset progress left.
		PlayerPrefs.Save ();
		Play.Start (prefs: prefs);
		Assert.Equal (0, Career.level01Score);
		Assert.Equal (0, PlayerPrefs.GetInt ("level02Unlocked"));
	}
}
