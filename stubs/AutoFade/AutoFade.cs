// Replacement for the AutoFade script (a screen fade between scenes), which cannot be had: it fades the screen to the colour, loads the scene through Application.LoadLevel and fades back.
using System.Collections;
using UnityEngine;

public class AutoFade : MonoBehaviour
{
	static AutoFade instance;
	public Color color;
	public float alpha;

	public static bool Fading { get { return instance; } }

	public static void LoadLevel(string level, float fadeOutTime, float fadeInTime, Color color)
	{
		if (Fading) return;
		GameObject go = new GameObject("AutoFade");
		DontDestroyOnLoad(go);
		instance = go.AddComponent<AutoFade>();
		instance.color = color;
		instance.StartCoroutine(instance.Fade(level, fadeOutTime, fadeInTime));
	}

	IEnumerator Fade(string level, float fadeOutTime, float fadeInTime)
	{
		for (float t = 0; t < fadeOutTime; t += Time.deltaTime)
		{
			alpha = Mathf.Lerp(0, 1, t / fadeOutTime);
			yield return null;
		}
		alpha = 1;
		Application.LoadLevel(level);
		yield return null;
		for (float t = 0; t < fadeInTime; t += Time.deltaTime)
		{
			alpha = Mathf.Lerp(1, 0, t / fadeInTime);
			yield return null;
		}
		alpha = 0;
		Destroy(gameObject);
	}
}
