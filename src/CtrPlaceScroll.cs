/*
 * Shop panel for two practice venues that must be bought in order. GameVar.PLACE records progress
 * (0 none, 1 first, 2 both), and RefreshInfo redraws labels, buttons and the lock from it on
 * enable and after each purchase. btn01 and btn02 check ownership and GameVar.Money, deduct the
 * price, advance PLACE and call PlaceManager.SetPlace. Refusals go through Alert to a
 * moment-message popup.
 */
using UnityEngine;
using UnityEngine.UI;

public class CtrPlaceScroll : MonoBehaviour {

	public PlaceManager aPlaceManager;
	public GameObject MomentMessagePopObj;

	public Text content_txt01, content_txt02;
	public Text price_txt01, price_txt02;
	public Text button_txt01, button_txt02;
	public GameObject lock02;

	private long price01 = 500000000;
	private long price02 = 900000000000;

	void OnEnable()
	{
		RefreshInfo();
	}


	private void RefreshInfo()
	{
		content_txt01.text = "깨끗한 럭셔리 실내연습장";
		content_txt02.text = "최고급 오션뷰 야외연습장";
		price_txt01.text = Literal(price01);
		price_txt02.text = Literal(price02);


		button_txt01.text = "구매";
		button_txt02.text = "구매";

		// At PLACE 0 the second venue stays locked with its button hidden, so it can only be
		// bought after the first.
		if(GameVar.PLACE == 0)
		{
			button_txt01.text = "구매";
			lock02.SetActive(true);
			button_txt02.transform.gameObject.SetActive(false);
		}
		else if(GameVar.PLACE == 1)
		{
			button_txt01.text = "구매완료";
			button_txt02.transform.gameObject.SetActive(true);
			button_txt02.text = "구매";
			lock02.SetActive(false);
		}
		else if(GameVar.PLACE == 2)
		{
			button_txt01.text = "구매완료";
			button_txt02.text = "구매완료";
			button_txt02.transform.gameObject.SetActive(true);
			lock02.SetActive(false);
		}
	}

	public void btn01()
	{


		if(GameVar.PLACE == 1 || GameVar.PLACE == 2)
		{
			Alert("이미 구매하였습니다.");			
			return;
		}

		if(GameVar.Money >= price01)
		{
			GameVar.Money -= price01;
			SoundManager.GetInstance.PlaySound("wear", false);
			GameVar.PLACE = 1;
			aPlaceManager.SetPlace();
			RefreshInfo();
		}
		else
		{
			Alert("ㅉㅉㅉ. 돈은 모으고 사업해라.");	
		}

	}

	public void btn02()
	{
		// Buying the second venue before the first returns silently, with no alert.
		if(GameVar.PLACE == 0)
		{
			return;
		}
		
		if(GameVar.PLACE == 2)
		{
			Alert("이미 구매하였습니다.");			
			return;
		}

		if(GameVar.Money >= price02)
		{
			GameVar.Money -= price02;
			SoundManager.GetInstance.PlaySound("wear", false);
			GameVar.PLACE = 2;
			aPlaceManager.SetPlace();
			RefreshInfo();
		}
		else
		{
			Alert("ㅉㅉㅉ. 돈은 모으고 사업해라.");	
		}



	}

	private void Alert(string s)
	{
		// An alert already on screen is kept, and the new text is dropped until that popup hides
		// itself.
		if(!MomentMessagePopObj.activeSelf)
		{
			SoundManager.GetInstance.PlaySound("not_money", false);
			MomentMessagePopObj.SetActive(true);
			MomentMessagePopObj.SendMessage("SetText", s);
		}		
	}

	private string Literal(long m)
	{
		string result = string.Empty;
		// Picks a unit by digit count, and each later branch overrides the earlier one. 500000000
		// has 9 digits and gives 5억, while 900000000000 has 12 and gives 9000억. Values under 10000
		// return an empty string.
		if(m.ToString("##").Length >= 5)
		{
			result = m.ToString("##").Substring(0,m.ToString("##").Length-4) + "만";
		}
		if(m.ToString("##").Length >= 9)
		{
			result = m.ToString("##").Substring(0,m.ToString("##").Length-8) + "억";
		}
		if(m.ToString("##").Length >= 13)
		{
			result = m.ToString("##").Substring(0,m.ToString("##").Length-12) + "조";
		}
		if(m.ToString("##").Length >= 17)
		{
			result = m.ToString("##").Substring(0,m.ToString("##").Length-16) + "경";
		}

		return result;
	}

}
