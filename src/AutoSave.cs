/*
 * While enabled, saves the game every ten seconds, then asks the ad plugin for the point balance
 * tied to this device's identifier.
 */
using UnityEngine;
using System.Collections;

public class AutoSave : MonoBehaviour {


	void OnEnable()
	{
		StartCoroutine("CheckIfAliveForSave");
	}
	
	IEnumerator CheckIfAliveForSave()
	{
		
		while(true)
		{
			
			yield return new WaitForSeconds(10f);
			
			GameVar.Save();

			{
				TnkAd.Plugin.Instance.setUserName(SystemInfo.deviceUniqueIdentifier);
				TnkAd.Plugin.Instance.queryPoint("tnkhandler");
			}
		}
		
	}
}
