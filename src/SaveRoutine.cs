/*
 * SaveCall runs GameVar.Save through nested coroutines, and the save itself happens at once,
 * before the first yield.
 */
using UnityEngine;
using System.Collections;

public class SaveRoutine : MonoBehaviour {

	public void SaveCall()
	{
		StartCoroutine(aSaveRoutine());
	}
	
	IEnumerator aSaveRoutine()
	{
		yield return StartCoroutine(Save());
	}
	
	IEnumerator Save()
	{
		GameVar.Save();
		yield return null;
	}
}
