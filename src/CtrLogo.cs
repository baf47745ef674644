/*
 * Pulses a logo text's alpha until touch is called, then sets the EncryptedPlayerPrefs keys,
 * starts an Igaworks session, runs GameVar.Load and only afterwards fades to LifeScene over half a
 * second.
 */
using UnityEngine;
using System.Collections;

public class CtrLogo : MonoBehaviour {

	public tk2dTextMesh txt;

	int lightness;

	float alpha = 1f;
	
	Color color = new Color(1, 1, 1, 1);

	void Awake () {

		IgaworksUnityAOS.IgaworksUnityPluginAOS.InitPlugin();
		IgaworksUnityAOS.IgaworksUnityPluginAOS.Common.startApplication();
		
		IgaworksUnityAOS.IgaworksUnityPluginAOS.Adpopcorn.setClientRewardEventListener();
		IgaworksUnityAOS.IgaworksUnityPluginAOS.Adpopcorn.setAdpopcornOfferwallEventListener();

	}

	// Use this for initialization
	void Start () {
		
		// -1 fades alpha down and 1 fades it up; starting at -1 with alpha 1 makes the first pass
		// a fade-out.
		lightness = -1;

	}

	public void touch(){
		
		StartCoroutine(LoadRoutine());

	}

	IEnumerator LoadRoutine() {
		
		//암호화 초기화-앱 재설치 대응
		SetEncryptedKey ();
		
		IgaworksUnityAOS.IgaworksUnityPluginAOS.Common.startSession();
		
		yield return StartCoroutine(Load());
		yield return null;
		         
		AutoFade.LoadLevel("LifeScene", 0.5f, 0, Color.black);
		
	}
	
	IEnumerator Load(){

		GameVar.Load ();

		yield return null;
	}

	void SetEncryptedKey(){
		
		EncryptedPlayerPrefs.keys = new string[5];
		EncryptedPlayerPrefs.keys[0] = "KEY_PLACEHOLDER_0";
		EncryptedPlayerPrefs.keys[1] = "KEY_PLACEHOLDER_1";
		EncryptedPlayerPrefs.keys[2] = "KEY_PLACEHOLDER_2";
		EncryptedPlayerPrefs.keys[3] = "KEY_PLACEHOLDER_3";
		EncryptedPlayerPrefs.keys[4] = "KEY_PLACEHOLDER_4";
		
	}


	private void OnApplicationPause(bool pauseStatus) 
	{
		if (pauseStatus) { 
			
			Debug.Log("go to Background"); 
			// Pairs with startSession, so each trip to the background closes the session that
			// LoadRoutine or the last foreground opened.
			IgaworksUnityAOS.IgaworksUnityPluginAOS.Common.endSession();
			
		} else { 
			
			Debug.Log("go to Foreground"); 
			IgaworksUnityAOS.IgaworksUnityPluginAOS.Common.startSession();
			
		} 
	}

	// Update is called once per frame
	void LateUpdate () {
		
		if (lightness == -1) {
			
			// Alpha changes by 1 per second, about 0.017 a frame at 60 fps, so each pass lasts
			// about a second; passing 0 clamps and returns without writing the color that frame.
			alpha -= 1 * Time.deltaTime;
			
			if (alpha < 0) {
				
				alpha = 0;
				
				lightness = 1;
				
				return;
				
			}
			
			color.a = alpha;
			
			txt.color = color;
			
		} else if (lightness == 1) {
			
			alpha += 1 * Time.deltaTime;
			
			if (alpha > 1) {
				
				alpha = 1;
				
				lightness = -1;
				
			}
			
			color.a = alpha;
			
			txt.color = color;

		} 
		
	}
	
}
