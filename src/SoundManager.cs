using UnityEngine;
using System.Collections;

/// <summary>
/// Plays the game's named sounds. Each sound gets an object of its own with an AudioSource and a
/// SoundAutoDestruct, which removes the object once the clip stops; a looping sound stays.
/// </summary>
public class SoundManager : MonoBehaviour {

	private static SoundManager instance;

	public static SoundManager GetInstance {
		get {
			if (instance == null) {
				GameObject obj = new GameObject ("SoundManager");
				DontDestroyOnLoad (obj);
				instance = obj.AddComponent<SoundManager> ();
			}
			return instance;
		}
	}

	public void PlaySound(string name){

		PlaySound (name, false);

	}

	public void PlaySound(string name, bool loop){

		GameObject obj = new GameObject ("Sound_" + name);
		AudioSource source = obj.AddComponent<AudioSource> ();
		source.clip = Resources.Load ("Sound/" + name, typeof(AudioClip)) as AudioClip;
		source.loop = loop;
		source.Play ();
		obj.AddComponent<SoundAutoDestruct> ();

	}
}
