/*
 * Shows a shop panel of eighteen treasure items and handles buying them. On each enable, the
 * labels and price buttons are refilled, with prices read from GameVar.price01 and shortened into
 * Korean number units by Literal. btn takes a slot index that picks both the price and the stored
 * item name, deducts GameVar.Money and appends the name to GameVar.bomul at GameVar.BOMUL_NUM.
 * Results go through one shared popup, which ignores new messages while it is showing.
 */
using UnityEngine;
using UnityEngine.UI;

public class CtrBomulScroll : MonoBehaviour
{
	/// <summary>
	/// Popup that receives "SetText" messages; its active state decides whether a new alert is
	/// shown.
	/// </summary>
	public GameObject MomentMessagePopObj;

    // text content
    public Text content_txt01;
    public Text content_txt02;
	public Text content_txt03;
    public Text content_txt04;
    public Text content_txt05;
	public Text content_txt06;
    public Text content_txt07;
    public Text content_txt08;
	public Text content_txt09;
    public Text content_txt10;
    public Text content_txt11;
	public Text content_txt12;
    public Text content_txt13;
    public Text content_txt14;
	public Text content_txt15;
    public Text content_txt16;
    public Text content_txt17;
	public Text content_txt18;
    // text button
    public Text button_txt01;
    public Text button_txt02;
	public Text button_txt03;
    public Text button_txt04;
    public Text button_txt05;
	public Text button_txt06;
    public Text button_txt07;
    public Text button_txt08;
	public Text button_txt09;
    public Text button_txt10;
    public Text button_txt11;
	public Text button_txt12;
    public Text button_txt13;
    public Text button_txt14;
	public Text button_txt15;
    public Text button_txt16;
    public Text button_txt17;
	public Text button_txt18;

    /// <summary>
    /// Item keys stored into GameVar.bomul on purchase; index i matches button i+1, content label
    /// i+1 and GameVar.price01[i], so all of these must stay in the same order.
    /// </summary>
    private string[] bomul_name = {
		"item_star03",
		"item_star02",
		"item_star01",

		"item_cup03",
		"item_cup02",
		"item_cup01",

		"item_normal04",
		"item_normal03",
		"item_normal02",
		"item_normal01",

		"item_fruite04",
		"item_fruite03",
		"item_fruite02",
		"item_fruite01",

		"item_rock04",
		"item_rock03",
		"item_rock02",
		"item_rock01"
	};

   /// <summary>
   /// Rebuilt on every enable so button prices follow any change to GameVar.price01 made while the
   /// panel was hidden.
   /// </summary>
   void OnEnable()
   {
        RefreshInfo();
   }

   private void RefreshInfo()
   {
        content_txt01.text = "보석 - 브론드스타";
        content_txt02.text = "보석 - 실버스타";
        content_txt03.text = "보석 - 골드스타";
        content_txt04.text = "보석 - 브론드우승컵";
        content_txt05.text = "보석 - 실버우승컵";
        content_txt06.text = "보석 - 골드우승컵";
        content_txt07.text = "보석 - 그린비치쥬얼리";
        content_txt08.text = "보석 - 레드다이아몬드";
        content_txt09.text = "보석 - 아스로루비";
        content_txt10.text = "보석 - 트라이앵글캐럿";
        content_txt11.text = "희귀생명체 - 무우";
        content_txt12.text = "희귀생명체 - 파프리카";
        content_txt13.text = "희귀생명체 - 포도";
        content_txt14.text = "희귀생명체 - 딸기";
        content_txt15.text = "행운석 - 희망";
        content_txt16.text = "행운석 - 소망";
        content_txt17.text = "행운석 - 나눔";
        content_txt18.text = "행운석 - 사랑";
        
		button_txt01.text = Literal(GameVar.price01[0]);
        button_txt02.text = Literal(GameVar.price01[1]);
        button_txt03.text = Literal(GameVar.price01[2]);
        button_txt04.text = Literal(GameVar.price01[3]);
        button_txt05.text = Literal(GameVar.price01[4]);
        button_txt06.text = Literal(GameVar.price01[5]);
        button_txt07.text = Literal(GameVar.price01[6]);
        button_txt08.text = Literal(GameVar.price01[7]);
        button_txt09.text = Literal(GameVar.price01[8]);
        button_txt10.text = Literal(GameVar.price01[9]);
        button_txt11.text = Literal(GameVar.price01[10]);
        button_txt12.text = Literal(GameVar.price01[11]);
        button_txt13.text = Literal(GameVar.price01[12]);
        button_txt14.text = Literal(GameVar.price01[13]);
        button_txt15.text = Literal(GameVar.price01[14]);
        button_txt16.text = Literal(GameVar.price01[15]);
        button_txt17.text = Literal(GameVar.price01[16]);
        button_txt18.text = Literal(GameVar.price01[17]);
    }

   /// <summary>
   /// i is a zero-based slot index. Capacity is checked before money, so a full inventory reports
   /// the limit even when the player cannot afford the item. On success the name fills the first
   /// free slot and BOMUL_NUM then points at the next one.
   /// </summary>
   public void btn(int i)
   {
       if(GameVar.BOMUL_NUM < GameVar.bomul.Length)
       {
			if(GameVar.Money >= GameVar.price01[i])
			{
				SoundManager.GetInstance.PlaySound("wear", false);
				GameVar.Money -= GameVar.price01[i];
				GameVar.bomul[GameVar.BOMUL_NUM] = bomul_name[i];
				GameVar.BOMUL_NUM++;
				AlertSuccess("구매완료");
			}
			else
			{
				Alert("ㅉㅉㅉ. 돈은 모으고 사업해라.");
			}
		}
		else
		{
			Alert("보물은 60개까지 소지할수 있습니다.");
		}
	}

   
    string Literal(long m)
    {
        string txt = string.Empty;

        // Only the largest unit applies because each later test overwrites txt: for 123456789, the
        // nine digits first give "12345만", then "1억" replaces it. Lower digits are dropped, not
        // rounded. Values under 10000 have fewer than five digits and return an empty string.
        if (m.ToString("##").Length >= 5)
        {
            txt = m.ToString("##").Substring(0, m.ToString("##").Length - 4) + "만";
        }
        if (m.ToString("##").Length >= 9)
        {
            txt = m.ToString("##").Substring(0, m.ToString("##").Length - 8) + "억";
        }
        if (m.ToString("##").Length >= 13)
        {
            txt = m.ToString("##").Substring(0, m.ToString("##").Length - 12) + "조";
        }
        if (m.ToString("##").Length >= 17)
        {
            txt = m.ToString("##").Substring(0, m.ToString("##").Length - 16) + "경";
        }

        return txt;
    }

	void AlertSuccess(string s)
	{
		// While the popup is active, the message is discarded rather than queued.
		if (!MomentMessagePopObj.activeSelf)
		{
			MomentMessagePopObj.SetActive(true);
			MomentMessagePopObj.SendMessage("SetText", s);
		}
	}

	void Alert(string s)
	{
		if (!MomentMessagePopObj.activeSelf)
		{
			// The failure sound plays only when the message is actually shown.
			SoundManager.GetInstance.PlaySound("not_money", false);

			MomentMessagePopObj.SetActive(true);
			MomentMessagePopObj.SendMessage("SetText", s);
		}
	}
}
