// Stand-in for the Unity engine, not Unity's code: UnityEngine.Object as the game's scripts use it.
// A destroyed object tests false; Destroy takes effect at the end of the frame; Instantiate copies a
// GameObject with its children and components; DontDestroyOnLoad keeps a root over a scene load.
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		internal bool destroyed;
		string objectName;

		public virtual string name
		{
			get { return objectName; }
			set { objectName = value; }
		}

		public static implicit operator bool (Object o)
		{
			return (object)o != null && !o.destroyed;
		}

		public override string ToString ()
		{
			return name + " (" + GetType ().Name + ")";
		}

		public static Object Instantiate (Object original, Vector3 position, Quaternion rotation)
		{
			GameObject source = original as GameObject ?? ((Component)original).gameObject;
			var copies = new Dictionary<Object, Object> ();
			GameObject copy = Host.Copy (source, null, copies);
			foreach (var pair in copies)
			{
				Host.CopyFields (pair.Key, pair.Value, copies);
			}
			copy.name = source.name + "(Clone)";
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			Host.Wake (copy);
			return copies[original];
		}

		public static void Destroy (Object obj)
		{
			GameObject go = obj as GameObject;
			if (go)
			{
				Host.destroyQueue.Add (go);
			}
		}

		public static void DontDestroyOnLoad (Object target)
		{
			GameObject go = target as GameObject ?? ((Component)target).gameObject;
			go.kept = true;
		}
	}
}
