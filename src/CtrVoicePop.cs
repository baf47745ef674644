/*
 * Popup whose Back object is shown exactly while the popup is enabled, with SetText replacing its
 * message.
 */
using UnityEngine;
using UnityEngine.UI;

public class CtrVoicePop : MonoBehaviour {

	public GameObject Back;
	public Text txt;

	void OnEnable () {
		Back.SetActive(true);
	}
	
	void OnDisable () {
		Back.SetActive(false);
	}

	// 텍스트 수정 함수
	public void SetText (string s) {
		txt.text = s;
	}
}
