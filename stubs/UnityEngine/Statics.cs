// Stand-in for the Unity engine, not Unity's code: time, input, screen, console, application,
// saved preferences and immediate-mode GUI, as the game's scripts use them.
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public static class Time
	{
		/// <summary>The frame's time times timeScale.</summary>
		public static float deltaTime;
		public static float timeScale = 1f;
		internal static float now;
	}

	public enum KeyCode
	{
		Escape = 27
	}

	public static class Input
	{
		internal static HashSet<KeyCode> pressed = new HashSet<KeyCode> ();
		internal static HashSet<KeyCode> down = new HashSet<KeyCode> ();

		/// <summary>True in the frame after the host pressed the key.</summary>
		public static bool GetKeyDown (KeyCode key)
		{
			return down.Contains (key);
		}
	}

	/// <summary>The host sets the screen's size.</summary>
	public static class Screen
	{
		public static int width = 1080;
		public static int height = 1920;
	}

	public static class Debug
	{
		public static void Log (object message)
		{
			Host.log (message == null ? "Null" : message.ToString ());
		}
	}

	public static class Application
	{
		/// <summary>Only scene 0 exists; it is loaded again at the end of the frame.</summary>
		public static void LoadLevel (int index)
		{
			Host.loadPending = true;
		}

		public static void OpenURL (string url)
		{
			Host.log ("Opening " + url);
		}

		public static void Quit ()
		{
			Host.quitRequested = true;
		}
	}

	/// <summary>Integers by key, saved to the file that the host opens.</summary>
	public static class PlayerPrefs
	{
		static Dictionary<string, int> values = new Dictionary<string, int> ();
		static string file;

		public static int GetInt (string key)
		{
			int value;
			return values.TryGetValue (key, out value) ? value : 0;
		}

		public static void SetInt (string key, int value)
		{
			values[key] = value;
		}

		public static void DeleteAll ()
		{
			values.Clear ();
		}

		public static void Save ()
		{
			if (file != null)
			{
				File.WriteAllLines (file, values.Select (pair => pair.Key + "=" + pair.Value));
			}
		}

		/// <summary>The host's part: where progress is saved; what is there is read now.</summary>
		public static void Open (string path)
		{
			file = path;
			values = new Dictionary<string, int> ();
			if (File.Exists (path))
			{
				foreach (string line in File.ReadAllLines (path))
				{
					string[] pair = line.Split ('=');
					values[pair[0]] = int.Parse (pair[1]);
				}
			}
		}
	}

	public static class GUI
	{
		/// <summary>True in the OnGUI pass where the host presses the button with this label.</summary>
		public static bool Button (Rect position, string text)
		{
			if (Host.buttonPressed != text)
			{
				return false;
			}
			Host.buttonPressed = null;
			return true;
		}
	}
}
