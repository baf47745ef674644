/*
 * Checks its AudioSource every half second and destroys the object once the sound is no longer
 * playing.
 */
using UnityEngine;
using System.Collections;

public class SoundAutoDestruct : MonoBehaviour {

	private AudioSource sound;

	void OnEnable()
	{
		sound = GetComponent<AudioSource>();
		StartCoroutine("CheckIfAlive");
	}

	IEnumerator CheckIfAlive()
	{

		while(true)
		{
			yield return new WaitForSeconds(0.5f);

			if(!sound.isPlaying)
			{
				sound.Stop();
				Destroy(gameObject);
			}
		}
		
	}
}
