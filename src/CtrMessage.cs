/*
 * Sets the TextMesh text of its child named txt, looking that child up again on every call.
 */
using UnityEngine;
using DG.Tweening;

public class CtrMessage : MonoBehaviour {

	private TextMesh txt;

	// Use this for initialization
	void Start () {

	}
	
	public void SetText(string s){
		
		txt = transform.FindChild("txt").GetComponent<TextMesh>();

		txt.text = s;
		
	}

}
