// Stand-in for the Unity engine, not Unity's code: the UI text and button, the pointer click of the
// event system, and the scene-management namespace that Career names.
using System.Collections.Generic;

namespace UnityEngine.UI
{
	public class Text : Component
	{
		public string text;
	}

	/// <summary>A UI button; the scene wires onClick where a tap calls a method.</summary>
	public class Button : Component
	{
		public UnityEngine.Events.UnityEvent onClick = new UnityEngine.Events.UnityEvent ();
	}
}

namespace UnityEngine.Events
{
	public delegate void UnityAction ();

	public class UnityEvent
	{
		internal readonly List<UnityAction> listeners = new List<UnityAction> ();

		public void AddListener (UnityAction call)
		{
			listeners.Add (call);
		}

		public void Invoke ()
		{
			listeners.ForEach (call => call ());
		}
	}
}

namespace UnityEngine.EventSystems
{
	public class PointerEventData
	{
	}

	public interface IPointerClickHandler
	{
		void OnPointerClick (PointerEventData eventData);
	}
}

namespace UnityEngine.SceneManagement
{
	/// <summary>Career names this namespace and calls nothing in it; scenes load through
	/// Application.LoadLevel.</summary>
	public static class SceneManager
	{
	}
}
