// Stand-in for the Unity engine, not Unity's code: Component, Transform and MonoBehaviour, with the
// Unity 4 shortcuts (audio, rigidbody, renderer, guiText) that the game's scripts use.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Component : Object
	{
		GameObject owner;

		internal void Attach (GameObject go)
		{
			owner = go;
		}

		public GameObject gameObject
		{
			get { return owner; }
		}

		public Transform transform
		{
			get { return owner.transform; }
		}

		public override string name
		{
			get { return owner.name; }
			set { owner.name = value; }
		}

		public T GetComponent<T> ()
		{
			return owner.GetComponent<T> ();
		}

		public AudioSource audio
		{
			get { return GetComponent<AudioSource> (); }
		}

		public Rigidbody rigidbody
		{
			get { return GetComponent<Rigidbody> (); }
		}

		public Renderer renderer
		{
			get { return GetComponent<Renderer> (); }
		}

		public GUIText guiText
		{
			get { return GetComponent<GUIText> (); }
		}
	}

	/// <summary>Enumerates its children, as Unity's does.</summary>
	public class Transform : Component, IEnumerable
	{
		public Vector3 position;
		public Quaternion rotation = Quaternion.identity;
		public Vector3 localScale = new Vector3 (1, 1, 1);
		Transform parentTransform;
		internal readonly List<Transform> children = new List<Transform> ();

		public Transform parent
		{
			get { return parentTransform; }
			set
			{
				if (parentTransform != null)
				{
					parentTransform.children.Remove (this);
				}
				parentTransform = value;
				if (value != null)
				{
					value.children.Add (this);
				}
			}
		}

		public IEnumerator GetEnumerator ()
		{
			return children.ToArray ().GetEnumerator ();
		}

		public void Rotate (Vector3 eulerAngles)
		{
			rotation = rotation * Quaternion.Euler (eulerAngles);
		}
	}

	/// <summary>
	/// The engine calls Awake when the object first becomes active, Start once before the first
	/// Update, then Update and LateUpdate each frame, FixedUpdate on the physics step and OnGUI.
	/// </summary>
	public class MonoBehaviour : Component
	{
		internal bool awoken;
		internal bool started;

		public void StartCoroutine (IEnumerator routine)
		{
			Host.StartCoroutine (this, routine);
		}

		public static void print (object message)
		{
			Debug.Log (message);
		}
	}

	public class WaitForSeconds
	{
		internal readonly float seconds;

		public WaitForSeconds (float seconds)
		{
			this.seconds = seconds;
		}
	}
}
