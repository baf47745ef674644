// Stand-in for 2D Toolkit's tk2dSprite, tk2dTextMesh and tk2dCamera: they keep what is set, so the player and the tests can read it.
using UnityEngine;

public class tk2dSprite : MonoBehaviour
{
	public Color color = Color.white;
	public string spriteName = string.Empty;

	public void SetSprite(string name) { spriteName = name; }
}

public class tk2dTextMesh : MonoBehaviour
{
	public string text = string.Empty;
	public Color color = Color.white;
}

public class tk2dCamera : MonoBehaviour
{
	public float ZoomFactor = 1f;
}
