// Unity's part around the game's scripts: the scene, the frames, and the player's commands.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using GoogleMobileAds.Api;
using UnityEngine;

/// <summary>
/// Drives the game from text commands. The constructor opens the saved preferences, loads the scene
/// through Host with Scene.Build and runs a first frame. Each Run parses one command, acts on the
/// scene through Host, advances frames with Step and returns the log lines gathered since the last
/// call. Log text flows from Host.log into the console list, which Output drains. A block knocked
/// loose stands in for falling by a collision with the ObjectDestroyer, one per Drop, recorded in
/// dropped so that none is sent twice, and Screen prints the active object tree, the music playing
/// and, in the lite edition, the banner state.
/// </summary>
public class Session
{
	/// <summary>
	/// Filled by Host.log and emptied by each Output call.
	/// </summary>
	readonly List<string> console = new List<string> ();
	/// <summary>
	/// Blocks already sent to the destroyer. The set only grows during a session.
	/// </summary>
	readonly HashSet<GameObject> dropped = new HashSet<GameObject> ();

	/// <summary>Opens the saved progress, builds scene 0 and runs its first frame.</summary>
	public Session (string prefsPath)
	{
		// Opened before the scene is built, so scripts that read preferences while it loads see
		// the saved progress.
		PlayerPrefs.Open (prefsPath);
		// Hooked up before the scene loads, so log lines from the build and the first frame are
		// kept.
		Host.log = console.Add;
		Host.LoadScene (Scene.Build);
		Step ();
	}

	/// <summary>Set once the game quit.</summary>
	public bool Ended
	{
		get { return Host.quitRequested; }
	}

	/// <summary>The console lines that came since the last call, identical lines in a row once.</summary>
	public string Output ()
	{
		var text = new StringBuilder ();
		// Only neighbouring repeats collapse: ["a", "a", "b", "a"] prints "a (x2)", "b", "a".
		for (int i = 0; i < console.Count;)
		{
			int same = 1;
			while (i + same < console.Count && console[i + same] == console[i])
			{
				same++;
			}
			text.AppendLine (same > 1 ? console[i] + " (x" + same + ")" : console[i]);
			i += same;
		}
		console.Clear ();
		return text.ToString ();
	}

	/// <summary>Runs one command and returns what it printed.</summary>
	public string Run (string command)
	{
		// Splits at the first space into at most two parts: "click Next level" gives "click" and
		// "Next level". A blank line gives "", which runs nothing and returns Output.
		string[] words = command.Trim ().Split (new[] { ' ' }, 2);
		string argument = words.Length > 1 ? words[1].Trim () : "";
		switch (words[0])
		{
			case "":
				break;
			case "click":
				// Latest takes the last active match in Host.Objects, which decides between
				// same-named objects such as the two Back and two Restart buttons.
				GameObject tapped = Latest (go => go.name == argument && Host.TakesTaps (go));
				if (tapped == null)
				{
					return "No active object named " + argument + " takes taps." + Environment.NewLine;
				}
				Host.Click (tapped);
				Step ();
				break;
			case "key":
				if (argument != "escape")
				{
					return "Unknown key: " + argument + Environment.NewLine;
				}
				Host.PressKey (KeyCode.Escape);
				Step ();
				break;
			case "gui":
				if (!Host.PressButton (argument))
				{
					// Output comes first so that lines logged during the press are not lost.
					return Output () + "No button " + argument + " on the screen." + Environment.NewLine;
				}
				// gui runs no frame, only a Drop.
				Drop ();
				break;
			case "hit":
				// The block must still be kinematic, so a block already knocked loose cannot be
				// hit again.
				GameObject block = Latest (go => go.name == argument && go.GetComponent<Rigidbody> () && go.GetComponent<Rigidbody> ().isKinematic);
				// A Ball-tagged object comes first; an ExtraBall is used only when none is found.
				GameObject ball = Ball ("Ball") ?? Ball ("ExtraBall");
				if (block == null || ball == null)
				{
					return (block == null ? "No block named " + argument + " on the board." : "No ball in play.") + Environment.NewLine;
				}
				Host.Collide (block, ball);
				Step ();
				break;
			case "lose":
				// Only a Ball-tagged ball can be lost this way, not an ExtraBall.
				GameObject lost = Ball ("Ball");
				if (lost == null)
				{
					return "No ball in play." + Environment.NewLine;
				}
				Host.Collide (GameObject.Find ("BallRemover"), lost);
				Step ();
				break;
			case "wait":
				float seconds;
				if (!float.TryParse (argument, NumberStyles.Float, CultureInfo.InvariantCulture, out seconds))
				{
					return "Not a number of seconds: " + argument + Environment.NewLine;
				}
				// Runs Math.Round(seconds / Host.frameTime) frames and stops early once the game
				// has quit.
				for (int frame = 0; frame < Math.Round (seconds / Host.frameTime) && !Ended; frame++)
				{
					Step ();
				}
				break;
			case "show":
				// show runs no frame.
				return Output () + Screen ();
			default:
				return "Unknown command: " + words[0] + Environment.NewLine;
		}
		return Output ();
	}

	/// <summary>One frame (and a newly loaded scene's first); then a block that a hit knocked loose
	/// falls into the ObjectDestroyer, one block a frame.</summary>
	void Step ()
	{
		if (Host.Frame ())
		{
			Host.Frame ();
		}
		Drop ();
	}

	void Drop ()
	{
		// Picks one loose body per call, the first in Host.Objects that is active and not yet
		// dropped.
		GameObject loose = Host.Objects.FirstOrDefault (go => go.activeInHierarchy && !dropped.Contains (go)
			&& go.GetComponent<Rigidbody> () && !go.GetComponent<Rigidbody> ().isKinematic);
		// When no ObjectDestroyer is found, the block is not added to dropped and is tried again
		// on a later call.
		GameObject destroyer = loose != null ? GameObject.Find ("ObjectDestroyer") : null;
		if (destroyer != null)
		{
			dropped.Add (loose);
			Host.Collide (destroyer, loose);
		}
	}

	static GameObject Ball (string tag)
	{
		return GameObject.FindGameObjectsWithTag (tag).FirstOrDefault ();
	}

	static GameObject Latest (Func<GameObject, bool> match)
	{
		return Host.Objects.LastOrDefault (go => go.activeInHierarchy && match (go));
	}

	/// <summary>What the screen shows: the active objects that are seen or tapped, with their
	/// texts ([name] takes taps), the music playing and the banner.</summary>
	string Screen ()
	{
		var text = new StringBuilder ();
		// Only roots are listed here; Show recurses into their children.
		foreach (GameObject root in Host.Objects.Where (go => go.transform.parent == null))
		{
			Show (root, 0, text);
		}
		// Any active object whose name starts with Music counts as playing.
		foreach (GameObject music in Host.Objects.Where (go => go.name.StartsWith ("Music") && go.activeInHierarchy))
		{
			text.AppendLine ("Playing: " + music.name);
		}
		// The banner line appears only in the lite edition.
		if (!SettingsC.PREMIUM)
		{
			text.AppendLine ("Banner: " + (BannerView.Showing ? "shown" : "hidden"));
		}
		return text.ToString ();
	}

	static void Show (GameObject go, int depth, StringBuilder text)
	{
		Rigidbody body = go.GetComponent<Rigidbody> ();
		string label = go.GetComponent<TextMesh> () ? go.GetComponent<TextMesh> ().text
			: go.GetComponent<UnityEngine.UI.Text> () ? go.GetComponent<UnityEngine.UI.Text> ().text
			: go.GetComponent<GUIText> () ? go.GetComponent<GUIText> ().text : null;
		var children = go.transform.Cast<Transform> ().Select (child => child.gameObject).ToList ();
		bool tappable = Host.TakesTaps (go);
		// Skips inactive objects, loose bodies together with their children, and roots with no
		// text, taps or children. Bare objects deeper down are still listed.
		if (!go.activeInHierarchy || (body && !body.isKinematic) || (depth == 0 && label == null && !tappable && children.Count == 0))
		{
			return;
		}
		// Indents two spaces per level of depth.
		text.Append (new string (' ', 2 * depth) + (tappable ? "[" + go.name + "]" : go.name));
		text.AppendLine (label != null ? ": " + label.Replace ("\n", " ") : "");
		children.ForEach (child => Show (child, depth + 1, text));
	}
}
