/*
 * Modal notice popup: enabling it shows a backdrop and sets GameVar.NOTICEPOP, and ok plays a
 * click and disables it, which clears both again.
 */
using UnityEngine;
using UnityEngine.UI;

public class CtrNoticePop : MonoBehaviour {

	public GameObject Back;
	public Text txt;
	
	void OnEnable()
	{
		Back.SetActive(true);
		GameVar.NOTICEPOP = true;
	}

	void OnDisable()
	{
		GameVar.NOTICEPOP = false;

		if(Back != null)
		{
			Back.SetActive(false);
		}
	}

	public void SetText(string s)
	{
		txt.text = s;
	}

	public void ok()
	{
		SoundManager.GetInstance.PlaySound("button", false);
		gameObject.SetActive(false);
	}
	
}
