// Stand-in for the Unity engine, not Unity's code: GameObject with name, tag, layer, active state,
// components and the scene searches, which see active scene objects only.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class GameObject : Object
	{
		public string tag = "Untagged";
		public int layer;
		internal bool activeSelf = true;
		internal bool kept;
		internal bool inScene;
		internal readonly List<Component> components = new List<Component> ();

		public GameObject (string name)
		{
			this.name = name;
			transform = AddComponent<Transform> ();
			Host.Add (this);
		}

		public Transform transform { get; private set; }

		public bool activeInHierarchy
		{
			get { return activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}

		public void SetActive (bool value)
		{
			activeSelf = value;
			Host.Wake (this);
		}

		public T GetComponent<T> ()
		{
			foreach (Component c in components)
			{
				if (c is T found)
				{
					return found;
				}
			}
			return default (T);
		}

		public T AddComponent<T> () where T : Component
		{
			return (T)AddComponent (typeof (T));
		}

		public Component AddComponent (Type type)
		{
			var c = (Component)Activator.CreateInstance (type);
			c.Attach (this);
			components.Add (c);
			Host.Wake (this);
			return c;
		}

		public static GameObject Find (string name)
		{
			foreach (GameObject go in Host.scene)
			{
				// Only a whole name matches here, where Unity's Find also accepts a path through
				// parents separated by slashes.
				if (go.name == name && go.activeInHierarchy)
				{
					return go;
				}
			}
			return null;
		}

		public static GameObject[] FindGameObjectsWithTag (string tag)
		{
			// A tag that the project never defined gives an empty array in this stub, where Unity
			// throws.
			return Host.scene.FindAll (go => go.tag == tag && go.activeInHierarchy).ToArray ();
		}
	}
}
