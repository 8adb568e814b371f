// Stand-in for the Google Play Games service, not its code. One local player signs in; the best
// score per leaderboard and each achievement's progress are kept for this run of the program.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.SocialPlatforms;

namespace GooglePlayGames
{
	public class PlayGamesPlatform : ISocialPlatform
	{
		static PlayGamesPlatform instance;
		readonly LocalPlayer player = new LocalPlayer ();
		readonly Dictionary<string, long> scores = new Dictionary<string, long> ();
		readonly Dictionary<string, double> progress = new Dictionary<string, double> ();

		/// <summary>Makes the platform Social.Active.</summary>
		public static PlayGamesPlatform Activate ()
		{
			if (instance == null)
			{
				instance = new PlayGamesPlatform ();
			}
			Social.Active = instance;
			return instance;
		}

		public ILocalUser localUser
		{
			get { return player; }
		}

		/// <summary>Keeps the best score per leaderboard, quietly.</summary>
		public void ReportScore (long score, string board, Action<bool> callback)
		{
			if (player.authenticated && (!scores.ContainsKey (board) || score > scores[board]))
			{
				scores[board] = score;
			}
			callback (player.authenticated);
		}

		/// <summary>Keeps the highest progress per achievement, quietly; 100 completes it.</summary>
		public void ReportProgress (string achievementID, double value, Action<bool> callback)
		{
			if (player.authenticated && (!progress.ContainsKey (achievementID) || value > progress[achievementID]))
			{
				progress[achievementID] = value;
			}
			callback (player.authenticated);
		}

		public void ShowAchievementsUI ()
		{
			string[] done = progress.Where (pair => pair.Value >= 100).Select (pair => pair.Key).ToArray ();
			Debug.Log ("Play Games achievements: " + (done.Length > 0 ? string.Join (", ", done) : "none"));
		}

		public void ShowLeaderboardUI (string board)
		{
			Debug.Log ("Play Games leaderboard " + board + ": " + (scores.ContainsKey (board) ? LocalPlayer.name + " " + scores[board] : "no scores"));
		}

		class LocalPlayer : ILocalUser
		{
			public const string name = "Player";
			public bool authenticated;

			public void Authenticate (Action<bool> callback)
			{
				authenticated = true;
				Debug.Log ("Play Games: " + name + " signed in");
				callback (true);
			}
		}
	}
}

namespace GooglePlayGames.BasicApi
{
	public interface AppStateClient
	{
		void LoadState (int slot, OnStateLoadedListener listener);
		void UpdateState (int slot, byte[] data, OnStateLoadedListener listener);
	}

	public interface OnStateLoadedListener
	{
	}
}
