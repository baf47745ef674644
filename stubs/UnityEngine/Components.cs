// Stand-in for Unity's built-in components and assets: renderers and materials, camera, 2D colliders and physics, animation, audio, IMGUI, TextMesh.
namespace UnityEngine
{
	public class Texture : Object { }

	public class Texture2D : Texture { }

	public class Sprite : Object { }

	public class RuntimeAnimatorController : Object { }

	public class AudioClip : Object
	{
		public float length = 1f;
	}

	public class Material : Object
	{
		public Texture mainTexture;
	}

	public class Renderer : Component
	{
		public Material[] materials = { new Material() };
	}

	public class MeshRenderer : Renderer { }

	public class TextMesh : Component
	{
		public string text = string.Empty;
	}

	/// <summary>An orthographic camera whose world units are screen pixels.</summary>
	public class Camera : Behaviour
	{
		public Vector3 ScreenToWorldPoint(Vector3 position) { return position; }
	}

	public class Collider2D : Behaviour
	{
		public Vector2 size = new Vector2(1, 1);

		public bool OverlapPoint(Vector2 point)
		{
			Vector3 p = transform.position;
			return point.x >= p.x - size.x / 2 && point.x <= p.x + size.x / 2 && point.y >= p.y - size.y / 2 && point.y <= p.y + size.y / 2;
		}
	}

	public class BoxCollider2D : Collider2D { }

	public struct RaycastHit2D
	{
		public Collider2D collider;
		public Transform transform { get { return (object)collider == null ? null : collider.transform; } }
	}

	public static class Physics2D
	{
		public static Vector2 gravity = new Vector2(0, -9.81f);

		/// <summary>With direction zero: the topmost (nearest the camera, then last drawn) active collider holding the point.</summary>
		public static RaycastHit2D Raycast(Vector2 origin, Vector2 direction)
		{
			RaycastHit2D hit = new RaycastHit2D();
			foreach (GameObject root in Host.Roots())
				foreach (Collider2D c in root.GetComponentsInChildren<Collider2D>())
					if (c.isActiveAndEnabled && c.OverlapPoint(origin) && ((object)hit.collider == null || c.transform.position.z <= hit.collider.transform.position.z)) hit.collider = c;
			return hit;
		}
	}

	public class Rigidbody2D : Behaviour
	{
		public Vector2 velocity;

		public void AddForce(Vector2 force) { velocity = velocity + force * 0.02f; }

		internal void Simulate(float dt)
		{
			if (dt <= 0) return;
			velocity = velocity + Physics2D.gravity * dt;
			transform.position = transform.position + (Vector3)(velocity * dt);
		}
	}

	public class Animator : Behaviour
	{
		public RuntimeAnimatorController runtimeAnimatorController;
	}

	public class Animation : Behaviour
	{
		public void PlayQueued(string clip) { }
	}

	public static class AudioListener
	{
		public static float volume = 1f;
	}

	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		public bool loop;
		float playedAt = -1f;

		/// <summary>Plays the clip: audible, and written to the log, only while the listener's volume is above 0.</summary>
		public void Play()
		{
			playedAt = Time.time;
			if (AudioListener.volume > 0 && (object)clip != null) Host.Log.WriteLine("sound: " + clip.name);
		}

		public void Stop() { playedAt = -1f; }

		public bool isPlaying { get { return playedAt >= 0 && (object)clip != null && (loop || Time.time - playedAt < clip.length); } }
	}

	public class GUIStyleState
	{
		public Color textColor = Color.black;
	}

	public class GUIStyle
	{
		public GUIStyleState normal = new GUIStyleState();
	}

	public static class GUI
	{
		/// <summary>The last label drawn, for the player's show.</summary>
		public static string lastLabel;

		public static void Label(Rect position, string text, GUIStyle style) { lastLabel = text; }
	}
}
