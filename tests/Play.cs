// Starts the game as the example does, from clean static state and clean PlayerPrefs.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior (DisableTestParallelization = true)]

static class Play
{
	// the scripts and the engine keep their state in statics: their first values, to start from
	static readonly List<KeyValuePair<FieldInfo, object>> initial = new[] { typeof (Career), typeof (Host), typeof (Session) }
		.SelectMany (type => type.Assembly.GetTypes ())
		.Where (type => !type.IsGenericTypeDefinition && type.GetCustomAttribute<CompilerGeneratedAttribute> () == null)
		.SelectMany (type => type.GetFields (BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
		.Where (field => !field.IsLiteral && !field.IsInitOnly)
		.Select (field => new KeyValuePair<FieldInfo, object> (field, field.GetValue (null))).ToList ();

	public static Session Start (bool lite = false, string prefs = null)
	{
		foreach (var pair in initial)
		{
			object value = pair.Value;
			pair.Key.SetValue (null, value is ICollection ? Activator.CreateInstance (value.GetType ()) : value);
		}
		SettingsC.PREMIUM = !lite;
		return new Session (prefs ?? NewPrefs ());
	}

	public static string NewPrefs ()
	{
		return Path.Combine (Path.GetTempPath (), Guid.NewGuid () + ".prefs");
	}

	public static string Do (this Session session, params string[] commands)
	{
		return string.Concat (commands.Select (session.Run));
	}

	/// <summary>Plays level 1 to completion after the given seconds.</summary>
	public static string CompleteLevel1 (this Session session, float seconds)
	{
		session.Do ("click Play", "click Level 01");
		return session.Finish (seconds);
	}

	/// <summary>The blocks of a level, one of each.</summary>
	public static readonly string[] Blocks = { "block", "purple", "breakable", "bigball", "extraball", "multiball",
		"multiplier", "slowtime", "indestructible" };

	/// <summary>Drops every scoring block of the level after the given seconds: the two that score
	/// first, so the multiplier block doubles none of them.</summary>
	public static string Finish (this Session session, float seconds)
	{
		TimerC.elapsedTime = seconds;
		return session.Do ("hit block", "hit purple", "hit breakable", "hit breakable", "hit breakable",
			"hit bigball", "hit extraball", "hit multiball", "hit multiplier", "hit slowtime");
	}

	public static bool Active (string name)
	{
		return Host.Objects.Any (go => go.name == name && go.activeInHierarchy);
	}

	public static bool Active (GameObject parent, string child)
	{
		return parent.transform.Cast<Transform> ().Any (t => t.name == child && t.gameObject.activeInHierarchy);
	}

	public static int Count (string name)
	{
		return Host.Objects.Count (go => go.name == name && go.activeInHierarchy);
	}

	public static string Text (string name)
	{
		GameObject go = GameObject.Find (name);
		return go.GetComponent<TextMesh> () ? go.GetComponent<TextMesh> ().text : go.GetComponent<UnityEngine.UI.Text> ().text;
	}

	public static T Get<T> (string name)
	{
		return Host.Objects.Last (go => go.name == name).GetComponent<T> ();
	}
}
