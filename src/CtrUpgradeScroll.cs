/*
 * Upgrade panel that shows and sells six upgrades whose levels, and the player's money, live in
 * GameVar. RefreshInfo recomputes every label and every upgrade price from the current levels; it
 * runs each time the panel is enabled and after each purchase, and the upgrade methods charge
 * whatever price it last stored. Upgrades 02 to 05 are gated by lock objects that RefreshInfo
 * shows or hides from the TONGRO flags, and failed purchases are reported through Alert.
 */
using UnityEngine;
using UnityEngine.UI;

public class CtrUpgradeScroll : MonoBehaviour {
	
	public GameObject MomentMessagePopObj;
	
	public Text pvc00_name_txt;
	public Text pvc01_name_txt;
	public Text pvc02_name_txt;
	public Text pvc03_name_txt;
	public Text pvc04_name_txt;
	public Text pvc05_name_txt;
	
	public Text pvc00_capa_txt;
	public Text pvc01_capa_txt;
	public Text pvc02_capa_txt;
	public Text pvc03_capa_txt;
	public Text pvc04_capa_txt;
	public Text pvc05_capa_txt;
	
	public Text pvc00_upgrade_txt;
	public Text pvc01_upgrade_txt;
	public Text pvc02_upgrade_txt;
	public Text pvc03_upgrade_txt;
	public Text pvc04_upgrade_txt;
	public Text pvc05_upgrade_txt;
	
	public GameObject lock02;
	public GameObject lock03;
	public GameObject lock04;
	public GameObject lock05;
	
	/// <summary>
	/// Prices cached by RefreshInfo; the upgrade methods read these instead of recomputing, so they
	/// are only current after RefreshInfo has run.
	/// </summary>
	private long upgrade_price00;
	private long upgrade_price01;
	private long upgrade_price02;
	private long upgrade_price03;
	private long upgrade_price04;
	private long upgrade_price05;
	
	/// <summary>
	/// Per-level price multipliers in three tiers per upgrade: the plain name below the first level
	/// boundary, the single-underscore name in the middle band, the double-underscore name above
	/// it. For auto-touch the boundaries are 20 and 40; for the other five they are 30 and 100.
	/// </summary>
	private long danwii00 = 50000;
	private long danwii00_ = 1000000;
	private long danwii00__ = 10000000;
	
	private long danwii01 = 3000;
	private long danwii01_ = 30000;
	private long danwii01__ = 80000;
	
	private long danwii02 = 100000;
	private long danwii02_ = 300000;
	private long danwii02__ = 500000;
	
	private long danwii03 = 1500000;
	private long danwii03_ = 4000000;
	private long danwii03__ = 7000000;
	
	private long danwii04 = 6000000; 
	private long danwii04_ = 10000000;
	private long danwii04__ = 30000000;
	
	private long danwii05 = 20000000; 
	private long danwii05_ = 40000000;
	private long danwii05__ = 65000000;
	

	private void RefreshInfo()
	{
		pvc00_name_txt.text = "자동터치 " + GameVar.AUTO_LEVEL + "Lv";
		pvc01_name_txt.text = "행사 " +  GameVar.PVC01_LEVEL + "Lv";
		pvc02_name_txt.text = "예능 " +  GameVar.PVC02_LEVEL + "Lv";
		pvc03_name_txt.text = "드라마 " +  GameVar.PVC03_LEVEL + "Lv";
		pvc04_name_txt.text = "CF " +  GameVar.PVC04_LEVEL + "Lv";
		pvc05_name_txt.text = "영화 " +  GameVar.PVC05_LEVEL + "Lv";
		
		// Seconds per auto touch shrink by 0.05 per level from 4.05: level 1 shows 4.00, level 20
		// shows 3.05, and the cap of 70 kept by upgrade00 shows 0.55.
		pvc00_capa_txt.text = "자동터치속도\n1터치/" + string.Format("{0:f2}", 4.05f - GameVar.AUTO_LEVEL*0.05f) + "초";
		
		// Per-touch income is the level times the matching GameVar rate, formatted with thousands
		// separators.
		pvc01_capa_txt.text = (GameVar.PVC01_LEVEL*GameVar.get_swing_money_pvc01).ToString("n0") + "원/터치";
		pvc02_capa_txt.text = (GameVar.PVC02_LEVEL*GameVar.get_swing_money_pvc02).ToString("n0") + "원/터치";
		pvc03_capa_txt.text = (GameVar.PVC03_LEVEL*GameVar.get_swing_money_pvc03).ToString("n0") + "원/터치";
		pvc04_capa_txt.text = (GameVar.PVC04_LEVEL*GameVar.get_swing_money_pvc04).ToString("n0") + "원/터치";
		pvc05_capa_txt.text = (GameVar.PVC05_LEVEL*GameVar.get_swing_money_pvc05).ToString("n0") + "원/터치";
		
		// Price is the current level times its tier multiplier, e.g. level 19 costs 19 × 50,000 =
		// 950,000 and level 25 costs 25 × 1,000,000 = 25,000,000.
		if(GameVar.AUTO_LEVEL< 20)
			upgrade_price00 = GameVar.AUTO_LEVEL*danwii00;
		else if(GameVar.AUTO_LEVEL >= 20 && GameVar.AUTO_LEVEL < 40)
			upgrade_price00 = GameVar.AUTO_LEVEL*danwii00_;
		else
			upgrade_price00 = GameVar.AUTO_LEVEL*danwii00__;
		
		// The tier switches the multiplier for the whole level, so level 29 costs 29 × 3,000 =
		// 87,000 while level 30 costs 30 × 30,000 = 900,000.
		if(GameVar.PVC01_LEVEL< 30)
			upgrade_price01 = GameVar.PVC01_LEVEL*danwii01;
		else if(GameVar.PVC01_LEVEL >= 30 && GameVar.PVC01_LEVEL < 100)
			upgrade_price01 = GameVar.PVC01_LEVEL*danwii01_;
		else
			upgrade_price01 = GameVar.PVC01_LEVEL*danwii01__;
		
		if(GameVar.PVC02_LEVEL< 30)
			upgrade_price02 = GameVar.PVC02_LEVEL*danwii02;
		else if(GameVar.PVC02_LEVEL >= 30 && GameVar.PVC02_LEVEL < 100)
			upgrade_price02 = GameVar.PVC02_LEVEL*danwii02_;
		else
			upgrade_price02 = GameVar.PVC02_LEVEL*danwii02__;
		
		if(GameVar.PVC03_LEVEL< 30)
			upgrade_price03 = GameVar.PVC03_LEVEL*danwii03;
		else if(GameVar.PVC03_LEVEL >= 30 && GameVar.PVC03_LEVEL < 100)
			upgrade_price03 = GameVar.PVC03_LEVEL*danwii03_;
		else
			upgrade_price03 = GameVar.PVC03_LEVEL*danwii03__;
		
		if(GameVar.PVC04_LEVEL< 30)
			upgrade_price04 = GameVar.PVC04_LEVEL*danwii04;
		else if(GameVar.PVC04_LEVEL >= 30 && GameVar.PVC04_LEVEL < 100)
			upgrade_price04 = GameVar.PVC04_LEVEL*danwii04_;
		else
			upgrade_price04 = GameVar.PVC04_LEVEL*danwii04__;
		
		if(GameVar.PVC05_LEVEL< 30)
			upgrade_price05 = GameVar.PVC05_LEVEL*danwii05;
		else if(GameVar.PVC05_LEVEL >= 30 && GameVar.PVC05_LEVEL < 100)
			upgrade_price05 = GameVar.PVC05_LEVEL*danwii05_;
		else
			upgrade_price05 = GameVar.PVC05_LEVEL*danwii05__;
		
		// Upgrades 00 and 01 have no lock, so their prices are always shown.
		pvc00_upgrade_txt.text = upgrade_price00.ToString("n0") + "원";
		pvc01_upgrade_txt.text = upgrade_price01.ToString("n0") + "원";
		
		// The lock's active state set here is what upgrade02 checks, so a locked row hides its
		// price and ignores taps.
		if(GameVar.TONGRO_02)
		{
			lock02.SetActive(false);
			pvc02_upgrade_txt.gameObject.SetActive(true);
			pvc02_upgrade_txt.text = upgrade_price02.ToString("n0") + "원";
		}
		else
		{
			lock02.SetActive(true);
			pvc02_upgrade_txt.gameObject.SetActive(false);
		}
			
		if(GameVar.TONGRO_03)
		{
			lock03.SetActive(false);
			pvc03_upgrade_txt.gameObject.SetActive(true);
			pvc03_upgrade_txt.text = upgrade_price03.ToString("n0") + "원";
		}
		else
		{
			lock03.SetActive(true);
			pvc03_upgrade_txt.gameObject.SetActive(false);
		}
		
		if(GameVar.TONGRO_04)
		{
			lock04.SetActive(false);
			pvc04_upgrade_txt.gameObject.SetActive(true);
			pvc04_upgrade_txt.text = upgrade_price04.ToString("n0") + "원";
		}
		else
		{
			lock04.SetActive(true);
			pvc04_upgrade_txt.gameObject.SetActive(false);
		}
		
		if(GameVar.TONGRO_05)
		{
			lock05.SetActive(false);
			pvc05_upgrade_txt.gameObject.SetActive(true);
			pvc05_upgrade_txt.text = upgrade_price05.ToString("n0") + "원";
		}
		else
		{
			lock05.SetActive(true);
			pvc05_upgrade_txt.gameObject.SetActive(false);
		}
	}
	
	private void OnEnable()
	{
		RefreshInfo();
	}
	
	/// <summary>
	/// Closing just deactivates the panel; the next enable reruns RefreshInfo through OnEnable.
	/// </summary>
	public void x() {
		SoundManager.GetInstance.PlaySound("button");
		gameObject.SetActive(false);
	}
	
	/// <summary>
	/// Only auto-touch has a level cap; at 70 the limit alert is shown even when money would
	/// suffice.
	/// </summary>
	public void upgrade00(){
		if(GameVar.AUTO_LEVEL < 70)
		{
			if(GameVar.Money >= upgrade_price00)
			{
				SoundManager.GetInstance.PlaySound("wear");
				// Money is deducted at the old price before the level rises, and RefreshInfo then
				// reprices at the new level.
				GameVar.Money -= upgrade_price00;
				GameVar.AUTO_LEVEL++;
				RefreshInfo();
			}
			else
			{
				Alert("잔고 바닥!!");
			}		
		}
		else
		{
			Alert("자동터치 업그레이드 한계입니다.");
		}
	}
	
	/// <summary>
	/// No cap and no lock: any balance at least the cached price buys one level.
	/// </summary>
	public void upgrade01(){
		if(GameVar.Money >= upgrade_price01)
		{
			SoundManager.GetInstance.PlaySound("wear");
			GameVar.Money -= upgrade_price01;
			GameVar.PVC01_LEVEL++;
			RefreshInfo();
		}
		else
		{
			Alert("잔고 바닥!!");
		}		
	}
	/// <summary>
	/// While locked the tap does nothing at all, with no sound or alert; upgrade03 to upgrade05
	/// follow the same pattern with their own lock and level.
	/// </summary>
	public void upgrade02(){
		if(!lock02.activeSelf)
		{
			if(GameVar.Money >= upgrade_price02)
			{
				SoundManager.GetInstance.PlaySound("wear");
				GameVar.Money -= upgrade_price02;
				GameVar.PVC02_LEVEL++;
				RefreshInfo();
			}
			else
			{
				Alert("잔고 바닥!!");
			}		
		}
	}
	
	public void upgrade03(){
		if(!lock03.activeSelf)
		{
			if(GameVar.Money >= upgrade_price03)
			{
				SoundManager.GetInstance.PlaySound("wear");
				GameVar.Money -= upgrade_price03;
				GameVar.PVC03_LEVEL++;
				RefreshInfo();
			}
			else
			{
				Alert("잔고 바닥!!");
			}		
		}
	}
	
	public void upgrade04(){
		if(!lock04.activeSelf)
		{
			if(GameVar.Money >= upgrade_price04)
			{
				SoundManager.GetInstance.PlaySound("wear");
				GameVar.Money -=upgrade_price04;
				GameVar.PVC04_LEVEL++;
				RefreshInfo();
			}
			else
			{
				Alert("잔고 바닥!!");
			}		
		}
	}
	
	public void upgrade05(){
		if(!lock05.activeSelf)
		{
			if(GameVar.Money >= upgrade_price05)
			{
				SoundManager.GetInstance.PlaySound("wear");
				GameVar.Money -= upgrade_price05;
				GameVar.PVC05_LEVEL++;
				RefreshInfo();
			}
			else
			{
				Alert("잔고 바닥!!");
			}		
		}
	}
	
	/// <summary>
	/// Shows the message popup with text s and a sound only when the popup is not already showing,
	/// so repeated failed taps do not restart it; the text reaches the popup through SendMessage to
	/// a SetText method on it.
	/// </summary>
	private void Alert(string s)
	{
		if(!MomentMessagePopObj.activeSelf)
		{
			SoundManager.GetInstance.PlaySound("not_money");
			MomentMessagePopObj.SetActive(true);
			MomentMessagePopObj.SendMessage("SetText", s);
		}
	}
}
