/*
 * Runs a one-time intro dialogue. Start waits a second and, if the "first_game" pref is unset,
 * shows the first line in VoicePop and sets index to 1. Each Next call then sends the following
 * line and advances index. At step 7, Next swaps the popup for the name input. Btn_EnterNickname
 * checks the name's length, stores it in GameVar.GROUP_NAME and sets the pref so later launches
 * skip the intro.
 */
using UnityEngine;
using System.Collections;

public class StoryManager : MonoBehaviour
{


	public GameObject VoicePop;
	public GameObject feel;
	public GameObject InputBox;
	/// <summary>
	/// While index is 0 (intro not started), Next only plays the click sound.
	/// </summary>
	int index;
	public TextMesh aTxtInputNickname;
	public GameObject  MomentMessagePopObj;

	IEnumerator Start ()
	{
		yield return new WaitForSeconds (1.0F);
		if (PlayerPrefs.GetInt ("first_game", 0) == 0) {
			VoicePop.SetActive (true);
			VoicePop.SendMessage ("SetText", "나.. 난... 걸그룹 덕후 .. 오덕제 라고 한다...33년간 무적백수로 지내면서 걸그룹만 쫓아다녔지..");
			index = index + 1;
		
		}
	}
	
	public void Next ()
	{
		SoundManager.GetInstance.PlaySound ("button", false);
		switch (index) {
		case 1:
			{
				VoicePop.SendMessage ("SetText", "허나..언제까지 이렇게 마냥 놀수가 없어.. 벌써 33살 아재가 되었는걸.");
				index = index + 1;
			}
			break;
		case 2:
			{
				VoicePop.SendMessage ("SetText", "무슨일을 하지... 힘든건 정말 죽어도 싫은데...아! 바로 그거야!!");
				index = index + 1;
			}
			break;
		case 3:
			{
				VoicePop.SendMessage ("SetText", "내가 좋아하는 걸그룹! 걸그룹을 키우는 엔터테인먼트 회사를 차리는거야!!");
				index = index + 1;
			}
			break;
		case 4:
			{
				VoicePop.SendMessage ("SetText", "사무실 차릴 돈은 없으니까 일단 우리집 지하실에서 사업을 시작하자...");
				index = index + 1;
			}
			break;
		case 5:
			{
				VoicePop.SendMessage ("SetText", "난 오덕오덕 오덕제~~ 대박날수 있을꺼야! 우히히~ 자그럼 시작해보자!");
				index = index + 1;
			}
			break;
		case 6:
			{
				VoicePop.SendMessage ("SetText", "일단은 내가 만들 걸그룹 이름부터 지어보자~~");
				index = index + 1;
			}
			break;
		case 7:
			{
				VoicePop.SetActive (false);
				feel.SetActive (true);
				InputBox.SetActive (true);
				
			}
			// Case 7 leaves index at 7, so further Next calls repeat this step.
			break;
			
		}
	}
	
	public void Btn_EnterNickname ()
	{
		// Names of 1 to 10 characters pass; anything else alerts and keeps the box open.
		if (aTxtInputNickname.text.Length < 1) {
			Alert ("그룹이름을 입력하세효.");
			return;
		}
		
		if (aTxtInputNickname.text.Length > 10) {
			Alert ("10글자를 넘지 말아주세효");
			
			return;
		}
		SoundManager.GetInstance.PlaySound ("wear", false);
		GameVar.GROUP_NAME = aTxtInputNickname.text;
		// The flag is saved only once the group is named, so quitting mid-story tells the story
		// again on the next launch.
		PlayerPrefs.SetInt ("first_game", 1);
		InputBox.SetActive (false);
	}

	void Alert (string s)
	{
		// While the popup is already showing, a new alert is dropped and its text is not replaced.
		if (MomentMessagePopObj.activeSelf == false) {
			
			SoundManager.GetInstance.PlaySound ("not_money", false);
			MomentMessagePopObj.SetActive (true);
			MomentMessagePopObj.SendMessage ("SetText", s);
			
			
		}
	}

}
