/*
 * Popup that shows its Back object and holds GameVar.GIVEPOP true while enabled; SetText fills its
 * label.
 */
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;
public class CtrGivePop : MonoBehaviour
{
	public GameObject Back;
	public Text txt;
	void OnEnable(){
		Back.SetActive (true);
		GameVar.GIVEPOP = true;
	}
	void OnDisable(){
		GameVar.GIVEPOP = false;
		if (Back != null) {
				Back.SetActive (false);
		}
	}
	public void SetText(string s)
	{
		txt.text = s;
	}
}
