// Stand-in for the Unity engine, not Unity's code. This file is the engine's own work and the host's
// part of it: the scene, the frame loop with its calls to the scripts, coroutines, destruction at the
// end of the frame and the loading of scene 0. Members marked "host" are what the program that runs
// the game (the example) calls: it registers the scene builder, runs frames, presses keys and
// OnGUI buttons, and delivers taps and collisions.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace UnityEngine
{
	public static class Host
	{
		/// <summary>host: the length of one frame, in seconds.</summary>
		public const float frameTime = 0.02f;
		const float fixedStep = 0.02f;

		/// <summary>host: where the engine's console lines go.</summary>
		public static Action<string> log = Console.WriteLine;
		/// <summary>host: set once the game called Application.Quit.</summary>
		public static bool quitRequested;
		internal static string buttonPressed;
		internal static bool loadPending;
		internal static List<GameObject> scene = new List<GameObject> ();
		internal static HashSet<GameObject> destroyQueue = new HashSet<GameObject> ();
		static List<Routine> routines = new List<Routine> ();
		static Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo> ();
		static Action sceneBuilder;
		static bool building;
		static float fixedTime;

		class Routine
		{
			public MonoBehaviour owner;
			public IEnumerator body;
			public float resume;
		}

		/// <summary>host: registers the builder of scene 0 and loads it.</summary>
		public static void LoadScene (Action builder)
		{
			sceneBuilder = builder;
			Load ();
		}

		/// <summary>host: takes an object, with its children, out of the scene, to be copied in.</summary>
		public static void Prefab (GameObject go)
		{
			foreach (GameObject part in Tree (go))
			{
				scene.Remove (part);
				part.inScene = false;
			}
		}

		/// <summary>host: the scene's objects, in the order they were made.</summary>
		public static List<GameObject> Objects
		{
			get { return new List<GameObject> (scene); }
		}

		/// <summary>host: the key is down in the next frame.</summary>
		public static void PressKey (KeyCode key)
		{
			Input.pressed.Add (key);
		}

		/// <summary>host: GUI.Button with this label is true in the next OnGUI pass. Returns whether
		/// a button took the press.</summary>
		public static bool PressButton (string label)
		{
			buttonPressed = label;
			Frame ();
			bool taken = buttonPressed == null;
			buttonPressed = null;
			return taken;
		}

		/// <summary>host: whether a tap on the object reaches a script or a UI button.</summary>
		public static bool TakesTaps (GameObject go)
		{
			return go.components.Any (c => c is IPointerClickHandler || (c is Button button && button.onClick.listeners.Count > 0)
				|| (c is MonoBehaviour && Method (c.GetType (), "OnMouseDown") != null));
		}

		/// <summary>host: the player taps the object.</summary>
		public static void Click (GameObject go)
		{
			foreach (Component c in go.components.ToList ())
			{
				if (c is IPointerClickHandler handler)
				{
					Call (() => handler.OnPointerClick (new PointerEventData ()));
				}
				if (c is Button button)
				{
					Call (button.onClick.Invoke);
				}
				if (c is MonoBehaviour behaviour)
				{
					Send (behaviour, "OnMouseDown");
				}
			}
		}

		/// <summary>host: the other object strikes the target's collider.</summary>
		public static void Collide (GameObject target, GameObject other)
		{
			foreach (MonoBehaviour behaviour in target.components.OfType<MonoBehaviour> ().ToList ())
			{
				Send (behaviour, "OnCollisionEnter", new Collision (other));
			}
		}

		/// <summary>host: runs one frame; true when scene 0 was loaded at its end.</summary>
		public static bool Frame ()
		{
			Time.deltaTime = frameTime * Time.timeScale;
			Time.now += Time.deltaTime;
			Input.down = Input.pressed;
			Input.pressed = new HashSet<KeyCode> ();
			// what is made later in the frame starts in the next one, so one list serves every pass
			List<MonoBehaviour> behaviours = scene.SelectMany (go => go.components.OfType<MonoBehaviour> ()).ToList ();
			foreach (MonoBehaviour behaviour in behaviours)
			{
				if (!behaviour.started && Live (behaviour))
				{
					behaviour.started = true;
					Send (behaviour, "Start");
				}
			}
			fixedTime += Time.deltaTime;
			while (Time.timeScale > 0 && fixedTime >= fixedStep - 0.0001f)
			{
				fixedTime -= fixedStep;
				Each (behaviours, "FixedUpdate");
			}
			Each (behaviours, "Update");
			foreach (Routine routine in routines.ToList ())
			{
				if (!Live (routine.owner))
				{
					routines.Remove (routine);
				}
				else if (Time.now >= routine.resume && !Step (routine))
				{
					routines.Remove (routine);
				}
			}
			Each (behaviours, "LateUpdate");
			Each (behaviours, "OnGUI");
			Input.down.Clear ();
			foreach (GameObject go in destroyQueue.ToList ())
			{
				Remove (go);
			}
			destroyQueue.Clear ();
			if (loadPending)
			{
				loadPending = false;
				foreach (GameObject go in scene.ToList ())
				{
					if (go.transform.parent == null && !go.kept)
					{
						Remove (go);
					}
				}
				Load ();
				return true;
			}
			return false;
		}

		static void Load ()
		{
			building = true;
			sceneBuilder ();
			building = false;
			foreach (GameObject go in scene.ToList ())
			{
				if (go.transform.parent == null)
				{
					Wake (go);
				}
			}
		}

		internal static void Add (GameObject go)
		{
			scene.Add (go);
			go.inScene = true;
		}

		static void Remove (GameObject go)
		{
			foreach (GameObject part in Tree (go))
			{
				part.destroyed = true;
				part.components.ForEach (c => c.destroyed = true);
				scene.Remove (part);
			}
			go.transform.parent = null;
		}

		static List<GameObject> Tree (GameObject go)
		{
			var all = new List<GameObject> { go };
			foreach (Transform child in go.transform.children)
			{
				all.AddRange (Tree (child.gameObject));
			}
			return all;
		}

		/// <summary>Awake, once, for the scripts that have become active in the scene.</summary>
		internal static void Wake (GameObject go)
		{
			if (building || !go.inScene || !go.activeInHierarchy)
			{
				return;
			}
			foreach (MonoBehaviour behaviour in go.components.OfType<MonoBehaviour> ().ToList ())
			{
				if (!behaviour.awoken)
				{
					behaviour.awoken = true;
					Send (behaviour, "Awake");
				}
			}
			foreach (Transform child in go.transform.children.ToList ())
			{
				Wake (child.gameObject);
			}
		}

		static bool Live (MonoBehaviour behaviour)
		{
			GameObject go = behaviour.gameObject;
			return !go.destroyed && go.inScene && go.activeInHierarchy;
		}

		static void Each (List<MonoBehaviour> behaviours, string message)
		{
			foreach (MonoBehaviour behaviour in behaviours)
			{
				if (behaviour.started && Live (behaviour))
				{
					Send (behaviour, message);
				}
			}
		}

		internal static void StartCoroutine (MonoBehaviour owner, IEnumerator body)
		{
			var routine = new Routine { owner = owner, body = body };
			if (Step (routine))
			{
				routines.Add (routine);
			}
		}

		/// <summary>Runs the coroutine to its next yield; WaitForSeconds counts scaled time.</summary>
		static bool Step (Routine routine)
		{
			bool more = false;
			Call (() => more = routine.body.MoveNext ());
			if (more)
			{
				WaitForSeconds wait = routine.body.Current as WaitForSeconds;
				routine.resume = Time.now + (wait != null ? wait.seconds : Time.deltaTime);
			}
			return more;
		}

		static MethodInfo Method (Type type, string name)
		{
			MethodInfo method;
			if (!methods.TryGetValue ((type, name), out method))
			{
				method = type.GetMethod (name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				methods[(type, name)] = method;
			}
			return method;
		}

		static void Send (MonoBehaviour behaviour, string message, params object[] args)
		{
			MethodInfo method = Method (behaviour.GetType (), message);
			if (method != null)
			{
				Call (() => method.Invoke (behaviour, method.GetParameters ().Length == 0 ? null : args));
			}
		}

		/// <summary>As in Unity, a script's exception is logged and the frame goes on.</summary>
		static void Call (Action action)
		{
			try
			{
				action ();
			}
			catch (Exception e)
			{
				while (e is TargetInvocationException && e.InnerException != null)
				{
					e = e.InnerException;
				}
				log (e.GetType ().Name + ": " + e.Message + Environment.NewLine + e.StackTrace);
			}
		}

		internal static GameObject Copy (GameObject source, Transform parent, Dictionary<Object, Object> copies)
		{
			var go = new GameObject (source.name) { tag = source.tag, layer = source.layer, activeSelf = source.activeSelf };
			copies[source] = go;
			copies[source.transform] = go.transform;
			foreach (Component c in source.components)
			{
				if (!(c is Transform))
				{
					var copy = (Component)Activator.CreateInstance (c.GetType ());
					copy.Attach (go);
					go.components.Add (copy);
					copies[c] = copy;
				}
			}
			go.transform.parent = parent;
			foreach (Transform child in source.transform.children)
			{
				Copy (child.gameObject, go.transform, copies);
			}
			return go;
		}

		/// <summary>Copies the public fields, as Unity copies serialized ones; references to parts of
		/// the copied object point to their copies.</summary>
		internal static void CopyFields (Object from, Object to, Dictionary<Object, Object> copies)
		{
			if (from is GameObject)
			{
				return;
			}
			foreach (FieldInfo field in from.GetType ().GetFields (BindingFlags.Instance | BindingFlags.Public))
			{
				object value = field.GetValue (from);
				Object copied;
				if (value is Object original && copies.TryGetValue (original, out copied))
				{
					value = copied;
				}
				field.SetValue (to, value);
			}
		}
	}
}
