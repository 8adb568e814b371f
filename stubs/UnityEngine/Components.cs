// Stand-in for the Unity engine, not Unity's code: the built-in components that the game's scripts
// touch. Nothing is drawn, heard or simulated: values are kept for the scripts and the host to read.
namespace UnityEngine
{
	public class Camera : Component
	{
		public float orthographicSize = 5f;

		/// <summary>The active camera tagged MainCamera.</summary>
		public static Camera main
		{
			get
			{
				GameObject[] cameras = GameObject.FindGameObjectsWithTag ("MainCamera");
				return cameras.Length > 0 ? cameras[0].GetComponent<Camera> () : null;
			}
		}

		/// <summary>Orthographic projection: the camera's view spans 0 to 1 on both axes.</summary>
		public Vector3 WorldToViewportPoint (Vector3 position)
		{
			Vector3 offset = position - transform.position;
			float halfHeight = orthographicSize;
			float halfWidth = orthographicSize * Screen.width / Screen.height;
			return new Vector3 (offset.x / (2 * halfWidth) + 0.5f, offset.y / (2 * halfHeight) + 0.5f, offset.z);
		}
	}

	public class Rigidbody : Component
	{
		public bool isKinematic;
		internal Vector3 force;

		/// <summary>The force is kept, not simulated.</summary>
		public void AddForce (float x, float y, float z)
		{
			force = new Vector3 (force.x + x, force.y + y, force.z + z);
		}
	}

	public class Renderer : Component
	{
		Material own;

		/// <summary>Each renderer has a material of its own.</summary>
		public Material material
		{
			get { return own ?? (own = new Material ()); }
		}
	}

	public class Material : Object
	{
		public Color32 color;
	}

	public class TextMesh : Component
	{
		public string text;
	}

	public class GUIText : Component
	{
		public string text;
	}

	public class ParticleSystem : Component
	{
		public float playbackSpeed = 1f;
	}

	public class AudioClip : Object
	{
	}

	/// <summary>There is no sound device here: a clip is played to no one.</summary>
	public class AudioSource : Component
	{
		public void PlayOneShot (AudioClip clip)
		{
		}
	}

	public class AudioListener : Component
	{
		public static float volume = 1f;
	}

	public class Collision
	{
		internal Collision (GameObject other)
		{
			gameObject = other;
		}

		public GameObject gameObject { get; private set; }
	}
}
