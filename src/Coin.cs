using UnityEngine;

public class Coin : MonoBehaviour {

	// Use this for initialization
	void Start () {
		// The coin object removes itself 1.5 seconds after it starts.
		Destroy(gameObject, 1.5f);
	}
}
