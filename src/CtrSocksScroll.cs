/*
 * Runs a shop panel of ten rows with ten sock items each, for whichever character
 * GameVar.t_SelectedGirl points at, and keeps ownership in one GameVar two-dimensional table per
 * character. Start writes every price label once, and OnEnable rebuilds each widget's buttons from
 * the current character's table every time the panel is shown. A buy press either wears an owned
 * item at once or opens SelectPop and stores sort and item_no, which yes() later charges, wears
 * and saves. A try-on press swaps the texture for three seconds under the shared GameVar.ING_PRE
 * flag, and TimeToPreWear or OnDisable then puts back what the slot showed before.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class CtrSocksScroll : MonoBehaviour {

	/// <summary>
	/// Scratch slot for the texture most recently loaded by a wear, try-on or restore. Each user
	/// assigns it just before putting it on the material, so no value has to survive from one call
	/// to the next.
	/// </summary>
	private Texture t;
	/// <summary>
	/// Name of the texture the socks slot showed before a try-on. TimeToPreWear and OnDisable read
	/// it back as "Socks/" plus this name. Start captures it, OnEnable clears it, and each try-on
	/// press that finds the slot visible refreshes it. Unity calls OnEnable before Start on first
	/// activation, so the first time the panel opens, Start's value is the one left in place.
	/// </summary>
	private string current_socks_name = string.Empty;
	/// <summary>
	/// True when the socks slot already showed a texture at the start of a try-on. It tells the
	/// restore whether to put back current_socks_name or hide the slot.
	/// </summary>
	private bool BE_SOCKS = false;
	/// <summary>
	/// Confirm popup shown by a buy press for an item the character does not own. It gets a host
	/// name and its prompt text through SendMessage.
	/// </summary>
	public GameObject SelectPop;
	/// <summary>
	/// Message popup driven by Alert. While it is active, any further alert text is dropped, not
	/// queued.
	/// </summary>
	public GameObject MomentMessagePopObj;
	
	/// <summary>
	/// sort is the 1-based row of the pending purchase, and item_no is its 1-based item number. Both are
	/// written by topNN_btn and read by yes() and SaveData().
	/// </summary>
	private int sort = 1;
	private int item_no = 1;

	/// <summary>
	/// One price table per row, indexed by item_no - 1. yes() compares GameVar.Money against the
	/// entry and then subtracts it. Start shows each entry through Literal, so 1000000000000
	/// appears as "1조" and 70000000 as "7000만".
	/// </summary>
	private long[] top01_price = {1000000000000, 1000000000000, 1000000000000, 1000000000000, 1000000000000, 1000000000000, 1000000000000, 1000000000000, 1000000000000, 1000000000000};
	private long[] top02_price = {1000000000000, 1000000000000, 1000000000000, 1000000000000, 1000000000000, 1000000000000, 1000000000000, 1000000000000, 1000000000000, 1000000000000};
	private long[] top03_price = {70000000, 70000000, 70000000, 70000000, 70000000, 70000000, 70000000, 70000000, 70000000, 70000000};
	private long[] top04_price = {10000000, 10000000, 10000000, 10000000, 10000000, 10000000, 10000000, 10000000, 10000000, 10000000};
	private long[] top05_price = {30000000, 30000000, 30000000, 30000000, 30000000, 30000000, 30000000, 30000000, 30000000, 30000000};
	private long[] top06_price = {100000000, 100000000, 100000000, 100000000, 100000000, 100000000, 100000000, 100000000, 100000000, 100000000};
	private long[] top07_price = {1000000000000, 1000000000000, 1000000000000, 1000000000000, 1000000000000, 1000000000000, 1000000000000, 1000000000000, 1000000000000, 1000000000000};
	private long[] top08_price = {80000000, 80000000, 80000000, 80000000, 80000000, 80000000, 80000000, 80000000, 80000000, 80000000};
	private long[] top09_price = {120000000, 120000000, 120000000, 120000000, 120000000, 120000000, 120000000, 120000000, 120000000, 120000000};
	private long[] top10_price = {100000000, 100000000, 100000000, 100000000, 100000000, 100000000, 100000000, 100000000, 100000000, 100000000};

	/// <summary>
	/// Row widgets set in the Inspector, ten per row, indexed 0 to 9 by every loop in this class.
	/// Each widget is looked up by child name: "price_txt", "pre_button", and "buy_button" with a
	/// "txt" child. Renaming one of those children in the scene breaks Start, OnEnable and the
	/// Wear_Item methods.
	/// </summary>
	public GameObject[] top01_item = new GameObject[10];
	public GameObject[] top02_item = new GameObject[10];
	public GameObject[] top03_item = new GameObject[10];
	public GameObject[] top04_item = new GameObject[10];
	public GameObject[] top05_item = new GameObject[10];
	public GameObject[] top06_item = new GameObject[10];
	public GameObject[] top07_item = new GameObject[10];
	public GameObject[] top08_item = new GameObject[10];
	public GameObject[] top09_item = new GameObject[10];
	public GameObject[] top10_item = new GameObject[10];

	/// <summary>
	/// Writes the price label of all hundred widgets. The price arrays are never written after
	/// initialization, so doing this once is enough. It then records the texture the socks slot
	/// shows at startup.
	/// </summary>
	void Start () {
		// Each loop pairs widget i with price i of the same row. A row array with fewer than ten
		// entries throws IndexOutOfRangeException here.
		for(int i = 0; i < 10; i++) {
			top01_item[i].transform.FindChild("price_txt").GetComponent<Text>().text = Literal(top01_price[i]);
		}
		for(int i = 0; i < 10; i++) {
			top02_item[i].transform.FindChild("price_txt").GetComponent<Text>().text = Literal(top02_price[i]);
		}
		for(int i = 0; i < 10; i++) {
			top03_item[i].transform.FindChild("price_txt").GetComponent<Text>().text = Literal(top03_price[i]);
		}
		for(int i = 0; i < 10; i++) {
			top04_item[i].transform.FindChild("price_txt").GetComponent<Text>().text = Literal(top04_price[i]);
		}
		for(int i = 0; i < 10; i++) {
			top05_item[i].transform.FindChild("price_txt").GetComponent<Text>().text = Literal(top05_price[i]);
		}
		for(int i = 0; i < 10; i++) {
			top06_item[i].transform.FindChild("price_txt").GetComponent<Text>().text = Literal(top06_price[i]);
		}
		for(int i = 0; i < 10; i++) {
			top07_item[i].transform.FindChild("price_txt").GetComponent<Text>().text = Literal(top07_price[i]);
		}
		for(int i = 0; i < 10; i++) {
			top08_item[i].transform.FindChild("price_txt").GetComponent<Text>().text = Literal(top08_price[i]);
		}
		for(int i = 0; i < 10; i++) {
			top09_item[i].transform.FindChild("price_txt").GetComponent<Text>().text = Literal(top09_price[i]);
		}
		for(int i = 0; i < 10; i++) {
			top10_item[i].transform.FindChild("price_txt").GetComponent<Text>().text = Literal(top10_price[i]);
		}
		
		// Reads the texture name from the first material of the selected character's "socks"
		// child. That child, its renderer and a texture on the material must all exist when Start
		// runs.
		current_socks_name = GameVar.t_SelectedGirl.FindChild("socks").renderer.materials[0].mainTexture.name;
	}

	/// <summary>
	/// Formats an amount with only its leading Korean unit. The checks cut 4, 8, 12 or 16 trailing
	/// digits and append 만, 억, 조 or 경, and each larger match overwrites the smaller one. Example:
	/// 120000000 has 9 digits, so the first check gives "12000만" and the second replaces it with
	/// "1억". Lower digits are dropped, not rounded, so 123456789 also gives "1억". Amounts below
	/// 10000 return an empty string, and so does 0, because "##" prints no digits for zero.
	/// </summary>
	string Literal(long m) {
		string str = string.Empty;
		// The "##" format has no group separators or leading zeros, so for a positive value its
		// length is the digit count. Example: 70000000 has length 8, which passes only this check
		// and yields "7000만".
		if(m.ToString("##").Length >= 5) {
			str = (m.ToString("##").Substring(0, m.ToString("##").Length - 4)) + "만";
		}
		if(m.ToString("##").Length >= 9) {
			str = (m.ToString("##").Substring(0, m.ToString("##").Length - 8)) + "억";
		}
		// Every price table tops out at 1000000000000, which has 13 digits, so "1" plus 조 is the
		// longest label the tables produce.
		if(m.ToString("##").Length >= 13) {
			str = (m.ToString("##").Substring(0, m.ToString("##").Length - 12)) + "조";
		}
		// Needs 17 or more digits. The widest long fits 19 digits, so this branch is the last unit
		// a long can reach.
		if(m.ToString("##").Length >= 17) {
			str = (m.ToString("##").Substring(0, m.ToString("##").Length - 16)) + "경";
		}
		return str;
	}

	/// <summary>
	/// Runs each time the panel is shown, possibly for a different character than last time. It
	/// first resets every widget to the not-owned state, then marks the owned ones from that
	/// character's table. GameVar.ING_PRE is shared, so clearing it here lets this panel's presses
	/// through whatever state the flag was left in.
	/// </summary>
	void OnEnable() {
		BE_SOCKS = false;
		GameVar.ING_PRE = false;
		// Clearing this is harmless: the restore paths read it only when BE_SOCKS is true, and a
		// try-on press sets BE_SOCKS and this name together.
		current_socks_name = string.Empty;

		// Reset pass: every widget shows its try-on button and the buy label "구매". Without it, a
		// widget marked owned for a previously selected character would stay marked.
		for(int i = 0; i < 10; i++) {
			top01_item[i].transform.FindChild("pre_button").gameObject.SetActive(true);
			top01_item[i].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "구매";
		}
		for(int i = 0; i < 10; i++) {
			top02_item[i].transform.FindChild("pre_button").gameObject.SetActive(true);
			top02_item[i].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "구매";
		}
		for(int i = 0; i < 10; i++) {
			top03_item[i].transform.FindChild("pre_button").gameObject.SetActive(true);
			top03_item[i].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "구매";
		}
		for(int i = 0; i < 10; i++) {
			top04_item[i].transform.FindChild("pre_button").gameObject.SetActive(true);
			top04_item[i].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "구매";
		}
		for(int i = 0; i < 10; i++) {
			top05_item[i].transform.FindChild("pre_button").gameObject.SetActive(true);
			top05_item[i].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "구매";
		}
		for(int i = 0; i < 10; i++) {
			top06_item[i].transform.FindChild("pre_button").gameObject.SetActive(true);
			top06_item[i].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "구매";
		}
		for(int i = 0; i < 10; i++) {
			top07_item[i].transform.FindChild("pre_button").gameObject.SetActive(true);
			top07_item[i].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "구매";
		}
		for(int i = 0; i < 10; i++) {
			top08_item[i].transform.FindChild("pre_button").gameObject.SetActive(true);
			top08_item[i].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "구매";
		}
		for(int i = 0; i < 10; i++) {
			top09_item[i].transform.FindChild("pre_button").gameObject.SetActive(true);
			top09_item[i].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "구매";
		}
		for(int i = 0; i < 10; i++) {
			top10_item[i].transform.FindChild("pre_button").gameObject.SetActive(true);
			top10_item[i].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "구매";
		}
		
		// The character is identified by its GameObject name. Each of the five names picks its own
		// ownership table. Any other name leaves all hundred widgets in the not-owned state set
		// above.
		if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_front")) {
			for(int i = 0; i < 10; i++) {
				for(int j = 0; j < 10; j++) {
					// A cell equal to 1 means owned. Row i maps to the topNN_item array numbered i
					// + 1, and column j to widget j. Owned widgets lose their try-on button and
					// show "내것". Example: GIRL_FRONT_SOCKS_ITEM[2, 4] == 1 hides the try-on button
					// of top03_item[4].
					if(GameVar.GIRL_FRONT_SOCKS_ITEM[i, j] == 1) {
						// The switch picks the row array because each row is its own field. i runs
						// 0 to 9, so one of the ten cases always matches and the default case is
						// never taken.
						switch(i) {
							case 0: {
								top01_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
								top01_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
								break;
							}
							case 1: {
								top02_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
								top02_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
								break;
							}
							case 2: {
								top03_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
								top03_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
								break;
							}
							case 3: {
								top04_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
								top04_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
								break;
							}
							case 4: {
								top05_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
								top05_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
								break;
							}
							case 5: {
								top06_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
								top06_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
								break;
							}
							case 6: {
								top07_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
								top07_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
								break;
							}
							case 7: {
								top08_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
								top08_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
								break;
							}
							case 8: {
								top09_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
								top09_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
								break;
							}
							case 9: {
								top10_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
								top10_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
								break;
							}
							default: {
								break;
							}
						}
					}
				}
			}
		}else if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_right01")) {
			// Same ownership pass as the branch above, against GIRL_RIGHT01_SOCKS_ITEM. Only the
			// table being read differs.
			for(int i = 0; i < 10; i++) {
				for(int j = 0; j < 10; j++) {
					if(GameVar.GIRL_RIGHT01_SOCKS_ITEM[i, j] == 1) {
						switch(i) {
							case 0: {
								top01_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
								top01_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
								break;
							}
							case 1: {
								top02_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
								top02_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
								break;
							}
							case 2: {
								top03_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
								top03_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
								break;
							}
							case 3: {
								top04_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
								top04_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
								break;
							}
							case 4: {
								top05_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
								top05_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
								break;
							}
							case 5: {
								top06_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
								top06_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
								break;
							}
							case 6: {
								top07_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
								top07_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
								break;
							}
							case 7: {
								top08_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
								top08_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
								break;
							}
							case 8: {
								top09_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
								top09_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
								break;
							}
							case 9: {
								top10_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
								top10_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
								break;
							}
							default: {
								break;
							}
						}
					}
				}
			}
		}else if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_right02")) {
			// Same ownership pass against GIRL_RIGHT02_SOCKS_ITEM; the row-to-array mapping is
			// identical.
			for(int i = 0; i < 10; i++) {
				for(int j = 0; j < 10; j++) {
					if(GameVar.GIRL_RIGHT02_SOCKS_ITEM[i, j] == 1) {
						switch(i) {
							case 0: {
								top01_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
								top01_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
								break;
							}
							case 1: {
								top02_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
								top02_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
								break;
							}
							case 2: {
								top03_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
								top03_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
								break;
							}
							case 3: {
								top04_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
								top04_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
								break;
							}
							case 4: {
								top05_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
								top05_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
								break;
							}
							case 5: {
								top06_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
								top06_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
								break;
							}
							case 6: {
								top07_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
								top07_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
								break;
							}
							case 7: {
								top08_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
								top08_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
								break;
							}
							case 8: {
								top09_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
								top09_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
								break;
							}
							case 9: {
								top10_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
								top10_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
								break;
							}
							default: {
								break;
							}
						}
					}
				}
			}
		}else if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_left01")) {
			// Same ownership pass against GIRL_LEFT01_SOCKS_ITEM.
			for(int i = 0; i < 10; i++) {
				for(int j = 0; j < 10; j++) {
					if(GameVar.GIRL_LEFT01_SOCKS_ITEM[i, j] == 1) {
						switch(i) {
							case 0: {
								top01_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
								top01_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
								break;
							}
							case 1: {
								top02_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
								top02_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
								break;
							}
							case 2: {
								top03_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
								top03_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
								break;
							}
							case 3: {
								top04_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
								top04_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
								break;
							}
							case 4: {
								top05_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
								top05_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
								break;
							}
							case 5: {
								top06_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
								top06_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
								break;
							}
							case 6: {
								top07_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
								top07_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
								break;
							}
							case 7: {
								top08_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
								top08_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
								break;
							}
							case 8: {
								top09_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
								top09_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
								break;
							}
							case 9: {
								top10_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
								top10_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
								break;
							}
							default: {
								break;
							}
						}
					}
				}
			}
		}else if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_left02")) {
			// Same ownership pass against GIRL_LEFT02_SOCKS_ITEM. No branch matches when the name
			// is none of the five, and then nothing is marked.
			for(int i = 0; i < 10; i++) {
				for(int j = 0; j < 10; j++) {
					if(GameVar.GIRL_LEFT02_SOCKS_ITEM[i, j] == 1) {
						switch(i) {
							case 0: {
								top01_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
								top01_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
								break;
							}
							case 1: {
								top02_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
								top02_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
								break;
							}
							case 2: {
								top03_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
								top03_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
								break;
							}
							case 3: {
								top04_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
								top04_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
								break;
							}
							case 4: {
								top05_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
								top05_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
								break;
							}
							case 5: {
								top06_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
								top06_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
								break;
							}
							case 6: {
								top07_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
								top07_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
								break;
							}
							case 7: {
								top08_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
								top08_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
								break;
							}
							case 8: {
								top09_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
								top09_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
								break;
							}
							case 9: {
								top10_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
								top10_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
								break;
							}
							default: {
								break;
							}
						}
					}
				}
			}
		}
	}
	
	/// <summary>
	/// Buy-button handler for row 1, where i is the 1-based item number and must be 1 to 10. It
	/// refuses while the character object is inactive or a try-on is running. Otherwise an owned
	/// item is worn at once with no charge. An unowned item instead opens the confirm popup and
	/// records sort 1 and item_no i for yes().
	/// </summary>
	public void top01_btn(int i) {
		// This check returns before the try-on check, so its alert takes priority when both
		// conditions hold.
		if(GameVar.t_SelectedGirl.gameObject.activeSelf == false) {
			Alert("무단결근 중입니다.");
			return;
		}
		
		// Buying is refused while a try-on runs. Otherwise TimeToPreWear would later reload the
		// pre-try-on texture over the newly worn item.
		if(!GameVar.ING_PRE) {
			SoundManager.GetInstance.PlaySound("button");
			
			// The table is chosen by character name. For a name outside the five, the press plays
			// the sound and then changes nothing.
			if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_front")) {
				// i - 1 turns the 1-based item number into a column, and row 0 is the first row.
				// Example: i 4 reads [0, 3].
				if(GameVar.GIRL_FRONT_SOCKS_ITEM[0, i - 1] == 1) {
					Wear_Item01(i);
				}else {
					SelectPop.SetActive(true);
					// SetHost passes this class's name to the popup, and SetText then sets the
					// question it shows.
					SelectPop.SendMessage("SetHost", "CtrSocksScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
					
					// sort and item_no hold the pending purchase until the popup answers. Both are
					// read by yes() and SaveData(), so they must be set before the player can
					// confirm.
					sort = 1;
					this.item_no = i;
				}
			}else if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_right01")) {
				if(GameVar.GIRL_RIGHT01_SOCKS_ITEM[0, i - 1] == 1) {
					Wear_Item01(i);
				}else {
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrSocksScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
					
					sort = 1;
					this.item_no = i;
				}
			}else if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_right02")) {
				if(GameVar.GIRL_RIGHT02_SOCKS_ITEM[0, i - 1] == 1) {
					Wear_Item01(i);
				}else {
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrSocksScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
					
					sort = 1;
					this.item_no = i;
				}
			}else if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_left01")) {
				if(GameVar.GIRL_LEFT01_SOCKS_ITEM[0, i - 1] == 1) {
					Wear_Item01(i);
				}else {
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrSocksScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
					
					sort = 1;
					this.item_no = i;
				}
			}else if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_left02")) {
				if(GameVar.GIRL_LEFT02_SOCKS_ITEM[0, i - 1] == 1) {
					Wear_Item01(i);
				}else {
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrSocksScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
					
					sort = 1;
					this.item_no = i;
				}
			}
		}else {
			// Reached only while GameVar.ING_PRE is set by a running try-on.
			Alert("입어보는 중입니다.");
		}
	}
	
	/// <summary>
	/// Try-on handler for row 1. It sets the shared flag and notes whether the socks slot was
	/// visible and, if so, which texture it showed. It then puts on "Socks/9-leg_1_" + i and starts
	/// TimeToPreWear to undo the change after three seconds. Ownership is not checked here, but
	/// OnEnable and the Wear_Item methods hide this button for owned items. No money changes and
	/// nothing is saved.
	/// </summary>
	public void pre_top01_btn(int i) {
		if(GameVar.t_SelectedGirl.gameObject.activeSelf == false) {
			Alert("무단결근 중입니다.");
			return;
		}
		
		if(!GameVar.ING_PRE) {
			// Set before the texture swap. Every buy and try-on handler in this class checks the
			// flag, and only TimeToPreWear, OnDisable and OnEnable clear it.
			GameVar.ING_PRE = true;
			SoundManager.GetInstance.PlaySound("wear");
	
			// A hidden slot is shown for the try-on, and BE_SOCKS false tells the restore to hide
			// it again. The texture on a hidden slot is not recorded, because it is not put back.
			if(!GameVar.t_SelectedGirl.FindChild("socks").gameObject.activeSelf) {
				BE_SOCKS = false;
				GameVar.t_SelectedGirl.FindChild("socks").gameObject.SetActive(true);
			}else {
				BE_SOCKS = true;
				current_socks_name = GameVar.t_SelectedGirl.FindChild("socks").renderer.materials[0].mainTexture.name;
			}
	
			// The resource path is the row number followed by the item number: row 1, item 7 loads
			// "Socks/9-leg_1_7". The as-cast yields null when no Texture exists at that path, and
			// the material then shows no texture.
			t = Resources.Load("Socks/9-leg_1_" + i) as Texture;
			GameVar.t_SelectedGirl.FindChild("socks").renderer.materials[0].mainTexture = t;
	
			// The coroutine belongs to this MonoBehaviour. Deactivating its GameObject stops the
			// coroutine, which is why OnDisable repeats the restore.
			StartCoroutine(TimeToPreWear());
		}else {
			Alert("입어보는 중입니다.");
		}
	}
	
	/// <summary>
	/// Row 2 version of top01_btn. It reads table row index 1, wears through Wear_Item02 and
	/// records sort 2, so yes() charges from top02_price. Example: i 10 reads column 9 and stores
	/// item_no 10.
	/// </summary>
	public void top02_btn(int i) {
		if(GameVar.t_SelectedGirl.gameObject.activeSelf == false) {
			Alert("무단결근 중입니다.");
			return;
		}
		
		if(!GameVar.ING_PRE) {
			SoundManager.GetInstance.PlaySound("button");
			
			if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_front")) {
				if(GameVar.GIRL_FRONT_SOCKS_ITEM[1, i - 1] == 1) {
					Wear_Item02(i);
				}else {
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrSocksScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
					
					sort = 2;
					this.item_no = i;
				}
			}else if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_right01")) {
				if(GameVar.GIRL_RIGHT01_SOCKS_ITEM[1, i - 1] == 1) {
					Wear_Item02(i);
				}else {
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrSocksScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
					
					sort = 2;
					this.item_no = i;
				}
			}else if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_right02")) {
				if(GameVar.GIRL_RIGHT02_SOCKS_ITEM[1, i - 1] == 1) {
					Wear_Item02(i);
				}else {
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrSocksScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
					
					sort = 2;
					this.item_no = i;
				}
			}else if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_left01")) {
				if(GameVar.GIRL_LEFT01_SOCKS_ITEM[1, i - 1] == 1) {
					Wear_Item02(i);
				}else {
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrSocksScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
					
					sort = 2;
					this.item_no = i;
				}
			}else if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_left02")) {
				if(GameVar.GIRL_LEFT02_SOCKS_ITEM[1, i - 1] == 1) {
					Wear_Item02(i);
				}else {
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrSocksScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
					
					sort = 2;
					this.item_no = i;
				}
			}
		}else {
			Alert("입어보는 중입니다.");
		}
	}

	/// <summary>
	/// Row 2 try-on. It follows the same steps as pre_top01_btn and loads "Socks/9-leg_2_" + i.
	/// Example: i 3 shows "Socks/9-leg_2_3" for three seconds.
	/// </summary>
	public void pre_top02_btn(int i) {
		if(GameVar.t_SelectedGirl.gameObject.activeSelf == false) {
			Alert("무단결근 중입니다.");
			return;
		}
		
		if(!GameVar.ING_PRE) {
			GameVar.ING_PRE = true;
			SoundManager.GetInstance.PlaySound("wear");

			if(!GameVar.t_SelectedGirl.FindChild("socks").gameObject.activeSelf) {
				BE_SOCKS = false;
				GameVar.t_SelectedGirl.FindChild("socks").gameObject.SetActive(true);
			}else {
				BE_SOCKS = true;
				current_socks_name = GameVar.t_SelectedGirl.FindChild("socks").renderer.materials[0].mainTexture.name;
			}

			t = Resources.Load("Socks/9-leg_2_" + i) as Texture;
			GameVar.t_SelectedGirl.FindChild("socks").renderer.materials[0].mainTexture = t;

			StartCoroutine(TimeToPreWear());
		}else {
			Alert("입어보는 중입니다.");
		}
	}
	
	/// <summary>
	/// Row 3 buy handler. It reads table row index 2 and stores sort 3. Confirming item 1 in yes()
	/// charges top03_price[0], 70000000, whose label reads "7000만".
	/// </summary>
	public void top03_btn(int i) {
		if(GameVar.t_SelectedGirl.gameObject.activeSelf == false) {
			Alert("무단결근 중입니다.");
			return;
		}
		
		if(!GameVar.ING_PRE) {
			SoundManager.GetInstance.PlaySound("button");
			
			if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_front")) {
				if(GameVar.GIRL_FRONT_SOCKS_ITEM[2, i - 1] == 1) {
					Wear_Item03(i);
				}else {
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrSocksScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
				
					sort = 3;
					this.item_no = i;
				}
			}else if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_right01")) {
				if(GameVar.GIRL_RIGHT01_SOCKS_ITEM[2, i - 1] == 1) {
					Wear_Item03(i);
				}else {
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrSocksScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
				
					sort = 3;
					this.item_no = i;
				}
			}else if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_right02")) {
				if(GameVar.GIRL_RIGHT02_SOCKS_ITEM[2, i - 1] == 1) {
					Wear_Item03(i);
				}else {
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrSocksScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
				
					sort = 3;
					this.item_no = i;
				}
			}else if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_left01")) {
				if(GameVar.GIRL_LEFT01_SOCKS_ITEM[2, i - 1] == 1) {
					Wear_Item03(i);
				}else {
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrSocksScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
				
					sort = 3;
					this.item_no = i;
				}
			}else if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_left02")) {
				if(GameVar.GIRL_LEFT02_SOCKS_ITEM[2, i - 1] == 1) {
					Wear_Item03(i);
				}else {
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrSocksScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
				
					sort = 3;
					this.item_no = i;
				}
			}
		}else {
			Alert("입어보는 중입니다.");
		}
	}
	
	/// <summary>
	/// Row 3 try-on. It loads "Socks/9-leg_3_" + i. If the slot was visible, the texture name it
	/// showed is saved first so the restore can reload it from the Socks folder.
	/// </summary>
	public void pre_top03_btn(int i) {
		if(GameVar.t_SelectedGirl.gameObject.activeSelf == false) {
			Alert("무단결근 중입니다.");
			return;
		}
		
		if(!GameVar.ING_PRE) {
			GameVar.ING_PRE = true;
			SoundManager.GetInstance.PlaySound("wear");

			if(!GameVar.t_SelectedGirl.FindChild("socks").gameObject.activeSelf) {
				BE_SOCKS = false;
				GameVar.t_SelectedGirl.FindChild("socks").gameObject.SetActive(true);
			}else {
				BE_SOCKS = true;
				current_socks_name = GameVar.t_SelectedGirl.FindChild("socks").renderer.materials[0].mainTexture.name;
			}

			t = Resources.Load("Socks/9-leg_3_" + i) as Texture;
			GameVar.t_SelectedGirl.FindChild("socks").renderer.materials[0].mainTexture = t;

			StartCoroutine(TimeToPreWear());
		}else {
			Alert("입어보는 중입니다.");
		}
	}
	
	/// <summary>
	/// Row 4 buy handler. It reads table row index 3 and stores sort 4. A later yes() compares the
	/// money against top04_price[i - 1], 10000000 for every item in this row.
	/// </summary>
	public void top04_btn(int i) {
		if(GameVar.t_SelectedGirl.gameObject.activeSelf == false) {
			Alert("무단결근 중입니다.");
			return;
		}
		
		if(!GameVar.ING_PRE) {
			SoundManager.GetInstance.PlaySound("button");
			
			if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_front")) {
				if(GameVar.GIRL_FRONT_SOCKS_ITEM[3, i - 1] == 1) {
					Wear_Item04(i);
				}else {
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrSocksScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
				
					sort = 4;
					this.item_no = i;
				}
			}else if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_right01")) {
				if(GameVar.GIRL_RIGHT01_SOCKS_ITEM[3, i - 1] == 1) {
					Wear_Item04(i);
				}else {
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrSocksScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
				
					sort = 4;
					this.item_no = i;
				}
			}else if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_right02")) {
				if(GameVar.GIRL_RIGHT02_SOCKS_ITEM[3, i - 1] == 1) {
					Wear_Item04(i);
				}else {
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrSocksScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
				
					sort = 4;
					this.item_no = i;
				}
			}else if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_left01")) {
				if(GameVar.GIRL_LEFT01_SOCKS_ITEM[3, i - 1] == 1) {
					Wear_Item04(i);
				}else {
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrSocksScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
				
					sort = 4;
					this.item_no = i;
				}
			}else if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_left02")) {
				if(GameVar.GIRL_LEFT02_SOCKS_ITEM[3, i - 1] == 1) {
					Wear_Item04(i);
				}else {
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrSocksScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
				
					sort = 4;
					this.item_no = i;
				}
			}
		}else {
			Alert("입어보는 중입니다.");
		}
	}

	/// <summary>
	/// Row 4 try-on. It loads "Socks/9-leg_4_" + i, and BE_SOCKS records whether TimeToPreWear must
	/// hide the slot or reload the earlier texture.
	/// </summary>
	public void pre_top04_btn(int i) {
		if(GameVar.t_SelectedGirl.gameObject.activeSelf == false) {
			Alert("무단결근 중입니다.");
			return;
		}
		
		if(!GameVar.ING_PRE) {
			GameVar.ING_PRE = true;
			SoundManager.GetInstance.PlaySound("wear");

			if(!GameVar.t_SelectedGirl.FindChild("socks").gameObject.activeSelf) {
				BE_SOCKS = false;
				GameVar.t_SelectedGirl.FindChild("socks").gameObject.SetActive(true);
			}else {
				BE_SOCKS = true;
				current_socks_name = GameVar.t_SelectedGirl.FindChild("socks").renderer.materials[0].mainTexture.name;
			}

			t = Resources.Load("Socks/9-leg_4_" + i) as Texture;
			GameVar.t_SelectedGirl.FindChild("socks").renderer.materials[0].mainTexture = t;

			StartCoroutine(TimeToPreWear());
		}else {
			Alert("입어보는 중입니다.");
		}
	}
	
	/// <summary>
	/// Row 5 buy handler. It reads table row index 4 and stores sort 5. An owned item goes straight
	/// to Wear_Item05 with no popup and no charge.
	/// </summary>
	public void top05_btn(int i) {
		if(GameVar.t_SelectedGirl.gameObject.activeSelf == false) {
			Alert("무단결근 중입니다.");
			return;
		}
		
		if(!GameVar.ING_PRE) {
			SoundManager.GetInstance.PlaySound("button");
			
			if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_front")) {
				if(GameVar.GIRL_FRONT_SOCKS_ITEM[4, i - 1] == 1) {
					Wear_Item05(i);
				}else {
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrSocksScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
				
					sort = 5;
					this.item_no = i;
				}
			}else if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_right01")) {
				if(GameVar.GIRL_RIGHT01_SOCKS_ITEM[4, i - 1] == 1) {
					Wear_Item05(i);
				}else {
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrSocksScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
				
					sort = 5;
					this.item_no = i;
				}
			}else if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_right02")) {
				if(GameVar.GIRL_RIGHT02_SOCKS_ITEM[4, i - 1] == 1) {
					Wear_Item05(i);
				}else {
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrSocksScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
				
					sort = 5;
					this.item_no = i;
				}
			}else if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_left01")) {
				if(GameVar.GIRL_LEFT01_SOCKS_ITEM[4, i - 1] == 1) {
					Wear_Item05(i);
				}else {
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrSocksScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
				
					sort = 5;
					this.item_no = i;
				}
			}else if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_left02")) {
				if(GameVar.GIRL_LEFT02_SOCKS_ITEM[4, i - 1] == 1) {
					Wear_Item05(i);
				}else {
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrSocksScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
				
					sort = 5;
					this.item_no = i;
				}
			}
		}else {
			Alert("입어보는 중입니다.");
		}
	}

	/// <summary>
	/// Row 5 try-on. It loads "Socks/9-leg_5_" + i. A press during another row's try-on only raises
	/// the alert, because the flag is shared across all rows.
	/// </summary>
	public void pre_top05_btn(int i) {
		if(GameVar.t_SelectedGirl.gameObject.activeSelf == false) {
			Alert("무단결근 중입니다.");
			return;
		}
		
		if(!GameVar.ING_PRE) {
			GameVar.ING_PRE = true;
			SoundManager.GetInstance.PlaySound("wear");

			if(!GameVar.t_SelectedGirl.FindChild("socks").gameObject.activeSelf) {
				BE_SOCKS = false;
				GameVar.t_SelectedGirl.FindChild("socks").gameObject.SetActive(true);
			}else {
				BE_SOCKS = true;
				current_socks_name = GameVar.t_SelectedGirl.FindChild("socks").renderer.materials[0].mainTexture.name;
			}
				
			t = Resources.Load("Socks/9-leg_5_" + i) as Texture;
			GameVar.t_SelectedGirl.FindChild("socks").renderer.materials[0].mainTexture = t;

			StartCoroutine(TimeToPreWear());
		}else {
			Alert("입어보는 중입니다.");
		}
	}
	
	/// <summary>
	/// Row 6 buy handler. It reads table row index 5 and stores sort 6. Those values stay pending
	/// until another buy press overwrites them, whichever popup answer follows.
	/// </summary>
	public void top06_btn(int i) {
		if(GameVar.t_SelectedGirl.gameObject.activeSelf == false) {
			Alert("무단결근 중입니다.");
			return;
		}
		
		if(!GameVar.ING_PRE) {
			SoundManager.GetInstance.PlaySound("button");
			
			if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_front")) {
				if(GameVar.GIRL_FRONT_SOCKS_ITEM[5, i - 1] == 1) {
					Wear_Item06(i);
				}else {
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrSocksScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
				
					sort = 6;
					this.item_no = i;
				}
			}else if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_right01")) {
				if(GameVar.GIRL_RIGHT01_SOCKS_ITEM[5, i - 1] == 1) {
					Wear_Item06(i);
				}else {
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrSocksScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
				
					sort = 6;
					this.item_no = i;
				}
			}else if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_right02")) {
				if(GameVar.GIRL_RIGHT02_SOCKS_ITEM[5, i - 1] == 1) {
					Wear_Item06(i);
				}else {
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrSocksScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
				
					sort = 6;
					this.item_no = i;
				}
			}else if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_left01")) {
				if(GameVar.GIRL_LEFT01_SOCKS_ITEM[5, i - 1] == 1) {
					Wear_Item06(i);
				}else {
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrSocksScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
				
					sort = 6;
					this.item_no = i;
				}
			}else if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_left02")) {
				if(GameVar.GIRL_LEFT02_SOCKS_ITEM[5, i - 1] == 1) {
					Wear_Item06(i);
				}else {
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrSocksScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
				
					sort = 6;
					this.item_no = i;
				}
			}
		}else {
			Alert("입어보는 중입니다.");
		}
	}

	/// <summary>
	/// Row 6 try-on. It loads "Socks/9-leg_6_" + i. It shares the three-second restore with every
	/// other row through TimeToPreWear.
	/// </summary>
	public void pre_top06_btn(int i) {
		if(GameVar.t_SelectedGirl.gameObject.activeSelf == false) {
			Alert("무단결근 중입니다.");
			return;
		}
		
		if(!GameVar.ING_PRE) {
			GameVar.ING_PRE = true;
			SoundManager.GetInstance.PlaySound("wear");

			if(!GameVar.t_SelectedGirl.FindChild("socks").gameObject.activeSelf) {
				BE_SOCKS = false;
				GameVar.t_SelectedGirl.FindChild("socks").gameObject.SetActive(true);
			}else {
				BE_SOCKS = true;
				current_socks_name = GameVar.t_SelectedGirl.FindChild("socks").renderer.materials[0].mainTexture.name;
			}

			t = Resources.Load("Socks/9-leg_6_" + i) as Texture;
			GameVar.t_SelectedGirl.FindChild("socks").renderer.materials[0].mainTexture = t;

			StartCoroutine(TimeToPreWear());
		}else {
			Alert("입어보는 중입니다.");
		}
	}
	
	/// <summary>
	/// Row 7 buy handler. It reads table row index 6 and stores sort 7. Its prices, like those of
	/// rows 1 and 2, are 1000000000000 each and display as "1조".
	/// </summary>
	public void top07_btn(int i) {
		if(GameVar.t_SelectedGirl.gameObject.activeSelf == false) {
			Alert("무단결근 중입니다.");
			return;
		}
		
		if(!GameVar.ING_PRE) {
			SoundManager.GetInstance.PlaySound("button");
			
			if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_front")) {
				if(GameVar.GIRL_FRONT_SOCKS_ITEM[6, i - 1] == 1) {
					Wear_Item07(i);
				}else {
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrSocksScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
				
					sort = 7;
					this.item_no = i;
				}
			}else if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_right01")) {
				if(GameVar.GIRL_RIGHT01_SOCKS_ITEM[6, i - 1] == 1) {
					Wear_Item07(i);
				}else {
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrSocksScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
				
					sort = 7;
					this.item_no = i;
				}
			}else if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_right02")) {
				if(GameVar.GIRL_RIGHT02_SOCKS_ITEM[6, i - 1] == 1) {
					Wear_Item07(i);
				}else {
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrSocksScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
				
					sort = 7;
					this.item_no = i;
				}
			}else if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_left01")) {
				if(GameVar.GIRL_LEFT01_SOCKS_ITEM[6, i - 1] == 1) {
					Wear_Item07(i);
				}else {
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrSocksScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
				
					sort = 7;
					this.item_no = i;
				}
			}else if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_left02")) {
				if(GameVar.GIRL_LEFT02_SOCKS_ITEM[6, i - 1] == 1) {
					Wear_Item07(i);
				}else {
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrSocksScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
				
					sort = 7;
					this.item_no = i;
				}
			}
		}else {
			Alert("입어보는 중입니다.");
		}
	}

	/// <summary>
	/// Row 7 try-on. It loads "Socks/9-leg_7_" + i. The inactive-character check returns before the
	/// flag is touched, so a refused press leaves no try-on pending.
	/// </summary>
	public void pre_top07_btn(int i) {
		if(GameVar.t_SelectedGirl.gameObject.activeSelf == false) {
			Alert("무단결근 중입니다.");
			return;
		}
		
		if(!GameVar.ING_PRE) {
			GameVar.ING_PRE = true;
			SoundManager.GetInstance.PlaySound("wear");

			if(!GameVar.t_SelectedGirl.FindChild("socks").gameObject.activeSelf) {
				BE_SOCKS = false;
				GameVar.t_SelectedGirl.FindChild("socks").gameObject.SetActive(true);
			}else {
				BE_SOCKS = true;
				current_socks_name = GameVar.t_SelectedGirl.FindChild("socks").renderer.materials[0].mainTexture.name;
			}

			t = Resources.Load("Socks/9-leg_7_" + i) as Texture;
			GameVar.t_SelectedGirl.FindChild("socks").renderer.materials[0].mainTexture = t;

			StartCoroutine(TimeToPreWear());
		}else {
			Alert("입어보는 중입니다.");
		}
	}

	/// <summary>
	/// Row 8 buy handler. It reads table row index 7 and stores sort 8. Confirming charges
	/// top08_price[i - 1], 80000000, shown as "8000만".
	/// </summary>
	public void top08_btn(int i) {
		if(GameVar.t_SelectedGirl.gameObject.activeSelf == false) {
			Alert("무단결근 중입니다.");
			return;
		}
		
		if(!GameVar.ING_PRE) {
			SoundManager.GetInstance.PlaySound("button");
			
			if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_front")) {
				if(GameVar.GIRL_FRONT_SOCKS_ITEM[7, i - 1] == 1) {
					Wear_Item08(i);
				}else {
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrSocksScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
				
					sort = 8;
					this.item_no = i;
				}
			}else if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_right01")) {
				if(GameVar.GIRL_RIGHT01_SOCKS_ITEM[7, i - 1] == 1) {
					Wear_Item08(i);
				}else {
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrSocksScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
				
					sort = 8;
					this.item_no = i;
				}
			}else if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_right02")) {
				if(GameVar.GIRL_RIGHT02_SOCKS_ITEM[7, i - 1] == 1) {
					Wear_Item08(i);
				}else {
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrSocksScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
				
					sort = 8;
					this.item_no = i;
				}
			}else if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_left01")) {
				if(GameVar.GIRL_LEFT01_SOCKS_ITEM[7, i - 1] == 1) {
					Wear_Item08(i);
				}else {
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrSocksScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
				
					sort = 8;
					this.item_no = i;
				}
			}else if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_left02")) {
				if(GameVar.GIRL_LEFT02_SOCKS_ITEM[7, i - 1] == 1) {
					Wear_Item08(i);
				}else {
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrSocksScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
				
					sort = 8;
					this.item_no = i;
				}
			}
		}else {
			Alert("입어보는 중입니다.");
		}
	}
	
	/// <summary>
	/// Row 8 try-on. It loads "Socks/9-leg_8_" + i. It records the currently shown texture name
	/// only when the slot is visible.
	/// </summary>
	public void pre_top08_btn(int i) {
		if(GameVar.t_SelectedGirl.gameObject.activeSelf == false) {
			Alert("무단결근 중입니다.");
			return;
		}
		
		if(!GameVar.ING_PRE) {
			GameVar.ING_PRE = true;
			SoundManager.GetInstance.PlaySound("wear");

			if(!GameVar.t_SelectedGirl.FindChild("socks").gameObject.activeSelf) {
				BE_SOCKS = false;
				GameVar.t_SelectedGirl.FindChild("socks").gameObject.SetActive(true);
			}else {
				BE_SOCKS = true;
				current_socks_name = GameVar.t_SelectedGirl.FindChild("socks").renderer.materials[0].mainTexture.name;
			}

			t = Resources.Load("Socks/9-leg_8_" + i) as Texture;
			GameVar.t_SelectedGirl.FindChild("socks").renderer.materials[0].mainTexture = t;

			StartCoroutine(TimeToPreWear());
		}else {
			Alert("입어보는 중입니다.");
		}
	}
	
	/// <summary>
	/// Row 9 buy handler. It reads table row index 8 and stores sort 9. Its price 120000000 has
	/// nine digits and is shown as "1억", dropping the remaining 2000만.
	/// </summary>
	public void top09_btn(int i) {
		if(GameVar.t_SelectedGirl.gameObject.activeSelf == false) {
			Alert("무단결근 중입니다.");
			return;
		}
		
		if(!GameVar.ING_PRE) {
			SoundManager.GetInstance.PlaySound("button");
			
			if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_front")) {
				if(GameVar.GIRL_FRONT_SOCKS_ITEM[8, i - 1] == 1) {
					Wear_Item09(i);
				}else {
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrSocksScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
				
					sort = 9;
					this.item_no = i;
				}
			}else if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_right01")) {
				if(GameVar.GIRL_RIGHT01_SOCKS_ITEM[8, i - 1] == 1) {
					Wear_Item09(i);
				}else {
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrSocksScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
				
					sort = 9;
					this.item_no = i;
				}
			}else if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_right02")) {
				if(GameVar.GIRL_RIGHT02_SOCKS_ITEM[8, i - 1] == 1) {
					Wear_Item09(i);
				}else {
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrSocksScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
				
					sort = 9;
					this.item_no = i;
				}
			}else if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_left01")) {
				if(GameVar.GIRL_LEFT01_SOCKS_ITEM[8, i - 1] == 1) {
					Wear_Item09(i);
				}else {
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrSocksScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
				
					sort = 9;
					this.item_no = i;
				}
			}else if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_left02")) {
				if(GameVar.GIRL_LEFT02_SOCKS_ITEM[8, i - 1] == 1) {
					Wear_Item09(i);
				}else {
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrSocksScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
				
					sort = 9;
					this.item_no = i;
				}
			}
		}else {
			Alert("입어보는 중입니다.");
		}
	}

	/// <summary>
	/// Row 9 try-on. It loads "Socks/9-leg_9_" + i and restores through TimeToPreWear after three
	/// seconds.
	/// </summary>
	public void pre_top09_btn(int i) {
		if(GameVar.t_SelectedGirl.gameObject.activeSelf == false) {
			Alert("무단결근 중입니다.");
			return;
		}
		
		if(!GameVar.ING_PRE) {
			GameVar.ING_PRE = true;
			SoundManager.GetInstance.PlaySound("wear");

			if(!GameVar.t_SelectedGirl.FindChild("socks").gameObject.activeSelf) {
				BE_SOCKS = false;
				GameVar.t_SelectedGirl.FindChild("socks").gameObject.SetActive(true);
			}else {
				BE_SOCKS = true;
				current_socks_name = GameVar.t_SelectedGirl.FindChild("socks").renderer.materials[0].mainTexture.name;
			}

			t = Resources.Load("Socks/9-leg_9_" + i) as Texture;
			GameVar.t_SelectedGirl.FindChild("socks").renderer.materials[0].mainTexture = t;

			StartCoroutine(TimeToPreWear());
		}else {
			Alert("입어보는 중입니다.");
		}
	}
	
	/// <summary>
	/// Row 10 buy handler. It reads table row index 9, the last row, and stores sort 10. Confirming
	/// charges top10_price[i - 1], 100000000, shown as "1억".
	/// </summary>
	public void top10_btn(int i) {
		if(GameVar.t_SelectedGirl.gameObject.activeSelf == false) {
			Alert("무단결근 중입니다.");
			return;
		}
		
		if(!GameVar.ING_PRE) {
			SoundManager.GetInstance.PlaySound("button");
			
			if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_front")) {
				if(GameVar.GIRL_FRONT_SOCKS_ITEM[9, i - 1] == 1) {
					Wear_Item10(i);
				}else {
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrSocksScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
				
					sort = 10;
					this.item_no = i;
				}
			}else if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_right01")) {
				if(GameVar.GIRL_RIGHT01_SOCKS_ITEM[9, i - 1] == 1) {
					Wear_Item10(i);
				}else {
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrSocksScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
				
					sort = 10;
					this.item_no = i;
				}
			}else if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_right02")) {
				if(GameVar.GIRL_RIGHT02_SOCKS_ITEM[9, i - 1] == 1) {
					Wear_Item10(i);
				}else {
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrSocksScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
				
					sort = 10;
					this.item_no = i;
				}
			}else if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_left01")) {
				if(GameVar.GIRL_LEFT01_SOCKS_ITEM[9, i - 1] == 1) {
					Wear_Item10(i);
				}else {
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrSocksScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
				
					sort = 10;
					this.item_no = i;
				}
			}else if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_left02")) {
				if(GameVar.GIRL_LEFT02_SOCKS_ITEM[9, i - 1] == 1) {
					Wear_Item10(i);
				}else {
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrSocksScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
				
					sort = 10;
					this.item_no = i;
				}
			}
		}else {
			Alert("입어보는 중입니다.");
		}
	}
	
	/// <summary>
	/// Row 10 try-on. Its path has a two-digit row number: "Socks/9-leg_10_" + i, for example
	/// "Socks/9-leg_10_4".
	/// </summary>
	public void pre_top10_btn(int i) {
		if(GameVar.t_SelectedGirl.gameObject.activeSelf == false) {
			Alert("무단결근 중입니다.");
			return;
		}
		
		if(!GameVar.ING_PRE) {
			GameVar.ING_PRE = true;
			SoundManager.GetInstance.PlaySound("wear");

			if(!GameVar.t_SelectedGirl.FindChild("socks").gameObject.activeSelf) {
				BE_SOCKS = false;
				GameVar.t_SelectedGirl.FindChild("socks").gameObject.SetActive(true);
			}else {
				BE_SOCKS = true;
				current_socks_name = GameVar.t_SelectedGirl.FindChild("socks").renderer.materials[0].mainTexture.name;
			}

			t = Resources.Load("Socks/9-leg_10_" + i) as Texture;
			GameVar.t_SelectedGirl.FindChild("socks").renderer.materials[0].mainTexture = t;

			StartCoroutine(TimeToPreWear());
		}else {
			Alert("입어보는 중입니다.");
		}
	}
	
	/// <summary>
	/// Carries out the pending purchase recorded by the last buy press. It checks the row price
	/// against GameVar.Money, subtracts the price, wears the item and marks it owned. With too
	/// little money it only alerts and leaves the pending choice untouched. Example: sort 3,
	/// item_no 2 and Money 100000000 pass the 70000000 check and leave 30000000.
	/// </summary>
	public void yes() {
		// sort selects one of the ten price arrays, and a value outside 1 to 10 matches no branch.
		// Both fields start at 1, so a call before any buy press targets row 1, item 1.
		if(sort == 1) {
			// ">=" lets a purchase costing exactly the balance go through and leave 0.
			if(GameVar.Money >= top01_price[item_no - 1]) {
				// The money is deducted before the item is worn and marked owned. SaveData then
				// writes ownership using the same sort and item_no.
				GameVar.Money -= top01_price[item_no - 1];
				Wear_Item01(item_no);
				
				// Runs after Wear_Item01, so SaveLastWear has already stored the texture name
				// before ownership is written for the same sort and item_no.
				SaveData();
			}else {
				// Money and the ownership table stay unchanged. Alert drops this text if its popup
				// is still showing another message.
				Alert("돈이 없는데?? 너에겐 사치야..");
			}
		}else if(sort == 2) {
			if(GameVar.Money >= top02_price[item_no - 1]) {
				GameVar.Money -= top02_price[item_no - 1];
				Wear_Item02(item_no);
				
				SaveData();
			}else {
				Alert("돈이 없는데?? 너에겐 사치야..");
			}
		}else if(sort == 3) {
			if(GameVar.Money >= top03_price[item_no - 1]) {
				GameVar.Money -= top03_price[item_no - 1];
				Wear_Item03(item_no);
				
				SaveData();
			}else {
				Alert("돈이 없는데?? 너에겐 사치야..");
			}
		}else if(sort == 4) {
			if(GameVar.Money >= top04_price[item_no - 1]) {
				GameVar.Money -= top04_price[item_no - 1];
				Wear_Item04(item_no);
				
				SaveData();
			}else {
				Alert("돈이 없는데?? 너에겐 사치야..");
			}
		}else if(sort == 5) {
			if(GameVar.Money >= top05_price[item_no - 1]) {
				GameVar.Money -= top05_price[item_no - 1];
				Wear_Item05(item_no);
				
				SaveData();
			}else {
				Alert("돈이 없는데?? 너에겐 사치야..");
			}
		}else if(sort == 6) {
			if(GameVar.Money >= top06_price[item_no - 1]) {
				GameVar.Money -= top06_price[item_no - 1];
				Wear_Item06(item_no);
				
				SaveData();
			}else {
				Alert("돈이 없는데?? 너에겐 사치야..");
			}
		}else if(sort == 7) {
			if(GameVar.Money >= top07_price[item_no - 1]) {
				GameVar.Money -= top07_price[item_no - 1];
				Wear_Item07(item_no);
				
				SaveData();
			}else {
				Alert("돈이 없는데?? 너에겐 사치야..");
			}
		}else if(sort == 8) {
			if(GameVar.Money >= top08_price[item_no - 1]) {
				GameVar.Money -= top08_price[item_no - 1];
				Wear_Item08(item_no);
				
				SaveData();
			}else {
				Alert("돈이 없는데?? 너에겐 사치야..");
			}
		}else if(sort == 9) {
			if(GameVar.Money >= top09_price[item_no - 1]) {
				GameVar.Money -= top09_price[item_no - 1];
				Wear_Item09(item_no);
				
				SaveData();
			}else {
				Alert("돈이 없는데?? 너에겐 사치야..");
			}
		}else if(sort == 10) {
			if(GameVar.Money >= top10_price[item_no - 1]) {
				GameVar.Money -= top10_price[item_no - 1];
				Wear_Item10(item_no);
				
				SaveData();
			}else {
				Alert("돈이 없는데?? 너에겐 사치야..");
			}
		}
	}
	
	/// <summary>
	/// A declined purchase needs no action. The pending sort and item_no are simply overwritten by the
	/// next press.
	/// </summary>
	public void no() {}
	
	/// <summary>
	/// Puts row 1, item i on the character for real. It spawns the effect at the slot, shows the
	/// slot if hidden, loads "Socks/9-leg_1_" + i, marks widget i - 1 as owned and records the worn
	/// name through SaveLastWear. Both owned-item presses and yes() use it, so it never touches
	/// money or the ownership table. Unlike a try-on, it neither sets ING_PRE nor starts a restore.
	/// </summary>
	void Wear_Item01(int i) {
		// The effect position comes from the slot's Transform, which holds a position even while
		// the slot object is inactive.
		EffectLoader.GetInstance.SpawnEffect("change_bomb", GameVar.t_SelectedGirl.FindChild("socks").position);
		SoundManager.GetInstance.PlaySound("wear");

		if(!GameVar.t_SelectedGirl.FindChild("socks").gameObject.activeSelf) {
			GameVar.t_SelectedGirl.FindChild("socks").gameObject.SetActive(true);
		}
		
		t = Resources.Load("Socks/9-leg_1_" + i) as Texture;
		GameVar.t_SelectedGirl.FindChild("socks").renderer.materials[0].mainTexture = t;
		
		// Updating the widget here keeps the list correct without waiting for the next OnEnable.
		// For an item already owned, it repeats the state OnEnable already set.
		top01_item[i - 1].transform.FindChild("pre_button").gameObject.SetActive(false);
		top01_item[i - 1].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";

		// SaveLastWear reads the name back from the material, so it has to come after the texture
		// assignment above.
		SaveLastWear();
	}
	
	/// <summary>
	/// Row 2 version of Wear_Item01. Only the resource prefix "Socks/9-leg_2_" and the top02_item
	/// array differ.
	/// </summary>
	void Wear_Item02(int i) {
		EffectLoader.GetInstance.SpawnEffect("change_bomb", GameVar.t_SelectedGirl.FindChild("socks").position);
		SoundManager.GetInstance.PlaySound("wear");

		if(!GameVar.t_SelectedGirl.FindChild("socks").gameObject.activeSelf) {
			GameVar.t_SelectedGirl.FindChild("socks").gameObject.SetActive(true);
		}

		t = Resources.Load("Socks/9-leg_2_" + i) as Texture;
		GameVar.t_SelectedGirl.FindChild("socks").renderer.materials[0].mainTexture = t;

		top02_item[i - 1].transform.FindChild("pre_button").gameObject.SetActive(false);
		top02_item[i - 1].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";

		SaveLastWear();
	}
	
	/// <summary>
	/// Row 3 version. It loads "Socks/9-leg_3_" + i and marks top03_item[i - 1]. Example: item 5
	/// records "9-leg_3_5" as the last worn name.
	/// </summary>
	void Wear_Item03(int i) {
		EffectLoader.GetInstance.SpawnEffect("change_bomb", GameVar.t_SelectedGirl.FindChild("socks").position);
		SoundManager.GetInstance.PlaySound("wear");

		if(!GameVar.t_SelectedGirl.FindChild("socks").gameObject.activeSelf) {
			GameVar.t_SelectedGirl.FindChild("socks").gameObject.SetActive(true);
		}
		
		t = Resources.Load("Socks/9-leg_3_" + i) as Texture;
		GameVar.t_SelectedGirl.FindChild("socks").renderer.materials[0].mainTexture = t;

		top03_item[i - 1].transform.FindChild("pre_button").gameObject.SetActive(false);
		top03_item[i - 1].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";

		SaveLastWear();
	}
	
	/// <summary>
	/// Row 4 version. It loads "Socks/9-leg_4_" + i and marks top04_item[i - 1].
	/// </summary>
	void Wear_Item04(int i) {
		EffectLoader.GetInstance.SpawnEffect("change_bomb", GameVar.t_SelectedGirl.FindChild("socks").position);
		SoundManager.GetInstance.PlaySound("wear");

		if(!GameVar.t_SelectedGirl.FindChild("socks").gameObject.activeSelf) {
			GameVar.t_SelectedGirl.FindChild("socks").gameObject.SetActive(true);
		}
			
		t = Resources.Load("Socks/9-leg_4_" + i) as Texture;
		GameVar.t_SelectedGirl.FindChild("socks").renderer.materials[0].mainTexture = t;

		top04_item[i - 1].transform.FindChild("pre_button").gameObject.SetActive(false);
		top04_item[i - 1].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";

		SaveLastWear();
	}
	
	/// <summary>
	/// Row 5 version. It loads "Socks/9-leg_5_" + i and marks top05_item[i - 1]. i must be 1 to 10,
	/// because it indexes the widget array directly.
	/// </summary>
	void Wear_Item05(int i) {
		EffectLoader.GetInstance.SpawnEffect("change_bomb", GameVar.t_SelectedGirl.FindChild("socks").position);
		SoundManager.GetInstance.PlaySound("wear");

		if(!GameVar.t_SelectedGirl.FindChild("socks").gameObject.activeSelf) {
			GameVar.t_SelectedGirl.FindChild("socks").gameObject.SetActive(true);
		}
			
		t = Resources.Load("Socks/9-leg_5_" + i) as Texture;
		GameVar.t_SelectedGirl.FindChild("socks").renderer.materials[0].mainTexture = t;

		top05_item[i - 1].transform.FindChild("pre_button").gameObject.SetActive(false);
		top05_item[i - 1].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";

		SaveLastWear();
	}
	
	/// <summary>
	/// Row 6 version. It loads "Socks/9-leg_6_" + i and marks top06_item[i - 1].
	/// </summary>
	void Wear_Item06(int i) {
		EffectLoader.GetInstance.SpawnEffect("change_bomb", GameVar.t_SelectedGirl.FindChild("socks").position);
		SoundManager.GetInstance.PlaySound("wear");

		if(!GameVar.t_SelectedGirl.FindChild("socks").gameObject.activeSelf) {
			GameVar.t_SelectedGirl.FindChild("socks").gameObject.SetActive(true);
		}
		
		t = Resources.Load("Socks/9-leg_6_" + i) as Texture;
		GameVar.t_SelectedGirl.FindChild("socks").renderer.materials[0].mainTexture = t;

		top06_item[i - 1].transform.FindChild("pre_button").gameObject.SetActive(false);
		top06_item[i - 1].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";

		SaveLastWear();
	}
	
	/// <summary>
	/// Row 7 version. It loads "Socks/9-leg_7_" + i and marks top07_item[i - 1].
	/// </summary>
	void Wear_Item07(int i) {
		EffectLoader.GetInstance.SpawnEffect("change_bomb", GameVar.t_SelectedGirl.FindChild("socks").position);
		SoundManager.GetInstance.PlaySound("wear");

		if(!GameVar.t_SelectedGirl.FindChild("socks").gameObject.activeSelf) {
			GameVar.t_SelectedGirl.FindChild("socks").gameObject.SetActive(true);
		}

		t = Resources.Load("Socks/9-leg_7_" + i) as Texture;
		GameVar.t_SelectedGirl.FindChild("socks").renderer.materials[0].mainTexture = t;

		top07_item[i - 1].transform.FindChild("pre_button").gameObject.SetActive(false);
		top07_item[i - 1].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";

		SaveLastWear();
	}
	
	/// <summary>
	/// Row 8 version. It loads "Socks/9-leg_8_" + i and marks top08_item[i - 1].
	/// </summary>
	void Wear_Item08(int i) {
		EffectLoader.GetInstance.SpawnEffect("change_bomb", GameVar.t_SelectedGirl.FindChild("socks").position);
		SoundManager.GetInstance.PlaySound("wear");

		if(!GameVar.t_SelectedGirl.FindChild("socks").gameObject.activeSelf) {
			GameVar.t_SelectedGirl.FindChild("socks").gameObject.SetActive(true);
		}

		t = Resources.Load("Socks/9-leg_8_" + i) as Texture;
		GameVar.t_SelectedGirl.FindChild("socks").renderer.materials[0].mainTexture = t;

		top08_item[i - 1].transform.FindChild("pre_button").gameObject.SetActive(false);
		top08_item[i - 1].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";

		SaveLastWear();
	}
	
	/// <summary>
	/// Row 9 version. It loads "Socks/9-leg_9_" + i and marks top09_item[i - 1].
	/// </summary>
	void Wear_Item09(int i) {
		EffectLoader.GetInstance.SpawnEffect("change_bomb", GameVar.t_SelectedGirl.FindChild("socks").position);
		SoundManager.GetInstance.PlaySound("wear");

		if(!GameVar.t_SelectedGirl.FindChild("socks").gameObject.activeSelf) {
			GameVar.t_SelectedGirl.FindChild("socks").gameObject.SetActive(true);
		}

		t = Resources.Load("Socks/9-leg_9_" + i) as Texture;
		GameVar.t_SelectedGirl.FindChild("socks").renderer.materials[0].mainTexture = t;

		top09_item[i - 1].transform.FindChild("pre_button").gameObject.SetActive(false);
		top09_item[i - 1].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";

		SaveLastWear();
	}
	
	/// <summary>
	/// Row 10 version. Its path carries the two-digit row number, "Socks/9-leg_10_" + i, and it
	/// marks top10_item[i - 1].
	/// </summary>
	void Wear_Item10(int i) {
		EffectLoader.GetInstance.SpawnEffect("change_bomb", GameVar.t_SelectedGirl.FindChild("socks").position);
		SoundManager.GetInstance.PlaySound("wear");

		if(!GameVar.t_SelectedGirl.FindChild("socks").gameObject.activeSelf) {
			GameVar.t_SelectedGirl.FindChild("socks").gameObject.SetActive(true);
		}

		t = Resources.Load("Socks/9-leg_10_" + i) as Texture;
		GameVar.t_SelectedGirl.FindChild("socks").renderer.materials[0].mainTexture = t;

		top10_item[i - 1].transform.FindChild("pre_button").gameObject.SetActive(false);
		top10_item[i - 1].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";

		SaveLastWear();
	}
	
	/// <summary>
	/// Shows s in the message popup with the "not_money" sound for every refusal in this class:
	/// inactive character, running try-on or too little money. If the popup is already active, both
	/// the sound and the new text are skipped.
	/// </summary>
	void Alert(string s) {
		if(!MomentMessagePopObj.activeSelf) {
			SoundManager.GetInstance.PlaySound("not_money");
			MomentMessagePopObj.SetActive(true);
			MomentMessagePopObj.SendMessage("SetText", s);
		}
	}

	/// <summary>
	/// Marks the pending item as owned in the selected character's table. sort is 1-based, so sort
	/// - 1 is the table row. Example: sort 3 and item_no 5 set [2, 4].
	/// </summary>
	void SaveData() {
		// With a character name outside the five, no table changes.
		if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_front")) {
			GameVar.GIRL_FRONT_SOCKS_ITEM[(sort - 1), item_no - 1] = 1;
		}else if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_right01")) {
			GameVar.GIRL_RIGHT01_SOCKS_ITEM[(sort - 1), item_no - 1] = 1;
		}else if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_right02")) {
			GameVar.GIRL_RIGHT02_SOCKS_ITEM[(sort - 1), item_no - 1] = 1;
		}else if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_left01")) {
			GameVar.GIRL_LEFT01_SOCKS_ITEM[(sort - 1), item_no - 1] = 1;
		}else if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_left02")) {
			GameVar.GIRL_LEFT02_SOCKS_ITEM[(sort - 1), item_no - 1] = 1;
		}
	}

	/// <summary>
	/// Stores the texture name now on the slot in the selected character's last-wear field. Unity
	/// names a loaded texture after its asset, so row 4, item 3 stores "9-leg_4_3". For a name
	/// outside the five, no field changes.
	/// </summary>
	void SaveLastWear() {
		if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_front")) {
			GameVar.GIRL_FRONT_LAST_WEAR_SOCKS_NAME = GameVar.t_SelectedGirl.FindChild("socks").renderer.materials[0].mainTexture.name;
		}else if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_right01")) {
			GameVar.GIRL_RIGHT01_LAST_WEAR_SOCKS_NAME = GameVar.t_SelectedGirl.FindChild("socks").renderer.materials[0].mainTexture.name;
		}else if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_right02")) {
			GameVar.GIRL_RIGHT02_LAST_WEAR_SOCKS_NAME = GameVar.t_SelectedGirl.FindChild("socks").renderer.materials[0].mainTexture.name;
		}else if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_left01")) {
			GameVar.GIRL_LEFT01_LAST_WEAR_SOCKS_NAME = GameVar.t_SelectedGirl.FindChild("socks").renderer.materials[0].mainTexture.name;
		}else if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_left02")) {
			GameVar.GIRL_LEFT02_LAST_WEAR_SOCKS_NAME = GameVar.t_SelectedGirl.FindChild("socks").renderer.materials[0].mainTexture.name;
		}
	}
	
	/// <summary>
	/// Ends a try-on after three seconds. WaitForSeconds counts scaled game time, so a time scale
	/// of zero keeps the try-on open.
	/// </summary>
	IEnumerator TimeToPreWear() {
		yield return new WaitForSeconds(3.0f);

		// The flag is cleared before the restore, so buy and try-on presses work again even if the
		// restore below loads nothing.
		GameVar.ING_PRE = false;
		// BE_SOCKS records whether the socks object was already visible when the try-on began. If
		// it was not, the object is simply hidden again.
		if(!BE_SOCKS) {
			GameVar.t_SelectedGirl.FindChild("socks").gameObject.SetActive(false);
		}else {
			// The name "Non" is loaded from the Resources root. Any other recorded name, such as
			// "9-leg_6_2", loads from the Socks folder as "Socks/9-leg_6_2".
			if(current_socks_name.Equals("Non")) {
				t = Resources.Load("Non") as Texture;
			}else {
				t = Resources.Load("Socks/" + current_socks_name) as Texture;
			}
			GameVar.t_SelectedGirl.FindChild("socks").renderer.materials[0].mainTexture = t;
		}
	}
	
	/// <summary>
	/// If the panel closes while a try-on is running, this performs the restore TimeToPreWear would
	/// have done. Deactivating the GameObject stops that coroutine, so in that case this is the
	/// only restore.
	/// </summary>
	void OnDisable() {
		// With no try-on running, closing the panel leaves the worn socks as they are.
		if(GameVar.ING_PRE) {
			GameVar.ING_PRE = false;
			
			// Same two cases as TimeToPreWear, decided by the BE_SOCKS value the try-on press
			// recorded.
			if(!BE_SOCKS) {
				GameVar.t_SelectedGirl.FindChild("socks").gameObject.SetActive(false);
			}else {
				if(current_socks_name.Equals("Non")) {
					t = Resources.Load("Non") as Texture;
				}else {
					t = Resources.Load("Socks/" + current_socks_name) as Texture;
				}
				GameVar.t_SelectedGirl.FindChild("socks").renderer.materials[0].mainTexture = t;
			}
		}
	}
}
