/*
 * Runs the app lifecycle. Awake sets up the reward plugin, Start opens its session, and going to
 * the background or foreground ends or restarts that session. Escape opens ExitPop, or shows a
 * warning instead while GivePop is open. Exit saves GameVar, ends the session, stores the end time
 * and then quits. The scene loads and Pause/UnPause all work through Time.timeScale.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

public class GameManager : MonoBehaviour
{

	public GameObject ExitPop;
	public GameObject GivePop;
	public GameObject MomentMessagePopObj;

	/// <summary>
	/// Awake runs before any Start, so the plugin and its listeners exist before startSession is
	/// called.
	/// </summary>
	void Awake() {
		IgaworksUnityAOS.IgaworksUnityPluginAOS.InitPlugin();
		IgaworksUnityAOS.IgaworksUnityPluginAOS.Common.startApplication();
		IgaworksUnityAOS.IgaworksUnityPluginAOS.Adpopcorn.setClientRewardEventListener();
		IgaworksUnityAOS.IgaworksUnityPluginAOS.Adpopcorn.setAdpopcornOfferwallEventListener();
	}

    void Start()
    {
		IgaworksUnityAOS.IgaworksUnityPluginAOS.Common.startSession();

		// The name is set before queryPoint, so the query runs under this device's identifier.
		TnkAd.Plugin.Instance.setUserName(SystemInfo.deviceUniqueIdentifier);
		TnkAd.Plugin.Instance.queryPoint("tnkhandler");
    }
	
	public void Init() {
	}
	
	void LateUpdate () {
		// GetKeyDown is true only in the frame the key goes down, so this fires once a press.
		if(Input.GetKeyDown(KeyCode.Escape)) {
			// While GivePop is active, Escape never opens ExitPop, so the game can't be left
			// through Escape from that popup.
			if(GivePop.activeSelf) {
				SoundManager.GetInstance.PlaySound("not_money", false);
				MomentMessagePopObj.SetActive(true);
				MomentMessagePopObj.SendMessage("SetText", "멤버의 요구를 들어주고, 종료하세요. 강제종료하시면 데이터를 손실할수 있습니다.");
			}
			else
				ExitPop.SetActive(true);
		}
	}

	public void Exit() {
		SoundManager.GetInstance.PlaySound("button", false);
		StartCoroutine(ExitRoutine());
	}

	IEnumerator ExitRoutine() {
		// Waiting on SaveRoutine means Application.Quit runs only after the save, session end and
		// end_time write, one frame later.
		yield return StartCoroutine(SaveRoutine());
		Application.Quit();
	}

	IEnumerator SaveRoutine() {
		GameVar.Save();
		IgaworksUnityAOS.IgaworksUnityPluginAOS.Common.endSession();
		// Month-first, 12-hour with AM/PM text in the invariant culture, e.g. "03/07/2024 2:05:09 PM";
		// readers must parse this exact pattern.
		PlayerPrefs.SetString("end_time", System.DateTime.Now.ToString("MM/dd/yyyy h:mm:ss tt", System.Globalization.CultureInfo.InvariantCulture));
		yield return null;
	}
	
	public void GameOver() {

	}

	public void LobbyGo() {
		// Time.timeScale is global and survives scene loads, so a load started while paused would
		// otherwise open a frozen scene.
		Time.timeScale = 1;
		Application.LoadLevel("mainlobby");
	}

	public void Replay() {
        Time.timeScale = 1;
        Application.LoadLevel("AdventurePlayScene");
	}

	public void MainGo() {
		Time.timeScale = 1;
		Application.LoadLevel("IntroScene");
	}

	public void Pause() {
		// At zero, Time.deltaTime and physics stop, but Update still runs.
		Time.timeScale = 0;
    }
    
    public void UnPause() {
		Time.timeScale = 1;
	}
	
	void OnApplicationPause (bool pauseStatus) {
		// True means the app went to the background, and the session is restarted on return.
		if(pauseStatus) {
			Debug.Log("go to Background");
			IgaworksUnityAOS.IgaworksUnityPluginAOS.Common.endSession();
		} else {
			Debug.Log("go to Foreground");
			IgaworksUnityAOS.IgaworksUnityPluginAOS.Common.startSession();
		}
	}
	
	void OnApplicationFocus () {

		
	}
	
	void OnApplicationQuit () {

	}
}
