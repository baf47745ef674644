// Replacement for the AutoFade script (a screen fade between scenes), which cannot be had: it waits out the fade-out time, loads the scene through Application.LoadLevel and waits out the fade-in time (nothing is drawn).
using System.Collections;
using UnityEngine;

public class AutoFade : MonoBehaviour
{
	static AutoFade instance;

	public static bool Fading { get { return instance; } }

	public static void LoadLevel(string level, float fadeOutTime, float fadeInTime, Color color)
	{
		if (Fading) return;
		GameObject go = new GameObject("AutoFade");
		DontDestroyOnLoad(go);
		instance = go.AddComponent<AutoFade>();
		instance.StartCoroutine(instance.Fade(level, fadeOutTime, fadeInTime));
	}

	IEnumerator Fade(string level, float fadeOutTime, float fadeInTime)
	{
		for (float t = 0; t < fadeOutTime; t += Time.deltaTime) yield return null;
		Application.LoadLevel(level);
		yield return null;
		for (float t = 0; t < fadeInTime; t += Time.deltaTime) yield return null;
		Destroy(gameObject);
	}
}
