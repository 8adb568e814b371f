// The game's scene, built in code where Unity would load it from the scene file: every script of
// src/ on an object, its fields wired the way the scripts use them. Application.LoadLevel(0) calls
// Build again. Sounds, materials and the points label are blank placeholders.
using System;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Builds the whole scene in one call: plain prefab objects first, then thirty level prefabs made
/// by Level, then engine objects, menu panels, HUD and end panels, with each script's fields
/// pointed at the objects it drives. Make is where objects get a parent and an active flag; Label
/// and Tile wrap it, Prefab wraps the GameObject constructor, and Block adds what a board piece
/// needs. Fields named in a loop or on a type found by name are wired through Set, which skips a
/// name the script does not declare. An object must exist before it is wired, so the object
/// destroyer is made late and handed back to the level-complete buttons at the end.
/// </summary>
public static class Scene
{
	/// <summary>
	/// One clip object shared by every sound field in the scene.
	/// </summary>
	static readonly AudioClip sound = new AudioClip ();

	public static void Build ()
	{
		// prefabs: objects outside the scene, copied in by the scripts
		GameObject music = Prefab ("Music");
		music.AddComponent<AudioSource> ();
		GameObject levelCompleteMusic = Prefab ("Music_levelcomplete");
		levelCompleteMusic.AddComponent<AudioSource> ();
		GameObject ball = Prefab ("Ball");
		ball.tag = "Ball";
		GameObject extraBall = Prefab ("Extra ball");
		extraBall.tag = "ExtraBall";
		GameObject points = Prefab ("Points");
		points.AddComponent<GUIText> ();
		// Sized 31 so that the index equals the level number: levels[1] is "Level 1" and
		// levels[30] is "Level 30". levels[0] stays null and no loop reads it.
		var levels = new GameObject[31];
		for (int i = 1; i <= 30; i++)
		{
			// Each level gets the Points prefab's transform for its blocks' ptsPrefab, and the
			// Extra ball prefab for its multiball block.
			levels[i] = Level (i, points.transform, extraBall);
		}

		// the engine's and the services' objects
		GameObject camera = Make ("Main Camera", null);
		camera.tag = "MainCamera";
		camera.AddComponent<Camera> ();
		camera.AddComponent<CameraSetup> ();
		GameObject admob = Make ("AdMob", null);
		admob.AddComponent<GoogleMobileAdsDemoScript> ();
		GameObject playGames = Make ("Play Games", null);
		playGames.AddComponent<GooglePlayService> ();
		playGames.AddComponent<GooglePlayServiceDebug> ();
		GameObject timer = Make ("Timer", null);
		timer.AddComponent<TimerC> ();
		GameObject starfield = Make ("Starfield", null);
		// The ParticleSpeed and the ParticleSystem it drives sit on the same Starfield object.
		starfield.AddComponent<ParticleSpeed> ().particles = starfield.AddComponent<ParticleSystem> ();
		Transform levelSpawn = Make ("Level spawn", null).transform;
		Transform ballSpawn = Make ("Ball spawn", null).transform;
		GameObject random = Make ("Levels", null);
		LevelsC levelsC = random.AddComponent<LevelsC> ();
		// LevelsC takes only levels 1 to 20 of the 30. Set skips any of these names that LevelsC
		// lacks.
		for (int i = 1; i <= 20; i++)
		{
			Set (levelsC, "level" + i, levels[i]);
		}

		// panels
		GameObject mainMenu = Make ("Main menu panel", null);
		// Every panel but the main menu starts inactive.
		GameObject careerMenu = Make ("Level select panel", null, false);
		GameObject settingsMenu = Make ("Settings panel", null, false);
		GameObject infoMenu = Make ("Info panel", null, false);
		GameObject hud = Make ("HUD", null, false);
		GameObject levelComplete = Make ("Level complete panel", null, false);
		GameObject gameOver = Make ("Game over panel", null, false);

		// the main menu
		GameObject premiumTitle = Label ("Premium title", mainMenu, "PREMIUM EDITION");
		// Both edition titles start active; SettingsC is handed both below as premiumTitleText and
		// liteTitleText.
		GameObject liteTitle = Label ("Lite title", mainMenu, "LITE EDITION");
		PlayC play = Make ("Play", mainMenu).AddComponent<PlayC> ();
		play.gameObject.AddComponent<AudioSource> ();
		play.buttonSound = sound;
		play.mainMenu = mainMenu;
		play.admob = admob;
		play.careerMenu = careerMenu;
		PlayRandom playRandom = Make ("Random", mainMenu).AddComponent<PlayRandom> ();
		playRandom.gameObject.AddComponent<AudioSource> ();
		playRandom.buttonSound = sound;
		playRandom.mainMenu = mainMenu;
		playRandom.admob = admob;
		playRandom.hud = hud;
		playRandom.timer = timer;
		InfoButtonC info = Make ("Info", mainMenu).AddComponent<InfoButtonC> ();
		info.mainMenu = mainMenu;
		info.infoMenu = infoMenu;
		HighscoresButtonC highscores = Make ("Highscores", mainMenu).AddComponent<HighscoresButtonC> ();
		highscores.mainMenu = mainMenu;
		highscores.admob = admob;
		AchievementsButtonC achievementsButton = Make ("Achievements", mainMenu).AddComponent<AchievementsButtonC> ();
		achievementsButton.mainMenu = mainMenu;
		achievementsButton.admob = admob;
		GameObject premium = Make ("Premium", mainMenu);
		premium.AddComponent<PremiumButton> ();
		UIPlay uiPlay = Make ("Play button", mainMenu).AddComponent<UIPlay> ();
		uiPlay.mainMenu = mainMenu;
		uiPlay.admob = admob;
		uiPlay.careerMenu = careerMenu;
		UISettings uiSettings = Make ("Settings button", mainMenu).AddComponent<UISettings> ();
		uiSettings.mainMenu = mainMenu;
		uiSettings.settingsMenu = settingsMenu;
		UIAbout uiAbout = Make ("Info button", mainMenu).AddComponent<UIAbout> ();
		uiAbout.mainMenu = mainMenu;
		uiAbout.infoMenu = infoMenu;
		Make ("Highscores button", mainMenu).AddComponent<UIHighscores> ();
		Make ("Achievements button", mainMenu).AddComponent<UIAchievements> ();

		// the settings object, kept over scene loads, is also the main menu's settings button
		GameObject settings = Make ("Settings", null);
		// SettingsC gets the titles, the Premium button and the music prefab here, and the cup
		// tabs and locked overlays by Set in the cup loop.
		SettingsC settingsC = settings.AddComponent<SettingsC> ();
		SettingsButtonC settingsButton = settings.AddComponent<SettingsButtonC> ();
		settingsButton.mainMenu = mainMenu;
		settingsButton.settingsMenu = settingsMenu;
		settingsC.premiumTitleText = premiumTitle;
		settingsC.liteTitleText = liteTitle;
		settingsC.premiumDownloadButton = premium;
		settingsC.spawnMusic = music;

		// the career menu: Career where the menu scripts reach it, and on an object that is active
		// from the start, so that saved progress is loaded when the game starts
		Career career = careerMenu.AddComponent<Career> ();
		Career careerAtStart = Make ("Career", null).AddComponent<Career> ();
		// Both Career components get identical wiring, all 30 levels included.
		foreach (Career c in new[] { career, careerAtStart })
		{
			c.careerMenu = careerMenu;
			c.admob = admob;
			c.hud = hud;
			c.timer = timer;
			c.spawnLocation = levelSpawn;
			for (int i = 1; i <= 30; i++)
			{
				Set (c, "level" + i, levels[i]);
			}
		}
		// This "Restart" is a career-menu button. A second "Restart" sits on the settings panel,
		// and Session's click picks the last active object with the name.
		Make ("Restart", careerMenu).AddComponent<CareerBackButton> ().admob = admob;
		var cupLevels = new GameObject[5];
		for (int cup = 1; cup <= 4; cup++)
		{
			// cupLevels is indexed by cup number 1 to 4; only cup 1's level panel starts active.
			cupLevels[cup] = Make ("Cup " + cup + " levels", careerMenu, cup == 1);
		}
		for (int cup = 1; cup <= 4; cup++)
		{
			// The tab script is found by name, "ButtonCup02, Game" for cup 2. Each tab is given
			// all four cup level panels, as cup1LevelSelect to cup4LevelSelect.
			Component tab = Make ("Cup " + cup, careerMenu).AddComponent (Type.GetType ("ButtonCup0" + cup + ", Game"));
			for (int other = 1; other <= 4; other++)
			{
				Set (tab, "cup" + other + "LevelSelect", cupLevels[other]);
			}
			GameObject cupStars = Make ("Cup " + cup + " stars", careerMenu);
			cupStars.AddComponent<Text> ();
			cupStars.AddComponent (Type.GetType ("DisplayCup" + cup + "Stars, Game"));
			// Each tab becomes SettingsC's premiumCupN. Only cups 2 to 4 also get a locked overlay
			// as liteCupN; cup 1 has none.
			Set (settingsC, "premiumCup" + cup, tab.gameObject);
			if (cup > 1)
			{
				GameObject locked = Make ("Cup " + cup + " locked", careerMenu);
				locked.AddComponent<UIBuyPremium> ();
				Set (settingsC, "liteCup" + cup, locked);
			}
		}
		GameObject totalStars = Make ("Total stars", careerMenu);
		totalStars.AddComponent<Text> ();
		totalStars.AddComponent<DisplayTotalStars> ();
		for (int i = 1; i <= 30; i++)
		{
			// Two digits, to match the type names: 7 becomes "07", giving ButtonLevel07 and
			// DisplayLevel07.
			string n = i.ToString ("00");
			// Level buttons go ten to a cup panel by (i - 1) / 10 + 1: level 10 gives 9 / 10 + 1 =
			// 1, level 11 gives 10 / 10 + 1 = 2, and level 30 gives 3. The cup 4 panel gets no
			// level buttons.
			GameObject button = Make ("Level " + n, cupLevels[(i - 1) / 10 + 1]);
			Type type = Type.GetType ("ButtonLevel" + n + ", Game");
			Component levelButton = button.AddComponent (type);
			Set (levelButton, "careerMenu", careerMenu);
			// Each level button has a Locked child that starts hidden.
			Set (levelButton, "locked", Make ("Locked", button, false));
			for (int s = 0; s <= 3; s++)
			{
				// The children are named "0 stars", "1 star", "2 stars" and "3 stars" and are
				// wired as stars0 to stars3; only "0 stars" starts shown.
				Set (levelButton, "stars" + s, Make (s + (s == 1 ? " star" : " stars"), button, s == 0));
			}
			GameObject text = Make ("Level " + n + " text", button);
			text.AddComponent<Text> ();
			text.AddComponent (Type.GetType ("DisplayLevel" + n + ", Game"));
		}
		// Only levels 1 and 2 get a tile script here, each given its level prefab through its own
		// field.
		Level01 tile1 = Tile ("level01", careerMenu).AddComponent<Level01> ();
		tile1.gameObject.AddComponent<AudioSource> ();
		tile1.level01 = levels[1];
		tile1.spawnLocation = levelSpawn;
		tile1.buttonSound = sound;
		tile1.careerMenu = careerMenu;
		tile1.admob = admob;
		tile1.hud = hud;
		tile1.timer = timer;
		Level02 tile2 = Tile ("level02", careerMenu).AddComponent<Level02> ();
		tile2.gameObject.AddComponent<AudioSource> ();
		tile2.level02 = levels[2];
		tile2.spawnLocation = levelSpawn;
		tile2.buttonSound = sound;
		tile2.careerMenu = careerMenu;
		tile2.admob = admob;
		tile2.hud = hud;
		tile2.timer = timer;

		// the settings panel, which is also the pause screen
		Label ("Toggle music", settingsMenu, "").AddComponent<ToggleMusicButtonC> ();
		Label ("Toggle sound", settingsMenu, "").AddComponent<ToggleSoundButtonC> ();
		ButtonVolume volume = Make ("Volume", settingsMenu).AddComponent<ButtonVolume> ();
		volume.settings = settings;
		volume.soundOn = Make ("Sound on", volume.gameObject);
		// Sound on starts shown and Sound off hidden, both under the Volume button.
		volume.soundOff = Make ("Sound off", volume.gameObject, false);
		BackButtonC settingsBack = Make ("Back", settingsMenu).AddComponent<BackButtonC> ();
		settingsBack.mainMenu = mainMenu;
		settingsBack.settingsMenu = settingsMenu;
		settingsBack.infoMenu = infoMenu;
		Make ("Resume", settingsMenu).AddComponent<ButtonResume> ().pauseMenu = settingsMenu;
		Make ("Restart", settingsMenu).AddComponent<RestartButtonC> ();
		// The Menu button starts hidden; GameFlowC gets it as mainMenuButton.
		GameObject menuButton = Make ("Menu", settingsMenu, false);
		menuButton.AddComponent<ButtonMainMenu> ();
		// A plain UI Button wired to the Career on the always-active object, not to the one on
		// careerMenu.
		Make ("Reset progress", settingsMenu).AddComponent<Button> ().onClick.AddListener (careerAtStart.ResetProgress);

		// the info panel
		BackButtonC infoBack = Make ("Back", infoMenu).AddComponent<BackButtonC> ();
		// The info panel's Back gets the same three panels as the settings panel's Back.
		infoBack.mainMenu = mainMenu;
		infoBack.settingsMenu = settingsMenu;
		infoBack.infoMenu = infoMenu;
		Make ("Facebook", infoMenu).AddComponent<UIFacebook> ();
		Make ("Play Store", infoMenu).AddComponent<ButtonPlayStore> ();

		// the HUD
		GameObject displayScore = Label ("displayScore", hud, "");
		displayScore.AddComponent<DisplayScoreC> ();
		// displayBalls is also handed to the level restart button and to the BallRemover below.
		GameObject displayBalls = Label ("displayBalls", hud, "");
		displayBalls.AddComponent<DisplayBallsC> ();
		Label ("displayTimer", hud, "").AddComponent<DisplayTimerC> ();
		Label ("displayLevel", hud, "").AddComponent<DisplayLevelC> ();
		Make ("Pause", hud).AddComponent<PauseButtonC> ().pauseMenu = settingsMenu;

		// the level-complete panel
		Label ("Level completed", levelComplete, "").AddComponent<DisplayLevelComplete> ();
		Label ("Level score", levelComplete, "").AddComponent<DisplayLevelTotalScoreC> ();
		Label ("Time bonus", levelComplete, "").AddComponent<DisplayTimeBonusC> ();
		Label ("Total score", levelComplete, "").AddComponent<DisplayCountScoreC> ();
		// The star children under this holder are added near the end and wired to the
		// ObjectDestroyer.
		GameObject stars = Make ("Stars", levelComplete);
		// Two next-level scripts exist: ContinueC on "Next level" and ButtonNextLevel on "Next".
		ContinueC next = Make ("Next level", levelComplete).AddComponent<ContinueC> ();
		next.careerMenu = careerMenu;
		next.gameMusic = music;
		next.levelMenu = levelComplete;
		next.admob = admob;
		next.hud = hud;
		next.timer = timer;
		ButtonNextLevel nextButton = Make ("Next", levelComplete).AddComponent<ButtonNextLevel> ();
		nextButton.levelComplete = levelComplete;
		nextButton.careerMenu = careerMenu;
		nextButton.admob = admob;
		nextButton.timer = timer;
		nextButton.gameMusic = music;
		ButtonRestartLevel restart = Make ("Restart level", levelComplete).AddComponent<ButtonRestartLevel> ();
		restart.levelComplete = levelComplete;
		restart.careerMenu = careerMenu;
		restart.admob = admob;
		restart.timer = timer;
		restart.gameMusic = music;
		restart.pauseMenu = settingsMenu;
		restart.displayBalls = displayBalls;
		ButtonLevelSelection levelSelection = Make ("Level select", levelComplete).AddComponent<ButtonLevelSelection> ();
		levelSelection.levelComplete = levelComplete;
		levelSelection.careerMenu = careerMenu;
		levelSelection.Hud = hud;
		levelSelection.admob = admob;
		levelSelection.gameMusic = music;

		// the game-over panel
		Make ("Main menu", gameOver).AddComponent<PlayAgainC> ().admob = admob;
		Make ("Save Google Highscore", gameOver).AddComponent<SaveGooglePlayHighscore> ();
		Label ("Final score", gameOver, "").AddComponent<DisplayTotalScoreC> ();
		Label ("Balls lost", gameOver, "").AddComponent<DisplayBallsLostC> ();
		Label ("Blocks dropped", gameOver, "").AddComponent<DisplayBlocksDroppedC> ();
		Label ("Levels completed", gameOver, "").AddComponent<DisplayLevelsCompletedC> ();

		// the game's flow, below the board and beside it
		GameObject game = Make ("Game", null);
		// ScoreC, AchievementsC and GameFlowC share the Game object, which the destroyer receives
		// as achievements.
		game.AddComponent<ScoreC> ();
		game.AddComponent<AchievementsC> ();
		GameFlowC flow = game.AddComponent<GameFlowC> ();
		flow.gameOver = gameOver;
		flow.mainMenu = mainMenu;
		flow.careerMenu = careerMenu;
		flow.settings = settingsMenu;
		flow.infoMenu = infoMenu;
		flow.mainMenuButton = menuButton;
		flow.admob = admob;
		flow.timer = timer;
		flow.hud = hud;
		// Session finds this object by the name ObjectDestroyer and drops loose blocks into it, so
		// the name must stay.
		GameObject destroyer = Make ("ObjectDestroyer", null);
		ObjectDestroyerC destroyerC = destroyer.AddComponent<ObjectDestroyerC> ();
		destroyerC.levelCompleteMusic = levelCompleteMusic;
		destroyerC.levelCleared = levelComplete;
		destroyerC.admob = admob;
		destroyerC.achievements = game;
		destroyerC.hud = hud;
		destroyerC.timer = timer;
		// Points at the always-active Career's object.
		destroyerC.career = careerAtStart.gameObject;
		for (int i = 0; i <= 3; i++)
		{
			// Uses the same star naming as the level buttons, here under the level-complete
			// panel's Stars; only "0 stars" starts shown.
			Set (destroyerC, "stars" + i, Make (i + (i == 1 ? " star" : " stars"), stars, i == 0));
		}
		// Set here because the destroyer is made after these level-complete buttons.
		restart.objectDestroyer = destroyer;
		nextButton.objectDestroyer = destroyer;
		levelSelection.objectDestroyer = destroyer;
		// Session's lose command finds this object by the name BallRemover.
		GameObject remover = Make ("BallRemover", null);
		remover.AddComponent<AudioSource> ();
		BallRemoverC removerC = remover.AddComponent<BallRemoverC> ();
		removerC.removeBallSound = sound;
		removerC.ballSpawn = ballSpawn;
		// The remover gets the Ball prefab, not the ball inside a level.
		removerC.ball = ball;
		removerC.displayBalls = displayBalls;
	}

	/// <summary>A level: the ball, one block of each kind, all tagged Score as every block that a
	/// hit knocks loose, and an indestructible block.</summary>
	static GameObject Level (int number, Transform points, GameObject extraBall)
	{
		GameObject level = Make ("Level " + number, null);
		// The level's own ball, tagged Ball. Session's hit and lose commands find a ball by this
		// tag.
		Make ("Ball", level).tag = "Ball";
		Block<HitC> ("block", level, points).gameObject.tag = "Score";
		Block<HitPurpleC> ("purple", level, points).gameObject.tag = "Score";
		Block<HitBreakableC> ("breakable", level, points).gameObject.tag = "Score";
		Block<HitBigBall> ("bigball", level, points).gameObject.tag = "Score";
		Block<HitExtraBallC> ("extraball", level, points).gameObject.tag = "Score";
		// The multiball block also gets a Spawn point inside the level and the Extra ball prefab
		// to copy.
		HitMultiBallC multiball = Block<HitMultiBallC> ("multiball", level, points);
		multiball.gameObject.tag = "Score";
		multiball.ballSpawn = Make ("Spawn", level).transform;
		multiball.ball = extraBall;
		Block<HitScoreMultiplier2xC> ("multiplier", level, points).gameObject.tag = "Score";
		Block<HitSlowTime> ("slowtime", level, points).gameObject.tag = "Score";
		// No script is added here: Block returns the AudioSource it already added. That component
		// has no contactSound or ptsPrefab field, so Set leaves it unchanged.
		Block<AudioSource> ("indestructible", level, points).gameObject.tag = "Indestructible";
		Host.Prefab (level);
		return level;
	}

	/// <summary>
	/// The kinematic Rigidbody marks a block still on the board. Session's hit accepts only
	/// kinematic bodies, and Drop treats a body that is no longer kinematic as knocked loose.
	/// </summary>
	static T Block<T> (string name, GameObject level, Transform points) where T : Component
	{
		GameObject block = Tile (name, level);
		block.AddComponent<Rigidbody> ().isKinematic = true;
		block.AddComponent<AudioSource> ();
		// Reuses a T the object already has, which here happens only for AudioSource; otherwise T
		// is added.
		T script = block.GetComponent<T> () ?? block.AddComponent<T> ();
		// When T has no such field, Set does nothing.
		Set (script, "contactSound", sound);
		Set (script, "ptsPrefab", points);
		return script;
	}

	static GameObject Tile (string name, GameObject parent)
	{
		GameObject tile = Make (name, parent);
		// Every tile has a Renderer, for scripts that read renderer or its material.
		tile.AddComponent<Renderer> ();
		return tile;
	}

	static GameObject Label (string name, GameObject parent, string text)
	{
		GameObject label = Make (name, parent);
		label.AddComponent<TextMesh> ().text = text;
		return label;
	}

	static GameObject Prefab (string name)
	{
		// Made directly rather than with Make, so it has no parent and SetActive is not called.
		GameObject prefab = new GameObject (name);
		Host.Prefab (prefab);
		return prefab;
	}

	static GameObject Make (string name, GameObject parent, bool active = true)
	{
		var go = new GameObject (name);
		// A null parent leaves the object at the root, and Session's show starts from the roots.
		if (parent != null)
		{
			go.transform.parent = parent.transform;
		}
		// SetActive is called even when active is true.
		go.SetActive (active);
		return go;
	}

	/// <summary>Sets a public field that the scene wires in a loop.</summary>
	static void Set (object target, string field, object value)
	{
		// GetField(string) finds only public fields. A name the type lacks, such as a misspelled
		// one, gives null, and the value is dropped without error.
		var info = target.GetType ().GetField (field);
		if (info != null)
		{
			info.SetValue (target, value);
		}
	}
}
