/*
 * Message popup whose SetText call replaces the text of its label.
 */
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;
public class CtrCheckPop : MonoBehaviour
{
	public Text txt;
	public void SetText(string s)
	{
		txt.text = s;
	}
}
