// Stand-in for Unity's UI (UnityEngine.UI): Text and Image keep what is set, so the player and the tests can read it.
namespace UnityEngine.UI
{
	public class Graphic : MonoBehaviour
	{
		public Color color = Color.white;
	}

	public class Text : Graphic
	{
		public string text = string.Empty;
	}

	public class Image : Graphic
	{
		public Sprite sprite;
	}
}
