using UnityEngine;
using System.Collections;

/// <summary>
/// Puts the named effect prefab from Resources/Effect at a position in the scene.
/// </summary>
public class EffectLoader : MonoBehaviour {

	private static EffectLoader instance;

	public static EffectLoader GetInstance {
		get {
			if (instance == null) {
				GameObject obj = new GameObject ("EffectLoader");
				DontDestroyOnLoad (obj);
				instance = obj.AddComponent<EffectLoader> ();
			}
			return instance;
		}
	}

	public GameObject SpawnEffect(string name, Vector3 position){

		GameObject prefab = Resources.Load ("Effect/" + name, typeof(GameObject)) as GameObject;
		return Instantiate (prefab, position, Quaternion.identity) as GameObject;

	}
}
