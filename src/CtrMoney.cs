using UnityEngine;

public class CtrMoney : MonoBehaviour {

	// Use this for initialization
	void Start () {

		// Each dropped coin removes itself 2.5 seconds after its first frame.
		Destroy(gameObject, 2.5f);
	}
}
