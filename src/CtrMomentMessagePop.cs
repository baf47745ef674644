/*
 * Shows a short message popup that hides itself 2.3 seconds after each time it is enabled.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class CtrMomentMessagePop : MonoBehaviour {

	public Text txt;

	private IEnumerator Time()
	{
		yield return new WaitForSeconds(2.3f);
		gameObject.SetActive(false);
	}

	void OnEnable()
	{
		StartCoroutine("Time");
	}

	public void SetText(string s)
	{
		txt.text = s;
	}

}
