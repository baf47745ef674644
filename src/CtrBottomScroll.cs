/*
 * Runs a shop list of bottom clothing for the selected character pose: ten categories of ten items
 * each, and each item row has a price label, a try-on button and a buy button. Start fills the
 * price labels once. OnEnable resets every row, then marks as owned each item whose cell in the
 * current pose's GameVar ownership table is 1. A buy button either wears an owned item at once or
 * opens SelectPop and records the pending purchase in sort and item_no; yes() then charges
 * GameVar.Money, wears the item and stores ownership through SaveData. A try-on button swaps the
 * texture for three seconds under the shared GameVar.ING_PRE flag. TimeToPreWear, or OnDisable if
 * the shop closes first, then puts back the earlier bottom using BE_BOTTOM and
 * current_bottom_name.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

/// <summary>
/// Every per-item lookup goes through child names under each row object: price_txt, pre_button and
/// buy_button/txt. Every row object assigned in the inspector needs those children. The pose is
/// always identified by the exact game object name of GameVar.t_SelectedGirl, and the five names in
/// the chains below are the only ones this class acts on.
/// </summary>
public class CtrBottomScroll : MonoBehaviour {

	/// <summary>
	/// Scratch texture shared by the try-on, wear and restore paths. Each path loads into it right
	/// before assigning it to the bottom's first material, so no path depends on a value another
	/// path left behind.
	/// </summary>
	Texture t;
	/// <summary>
	/// Whether the bottom object was visible when the current try-on began. TimeToPreWear and
	/// OnDisable read it to choose between hiding the bottom again and restoring its earlier
	/// texture.
	/// </summary>
	bool BE_BOTTOM;

	/// <summary>
	/// Confirmation popup for purchases. The buy methods activate it and send it SetHost and
	/// SetText before the player answers.
	/// </summary>
	public GameObject SelectPop;
	/// <summary>
	/// Short message popup used by Alert. While it is active, further alerts are dropped.
	/// </summary>
	public GameObject MomentMessagePopObj;
	/// <summary>
	/// Texture name of the bottom worn before a try-on. Each pre_topNN_btn captures it only when
	/// the bottom is active. The restore loads Bottom/ plus this name, or the root resource Non
	/// when the name equals Non.
	/// </summary>
	string current_bottom_name = string.Empty;
	/// <summary>
	/// Category of the pending purchase, 1 to 10, written by the topNN_btn methods just before
	/// SelectPop opens. yes() uses it to pick the price array, and SaveData uses sort-1 as the
	/// first index of the ownership table.
	/// </summary>
	int sort = 1;
	/// <summary>
	/// Row of the pending purchase. The topNN_btn methods write it, and yes() and SaveData read it.
	/// </summary>
	int item_no = 1;

	/// <summary>
	/// Prices per category, ten entries each, indexed by item number minus 1. Category 1 shows as
	/// 1조 through Literal: 1000000000000 has 13 digits, so the twelve lower digits are cut and the
	/// one leading digit remains.
	/// </summary>
	long[] top01_price = { 1000000000000L, 1000000000000L, 1000000000000L, 1000000000000L, 1000000000000L, 1000000000000L, 1000000000000L, 1000000000000L, 1000000000000L, 1000000000000L };
	/// <summary>
	/// 30000000 has eight digits and passes only the five-digit test in Literal, so four digits are
	/// cut and it shows as 3000만.
	/// </summary>
	long[] top02_price = { 30000000, 30000000, 30000000, 30000000, 30000000, 30000000, 30000000, 30000000, 30000000, 30000000 };
	/// <summary>
	/// Same 13-digit amount as category 1, shown as 1조.
	/// </summary>
	long[] top03_price = { 1000000000000L, 1000000000000L, 1000000000000L, 1000000000000L, 1000000000000L, 1000000000000L, 1000000000000L, 1000000000000L, 1000000000000L, 1000000000000L };
	long[] top04_price = { 1000000000000L, 1000000000000L, 1000000000000L, 1000000000000L, 1000000000000L, 1000000000000L, 1000000000000L, 1000000000000L, 1000000000000L, 1000000000000L };
	/// <summary>
	/// 100000000 has nine digits, so Literal's nine-digit test overrides the five-digit one and
	/// leaves 1억.
	/// </summary>
	long[] top05_price = { 100000000, 100000000, 100000000, 100000000, 100000000, 100000000, 100000000, 100000000, 100000000, 100000000 };
	/// <summary>
	/// 50000000 has eight digits and shows as 5000만.
	/// </summary>
	long[] top06_price = { 50000000, 50000000, 50000000, 50000000, 50000000, 50000000, 50000000, 50000000, 50000000, 50000000 };
	/// <summary>
	/// 80000000 has eight digits and shows as 8000만.
	/// </summary>
	long[] top07_price = { 80000000, 80000000, 80000000, 80000000, 80000000, 80000000, 80000000, 80000000, 80000000, 80000000 };
	/// <summary>
	/// 20000000 has eight digits and shows as 2000만.
	/// </summary>
	long[] top08_price = { 20000000, 20000000, 20000000, 20000000, 20000000, 20000000, 20000000, 20000000, 20000000, 20000000 };
	long[] top09_price = { 50000000, 50000000, 50000000, 50000000, 50000000, 50000000, 50000000, 50000000, 50000000, 50000000 };
	long[] top10_price = { 30000000, 30000000, 30000000, 30000000, 30000000, 30000000, 30000000, 30000000, 30000000, 30000000 };

	/// <summary>
	/// Row objects per category, filled in the inspector. Start and OnEnable walk all ten slots,
	/// and Wear_ItemNN indexes slot i-1 for the 1-based item i, so every slot must hold a row.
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

	// Use this for initialization
	void Start () {
		// Price labels are written once here rather than in OnEnable, because nothing in this
		// class changes the price arrays after initialization.
		for (int i = 0; i < 10; i++)
		{
			// Item 1 of category 1 reads top01_price[0]. The label gets Literal's short form, not
			// the full amount.
			top01_item[i].transform.FindChild("price_txt").GetComponent<Text>().text = Literal(top01_price[i]);
		}
		for (int i = 0; i < 10; i++)
		{
			top02_item[i].transform.FindChild("price_txt").GetComponent<Text>().text = Literal(top02_price[i]);
		}
		for (int i = 0; i < 10; i++)
		{
			top03_item[i].transform.FindChild("price_txt").GetComponent<Text>().text = Literal(top03_price[i]);
		}
		for (int i = 0; i < 10; i++)
		{
			top04_item[i].transform.FindChild("price_txt").GetComponent<Text>().text = Literal(top04_price[i]);
		}
		for (int i = 0; i < 10; i++)
		{
			top05_item[i].transform.FindChild("price_txt").GetComponent<Text>().text = Literal(top05_price[i]);
		}
		for (int i = 0; i < 10; i++)
		{
			top06_item[i].transform.FindChild("price_txt").GetComponent<Text>().text = Literal(top06_price[i]);
		}
		for (int i = 0; i < 10; i++)
		{
			top07_item[i].transform.FindChild("price_txt").GetComponent<Text>().text = Literal(top07_price[i]);
		}
		for (int i = 0; i < 10; i++)
		{
			top08_item[i].transform.FindChild("price_txt").GetComponent<Text>().text = Literal(top08_price[i]);
		}
		for (int i = 0; i < 10; i++)
		{
			top09_item[i].transform.FindChild("price_txt").GetComponent<Text>().text = Literal(top09_price[i]);
		}
		for (int i = 0; i < 10; i++)
		{
			// The tenth category uses the same price_txt child and the same Literal rules as the
			// other nine.
			top10_item[i].transform.FindChild("price_txt").GetComponent<Text>().text = Literal(top10_price[i]);
		}

		// On the first activation Unity runs OnEnable before Start, so this value replaces the
		// empty name OnEnable just set. The selected pose must have a bottom child whose first
		// material carries a texture.
		current_bottom_name = GameVar.t_SelectedGirl.FindChild("bottom").renderer.materials[0].mainTexture.name;
	}

	/// <summary>
	/// Shortens an amount to its leading digits plus one Korean unit suffix by cutting whole groups
	/// of four digits. Each later test overrides the earlier result, so the largest unit that fits
	/// wins: 30000000 passes one test and gives 3000만, while 1000000000000 passes three and ends as
	/// 1조. Lower digits are dropped, not rounded, so 123456789 gives 1억. Fewer than five digits
	/// pass no test and leave the result empty.
	/// </summary>
	string Literal(long m)
	{
		string literal = string.Empty;
		
		// The ## format writes no leading zeros and nothing at all for 0, so its length is the
		// digit count of a positive amount. Five to eight digits keep one to four leading digits
		// before 만.
		if (m.ToString("##").Length >= 5)
			literal = m.ToString("##").Substring(0, m.ToString("##").Length - 4) + "만";
		
		// Nine or more digits replace the 만 form; 1234567890 keeps 12 and shows 12억.
		if (m.ToString("##").Length >= 9)
			literal = m.ToString("##").Substring(0, m.ToString("##").Length - 8) + "억";
		
		// Thirteen or more digits replace the 억 form, so 1000000000000 becomes 1조 rather than
		// 10000억.
		if (m.ToString("##").Length >= 13)
			literal = m.ToString("##").Substring(0, m.ToString("##").Length - 12) + "조";
		
		// Reached only with 17 or more digits. A long holds at most 19 digits, so this form keeps
		// one to three leading digits.
		if (m.ToString("##").Length >= 17)
			literal = m.ToString("##").Substring(0, m.ToString("##").Length - 16) + "경";

		return literal;
	}

	/// <summary>
	/// Rebuilds the list each time the shop opens. It clears the try-on state, resets all rows to
	/// purchasable, and then marks the rows owned in the current pose's table, so the list always
	/// matches whichever pose is selected at open time.
	/// </summary>
	void OnEnable()
	{
		// No try-on runs at open time. A try-on cut short by closing the shop was already undone
		// in OnDisable, so both flags can start cleared.
		BE_BOTTOM = false;
		GameVar.ING_PRE = false;
		// Cleared so that a name captured in an earlier session is not restored. The next try-on
		// captures a fresh name if the bottom is visible then.
		current_bottom_name = string.Empty;

		// All hundred rows are reset first, so a row owned in a previously shown pose does not
		// keep its owned look when this pose does not own it.
		for (int i = 0; i < 10; i++)
		{
			top01_item[i].transform.FindChild("pre_button").gameObject.SetActive(true);
			// The buy label goes back to 구매 here, and only owned rows are switched to 내것 below.
			top01_item[i].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "구매";
		}
		for (int i = 0; i < 10; i++)
		{
			top02_item[i].transform.FindChild("pre_button").gameObject.SetActive(true);
			top02_item[i].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "구매";
		}
		for (int i = 0; i < 10; i++)
		{
			top03_item[i].transform.FindChild("pre_button").gameObject.SetActive(true);
			top03_item[i].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "구매";
		}
		for (int i = 0; i < 10; i++)
		{
			top04_item[i].transform.FindChild("pre_button").gameObject.SetActive(true);
			top04_item[i].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "구매";
		}
		for (int i = 0; i < 10; i++)
		{
			top05_item[i].transform.FindChild("pre_button").gameObject.SetActive(true);
			top05_item[i].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "구매";
		}
		for (int i = 0; i < 10; i++)
		{
			top06_item[i].transform.FindChild("pre_button").gameObject.SetActive(true);
			top06_item[i].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "구매";
		}
		for (int i = 0; i < 10; i++)
		{
			top07_item[i].transform.FindChild("pre_button").gameObject.SetActive(true);
			top07_item[i].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "구매";
		}
		for (int i = 0; i < 10; i++)
		{
			top08_item[i].transform.FindChild("pre_button").gameObject.SetActive(true);
			top08_item[i].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "구매";
		}
		for (int i = 0; i < 10; i++)
		{
			top09_item[i].transform.FindChild("pre_button").gameObject.SetActive(true);
			top09_item[i].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "구매";
		}
		for (int i = 0; i < 10; i++)
		{
			top10_item[i].transform.FindChild("pre_button").gameObject.SetActive(true);
			top10_item[i].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "구매";
		}

		// The selected pose is matched by exact object name. Any name other than these five leaves
		// every row in the purchasable state just set.
		if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_front"))
		{
			// i walks the categories, which are the table rows, and j walks the items, which are
			// the columns. For example, cell [4,2] set to 1 marks item 3 of category 5 as owned.
			for (int i = 0; i < 10; i++)
			{
				for (int j = 0; j < 10; j++)
				{
					// Only the value 1 counts as owned. Any other value leaves the row
					// purchasable.
					if (GameVar.GIRL_FRONT_BOTTOM_ITEM[i, j] == 1)
					{
						// Maps the table row to the matching item array. An owned row loses its
						// try-on button, and its buy label reads 내것.
						switch (i)
						{
							case 0:
								top01_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
								top01_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
								break;
							case 1:
								top02_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
								top02_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
								break;
							case 2:
								top03_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
								top03_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
								break;
							case 3:
								top04_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
								top04_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
								break;
							case 4:
								top05_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
								top05_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
								break;
							case 5:
								top06_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
								top06_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
								break;
							case 6:
								top07_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
								top07_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
								break;
							case 7:
								top08_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
								top08_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
								break;
							case 8:
								top09_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
								top09_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
								break;
							case 9:
								top10_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
								top10_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
								break;
						}
					}
				}
			}
		}
		else if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_right01"))
		{
			// Same marking for the Rana_right01 pose, read from that pose's own table, because
			// ownership is stored per pose.
			for (int i = 0; i < 10; i++)
			{
				for (int j = 0; j < 10; j++)
				{
					if (GameVar.GIRL_RIGHT01_BOTTOM_ITEM[i, j] == 1)
					{
						switch (i)
						{
							case 0:
								top01_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
								top01_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
								break;
							case 1:
								top02_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
								top02_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
								break;
							case 2:
								top03_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
								top03_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
								break;
							case 3:
								top04_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
								top04_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
								break;
							case 4:
								top05_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
								top05_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
								break;
							case 5:
								top06_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
								top06_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
								break;
							case 6:
								top07_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
								top07_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
								break;
							case 7:
								top08_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
								top08_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
								break;
							case 8:
								top09_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
								top09_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
								break;
							case 9:
								top10_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
								top10_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
								break;
						}
					}
				}
			}
		}
		else if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_right02"))
		{
			// Same marking for the Rana_right02 pose from its own table.
			for (int i = 0; i < 10; i++)
			{
				for (int j = 0; j < 10; j++)
				{
					if (GameVar.GIRL_RIGHT02_BOTTOM_ITEM[i, j] == 1)
					{
						switch (i)
						{
							case 0:
								top01_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
								top01_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
								break;
							case 1:
								top02_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
								top02_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
								break;
							case 2:
								top03_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
								top03_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
								break;
							case 3:
								top04_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
								top04_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
								break;
							case 4:
								top05_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
								top05_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
								break;
							case 5:
								top06_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
								top06_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
								break;
							case 6:
								top07_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
								top07_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
								break;
							case 7:
								top08_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
								top08_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
								break;
							case 8:
								top09_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
								top09_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
								break;
							case 9:
								top10_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
								top10_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
								break;
						}
					}
				}
			}
		}
		else if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_left01"))
		{
			// Same marking for the Rana_left01 pose from its own table.
			for (int i = 0; i < 10; i++)
			{
				for (int j = 0; j < 10; j++)
				{
					if (GameVar.GIRL_LEFT01_BOTTOM_ITEM[i, j] == 1)
					{
						switch (i)
						{
							case 0:
								top01_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
								top01_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
								break;
							case 1:
								top02_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
								top02_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
								break;
							case 2:
								top03_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
								top03_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
								break;
							case 3:
								top04_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
								top04_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
								break;
							case 4:
								top05_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
								top05_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
								break;
							case 5:
								top06_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
								top06_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
								break;
							case 6:
								top07_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
								top07_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
								break;
							case 7:
								top08_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
								top08_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
								break;
							case 8:
								top09_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
								top09_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
								break;
							case 9:
								top10_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
								top10_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
								break;
						}
					}
				}
			}
		}
		else if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_left02"))
		{
			// Same marking for the Rana_left02 pose from its own table.
			for (int i = 0; i < 10; i++)
			{
				for (int j = 0; j < 10; j++)
				{
					if (GameVar.GIRL_LEFT02_BOTTOM_ITEM[i, j] == 1)
					{
						switch (i)
						{
							case 0:
								top01_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
								top01_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
								break;
							case 1:
								top02_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
								top02_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
								break;
							case 2:
								top03_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
								top03_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
								break;
							case 3:
								top04_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
								top04_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
								break;
							case 4:
								top05_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
								top05_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
								break;
							case 5:
								top06_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
								top06_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
								break;
							case 6:
								top07_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
								top07_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
								break;
							case 7:
								top08_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
								top08_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
								break;
							case 8:
								top09_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
								top09_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
								break;
							case 9:
								top10_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
								top10_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
								break;
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// Handles the buy button of category 1 item i, where i is 1-based from 1 to 10. An owned item
	/// is worn at once with no charge. Otherwise the confirmation popup opens and the pending
	/// purchase is stored. While a try-on runs, only an alert is shown.
	/// </summary>
	public void top01_btn(int i)
	{
		// Blocked during a try-on. Otherwise TimeToPreWear would later overwrite the texture just
		// worn with the one it saved before the preview.
		if (!GameVar.ING_PRE)
		{
			SoundManager.GetInstance.PlaySound("button");

			if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_front"))
			{
				// Reads row 0, column i-1 of this pose's table; with i=3 the cell [0,2] decides
				// between wearing and buying.
				if (GameVar.GIRL_FRONT_BOTTOM_ITEM[0, i - 1] == 1)
					Wear_Item01(i);
				else
				{
					// The popup opens before sort and item_no are written. Nothing else runs
					// between these lines, so the values are in place before any answer can
					// arrive.
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrBottomScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
					// sort and item_no must be set on this path, because yes() uses them to choose
					// the price array and the row, and SaveData uses them to choose the table
					// cell.
					sort = 1;
					this.item_no = i;
				}
			}
			else if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_right01"))
			{
				// Same owned test against the Rana_right01 table, which can differ from the front
				// pose's table for the same item.
				if (GameVar.GIRL_RIGHT01_BOTTOM_ITEM[0, i - 1] == 1)
					Wear_Item01(i);
				else
				{
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrBottomScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
					sort = 1;
					this.item_no = i;
				}
			}
			else if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_right02"))
			{
				// Same owned test against the Rana_right02 table.
				if (GameVar.GIRL_RIGHT02_BOTTOM_ITEM[0, i - 1] == 1)
					Wear_Item01(i);
				else
				{
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrBottomScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
					sort = 1;
					this.item_no = i;
				}
			}
			else if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_left01"))
			{
				// Same owned test against the Rana_left01 table.
				if (GameVar.GIRL_LEFT01_BOTTOM_ITEM[0, i - 1] == 1)
					Wear_Item01(i);
				else
				{
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrBottomScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
					sort = 1;
					this.item_no = i;
				}
			}
			else if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_left02"))
			{
				// Same owned test against the Rana_left02 table. If the pose name matches none of
				// the five, the button only plays its sound.
				if (GameVar.GIRL_LEFT02_BOTTOM_ITEM[0, i - 1] == 1)
					Wear_Item01(i);
				else
				{
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrBottomScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
					sort = 1;
					this.item_no = i;
				}
			}
		}
		else
		{
			// Buying and wearing are refused while a try-on is in progress.
			Alert("입어보는 중입니다.");
		}
	}

	/// <summary>
	/// Previews category 1 item i for three seconds. It works whether or not the item is owned,
	/// because it never touches the ownership tables or SaveLastWear.
	/// </summary>
	public void pre_top01_btn(int i)
	{
		if (!GameVar.ING_PRE)
		{
			// Set before anything else, so that every buy and try-on button refuses input until
			// TimeToPreWear or OnDisable clears it. This keeps BE_BOTTOM and current_bottom_name
			// from being overwritten by a second try-on.
			GameVar.ING_PRE = true;
			SoundManager.GetInstance.PlaySound("wear");

			// A hidden bottom is shown for the preview, and BE_BOTTOM=false tells the restore to
			// hide it again. For a visible bottom, its texture name is saved so the restore can
			// load it back.
			if (!GameVar.t_SelectedGirl.FindChild("bottom").gameObject.activeSelf)
			{
				BE_BOTTOM = false;
				GameVar.t_SelectedGirl.FindChild("bottom").gameObject.SetActive(true);
			}
			else
			{
				BE_BOTTOM = true;
				current_bottom_name = GameVar.t_SelectedGirl.FindChild("bottom").renderer.materials[0].mainTexture.name;
			}

			// Textures follow Bottom/6_clothes_bottom_<category>_<item>; here item 4 loads
			// Bottom/6_clothes_bottom_1_4.
			t = Resources.Load("Bottom/6_clothes_bottom_1_" + i) as Texture;
			GameVar.t_SelectedGirl.FindChild("bottom").renderer.materials[0].mainTexture = t;
			// The coroutine runs on this component, so deactivating the shop stops it. OnDisable
			// performs the restore in that case.
			StartCoroutine(TimeToPreWear());
		}
		else
		{
			Alert("입어보는 중입니다.");
		}
	}

	/// <summary>
	/// Category 2 form of top01_btn. It uses row 1 of the pose tables, sort 2, a price of 30000000
	/// for each item, and Wear_Item02 for owned items.
	/// </summary>
	public void top02_btn(int i)
	{
		if (!GameVar.ING_PRE)
		{
			SoundManager.GetInstance.PlaySound("button");

			if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_front"))
			{
				// With i=10 this reads cell [1,9], the last column of the second row.
				if (GameVar.GIRL_FRONT_BOTTOM_ITEM[1, i - 1] == 1)
					Wear_Item02(i);
				else
				{
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrBottomScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
					// sort 2 makes yes() read top02_price and SaveData write row 1.
					sort = 2;
					this.item_no = i;
				}
			}
			else if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_right01"))
			{
				if (GameVar.GIRL_RIGHT01_BOTTOM_ITEM[1, i - 1] == 1)
					Wear_Item02(i);
				else
				{
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrBottomScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
					sort = 2;
					this.item_no = i;
				}
			}
			else if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_right02"))
			{
				if (GameVar.GIRL_RIGHT02_BOTTOM_ITEM[1, i - 1] == 1)
					Wear_Item02(i);
				else
				{
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrBottomScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
					sort = 2;
					this.item_no = i;
				}
			}
			else if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_left01"))
			{
				if (GameVar.GIRL_LEFT01_BOTTOM_ITEM[1, i - 1] == 1)
					Wear_Item02(i);
				else
				{
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrBottomScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
					sort = 2;
					this.item_no = i;
				}
			}
			else if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_left02"))
			{
				if (GameVar.GIRL_LEFT02_BOTTOM_ITEM[1, i - 1] == 1)
					Wear_Item02(i);
				else
				{
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrBottomScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
					sort = 2;
					this.item_no = i;
				}
			}
		}
		else
		{
			// The alert goes through Alert, so it is skipped if the message popup is already
			// showing.
			Alert("입어보는 중입니다.");
		}
	}

	/// <summary>
	/// Category 2 try-on. It follows the same flow as pre_top01_btn and loads
	/// Bottom/6_clothes_bottom_2_i.
	/// </summary>
	public void pre_top02_btn(int i)
	{
		if (!GameVar.ING_PRE)
		{
			GameVar.ING_PRE = true;
			SoundManager.GetInstance.PlaySound("wear");

			if (!GameVar.t_SelectedGirl.FindChild("bottom").gameObject.activeSelf)
			{
				BE_BOTTOM = false;
				GameVar.t_SelectedGirl.FindChild("bottom").gameObject.SetActive(true);
			}
			else
			{
				BE_BOTTOM = true;
				// Captured only on this branch, so after a try-on that starts from a hidden bottom
				// the name keeps its earlier value but goes unused, because BE_BOTTOM is false.
				current_bottom_name = GameVar.t_SelectedGirl.FindChild("bottom").renderer.materials[0].mainTexture.name;
			}

			t = Resources.Load("Bottom/6_clothes_bottom_2_" + i) as Texture;
			GameVar.t_SelectedGirl.FindChild("bottom").renderer.materials[0].mainTexture = t;
			StartCoroutine(TimeToPreWear());
		}
		else
		{
			Alert("입어보는 중입니다.");
		}
	}

	/// <summary>
	/// Category 3 form of top01_btn. It uses row 2 of the pose tables, sort 3, a price of
	/// 1000000000000 for each item, and Wear_Item03 for owned items.
	/// </summary>
	public void top03_btn(int i)
	{
		if (!GameVar.ING_PRE)
		{
			SoundManager.GetInstance.PlaySound("button");

			if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_front"))
			{
				if (GameVar.GIRL_FRONT_BOTTOM_ITEM[2, i - 1] == 1)
					Wear_Item03(i);
				else
				{
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrBottomScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
					// sort 3 makes yes() read top03_price and SaveData write row 2.
					sort = 3;
					this.item_no = i;
				}
			}
			else if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_right01"))
			{
				if (GameVar.GIRL_RIGHT01_BOTTOM_ITEM[2, i - 1] == 1)
					Wear_Item03(i);
				else
				{
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrBottomScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
					sort = 3;
					this.item_no = i;
				}
			}
			else if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_right02"))
			{
				if (GameVar.GIRL_RIGHT02_BOTTOM_ITEM[2, i - 1] == 1)
					Wear_Item03(i);
				else
				{
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrBottomScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
					sort = 3;
					this.item_no = i;
				}
			}
			else if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_left01"))
			{
				if (GameVar.GIRL_LEFT01_BOTTOM_ITEM[2, i - 1] == 1)
					Wear_Item03(i);
				else
				{
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrBottomScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
					sort = 3;
					this.item_no = i;
				}
			}
			else if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_left02"))
			{
				if (GameVar.GIRL_LEFT02_BOTTOM_ITEM[2, i - 1] == 1)
					Wear_Item03(i);
				else
				{
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrBottomScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
					sort = 3;
					this.item_no = i;
				}
			}
		}
		else
		{
			Alert("입어보는 중입니다.");
		}
	}

	/// <summary>
	/// Category 3 try-on; it loads Bottom/6_clothes_bottom_3_i, so item 7 is
	/// Bottom/6_clothes_bottom_3_7.
	/// </summary>
	public void pre_top03_btn(int i)
	{
		if (!GameVar.ING_PRE)
		{
			GameVar.ING_PRE = true;
			SoundManager.GetInstance.PlaySound("wear");

			if (!GameVar.t_SelectedGirl.FindChild("bottom").gameObject.activeSelf)
			{
				BE_BOTTOM = false;
				GameVar.t_SelectedGirl.FindChild("bottom").gameObject.SetActive(true);
			}
			else
			{
				BE_BOTTOM = true;
				current_bottom_name = GameVar.t_SelectedGirl.FindChild("bottom").renderer.materials[0].mainTexture.name;
			}

			t = Resources.Load("Bottom/6_clothes_bottom_3_" + i) as Texture;
			GameVar.t_SelectedGirl.FindChild("bottom").renderer.materials[0].mainTexture = t;
			StartCoroutine(TimeToPreWear());
		}
		else
		{
			Alert("입어보는 중입니다.");
		}
	}

	/// <summary>
	/// Category 4 form of top01_btn. It uses row 3 of the pose tables, sort 4, a price of
	/// 1000000000000 for each item, and Wear_Item04 for owned items.
	/// </summary>
	public void top04_btn(int i)
	{
		if (!GameVar.ING_PRE)
		{
			SoundManager.GetInstance.PlaySound("button");

			if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_front"))
			{
				if (GameVar.GIRL_FRONT_BOTTOM_ITEM[3, i - 1] == 1)
					Wear_Item04(i);
				else
				{
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrBottomScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
					// sort 4 makes yes() read top04_price and SaveData write row 3.
					sort = 4;
					this.item_no = i;
				}
			}
			else if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_right01"))
			{
				if (GameVar.GIRL_RIGHT01_BOTTOM_ITEM[3, i - 1] == 1)
					Wear_Item04(i);
				else
				{
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrBottomScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
					sort = 4;
					this.item_no = i;
				}
			}
			else if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_right02"))
			{
				if (GameVar.GIRL_RIGHT02_BOTTOM_ITEM[3, i - 1] == 1)
					Wear_Item04(i);
				else
				{
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrBottomScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
					sort = 4;
					this.item_no = i;
				}
			}
			else if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_left01"))
			{
				if (GameVar.GIRL_LEFT01_BOTTOM_ITEM[3, i - 1] == 1)
					Wear_Item04(i);
				else
				{
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrBottomScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
					sort = 4;
					this.item_no = i;
				}
			}
			else if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_left02"))
			{
				if (GameVar.GIRL_LEFT02_BOTTOM_ITEM[3, i - 1] == 1)
					Wear_Item04(i);
				else
				{
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrBottomScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
					sort = 4;
					this.item_no = i;
				}
			}
		}
		else
		{
			Alert("입어보는 중입니다.");
		}
	}

	/// <summary>
	/// Category 4 try-on; it loads Bottom/6_clothes_bottom_4_i.
	/// </summary>
	public void pre_top04_btn(int i)
	{
		if (!GameVar.ING_PRE)
		{
			GameVar.ING_PRE = true;
			SoundManager.GetInstance.PlaySound("wear");

			if (!GameVar.t_SelectedGirl.FindChild("bottom").gameObject.activeSelf)
			{
				BE_BOTTOM = false;
				GameVar.t_SelectedGirl.FindChild("bottom").gameObject.SetActive(true);
			}
			else
			{
				BE_BOTTOM = true;
				current_bottom_name = GameVar.t_SelectedGirl.FindChild("bottom").renderer.materials[0].mainTexture.name;
			}

			t = Resources.Load("Bottom/6_clothes_bottom_4_" + i) as Texture;
			GameVar.t_SelectedGirl.FindChild("bottom").renderer.materials[0].mainTexture = t;
			StartCoroutine(TimeToPreWear());
		}
		else
		{
			Alert("입어보는 중입니다.");
		}
	}

	/// <summary>
	/// Category 5 form of top01_btn. It uses row 4 of the pose tables, sort 5, a price of 100000000
	/// for each item, and Wear_Item05 for owned items.
	/// </summary>
	public void top05_btn(int i)
	{
		if (!GameVar.ING_PRE)
		{
			SoundManager.GetInstance.PlaySound("button");

			if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_front"))
			{
				if (GameVar.GIRL_FRONT_BOTTOM_ITEM[4, i - 1] == 1)
					Wear_Item05(i);
				else
				{
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrBottomScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
					// sort 5 makes yes() read top05_price and SaveData write row 4.
					sort = 5;
					this.item_no = i;
				}
			}
			else if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_right01"))
			{
				if (GameVar.GIRL_RIGHT01_BOTTOM_ITEM[4, i - 1] == 1)
					Wear_Item05(i);
				else
				{
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrBottomScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
					sort = 5;
					this.item_no = i;
				}
			}
			else if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_right02"))
			{
				if (GameVar.GIRL_RIGHT02_BOTTOM_ITEM[4, i - 1] == 1)
					Wear_Item05(i);
				else
				{
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrBottomScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
					sort = 5;
					this.item_no = i;
				}
			}
			else if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_left01"))
			{
				if (GameVar.GIRL_LEFT01_BOTTOM_ITEM[4, i - 1] == 1)
					Wear_Item05(i);
				else
				{
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrBottomScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
					sort = 5;
					this.item_no = i;
				}
			}
			else if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_left02"))
			{
				if (GameVar.GIRL_LEFT02_BOTTOM_ITEM[4, i - 1] == 1)
					Wear_Item05(i);
				else
				{
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrBottomScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
					sort = 5;
					this.item_no = i;
				}
			}
		}
		else
		{
			Alert("입어보는 중입니다.");
		}
	}

	/// <summary>
	/// Category 5 try-on; it loads Bottom/6_clothes_bottom_5_i.
	/// </summary>
	public void pre_top05_btn(int i)
	{
		if (!GameVar.ING_PRE)
		{
			GameVar.ING_PRE = true;
			SoundManager.GetInstance.PlaySound("wear");

			if (!GameVar.t_SelectedGirl.FindChild("bottom").gameObject.activeSelf)
			{
				BE_BOTTOM = false;
				GameVar.t_SelectedGirl.FindChild("bottom").gameObject.SetActive(true);
			}
			else
			{
				BE_BOTTOM = true;
				current_bottom_name = GameVar.t_SelectedGirl.FindChild("bottom").renderer.materials[0].mainTexture.name;
			}

			t = Resources.Load("Bottom/6_clothes_bottom_5_" + i) as Texture;
			GameVar.t_SelectedGirl.FindChild("bottom").renderer.materials[0].mainTexture = t;
			StartCoroutine(TimeToPreWear());
		}
		else
		{
			Alert("입어보는 중입니다.");
		}
	}

	/// <summary>
	/// Category 6 form of top01_btn. It uses row 5 of the pose tables, sort 6, a price of 50000000
	/// for each item, and Wear_Item06 for owned items.
	/// </summary>
	public void top06_btn(int i)
	{
		if (!GameVar.ING_PRE)
		{
			SoundManager.GetInstance.PlaySound("button");

			if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_front"))
			{
				if (GameVar.GIRL_FRONT_BOTTOM_ITEM[5, i - 1] == 1)
					Wear_Item06(i);
				else
				{
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrBottomScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
					// sort 6 makes yes() read top06_price and SaveData write row 5.
					sort = 6;
					this.item_no = i;
				}
			}
			else if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_right01"))
			{
				if (GameVar.GIRL_RIGHT01_BOTTOM_ITEM[5, i - 1] == 1)
					Wear_Item06(i);
				else
				{
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrBottomScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
					sort = 6;
					this.item_no = i;
				}
			}
			else if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_right02"))
			{
				if (GameVar.GIRL_RIGHT02_BOTTOM_ITEM[5, i - 1] == 1)
					Wear_Item06(i);
				else
				{
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrBottomScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
					sort = 6;
					this.item_no = i;
				}
			}
			else if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_left01"))
			{
				if (GameVar.GIRL_LEFT01_BOTTOM_ITEM[5, i - 1] == 1)
					Wear_Item06(i);
				else
				{
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrBottomScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
					sort = 6;
					this.item_no = i;
				}
			}
			else if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_left02"))
			{
				if (GameVar.GIRL_LEFT02_BOTTOM_ITEM[5, i - 1] == 1)
					Wear_Item06(i);
				else
				{
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrBottomScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
					sort = 6;
					this.item_no = i;
				}
			}
		}
		else
		{
			Alert("입어보는 중입니다.");
		}
	}

	/// <summary>
	/// Category 6 try-on; it loads Bottom/6_clothes_bottom_6_i.
	/// </summary>
	public void pre_top06_btn(int i)
	{
		if (!GameVar.ING_PRE)
		{
			GameVar.ING_PRE = true;
			SoundManager.GetInstance.PlaySound("wear");

			if (!GameVar.t_SelectedGirl.FindChild("bottom").gameObject.activeSelf)
			{
				BE_BOTTOM = false;
				GameVar.t_SelectedGirl.FindChild("bottom").gameObject.SetActive(true);
			}
			else
			{
				BE_BOTTOM = true;
				current_bottom_name = GameVar.t_SelectedGirl.FindChild("bottom").renderer.materials[0].mainTexture.name;
			}

			t = Resources.Load("Bottom/6_clothes_bottom_6_" + i) as Texture;
			GameVar.t_SelectedGirl.FindChild("bottom").renderer.materials[0].mainTexture = t;
			StartCoroutine(TimeToPreWear());
		}
		else
		{
			Alert("입어보는 중입니다.");
		}
	}

	/// <summary>
	/// Category 7 form of top01_btn. It uses row 6 of the pose tables, sort 7, a price of 80000000
	/// for each item, and Wear_Item07 for owned items.
	/// </summary>
	public void top07_btn(int i)
	{
		if (!GameVar.ING_PRE)
		{
			SoundManager.GetInstance.PlaySound("button");

			if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_front"))
			{
				if (GameVar.GIRL_FRONT_BOTTOM_ITEM[6, i - 1] == 1)
					Wear_Item07(i);
				else
				{
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrBottomScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
					// sort 7 makes yes() read top07_price and SaveData write row 6.
					sort = 7;
					this.item_no = i;
				}
			}
			else if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_right01"))
			{
				if (GameVar.GIRL_RIGHT01_BOTTOM_ITEM[6, i - 1] == 1)
					Wear_Item07(i);
				else
				{
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrBottomScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
					sort = 7;
					this.item_no = i;
				}
			}
			else if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_right02"))
			{
				if (GameVar.GIRL_RIGHT02_BOTTOM_ITEM[6, i - 1] == 1)
					Wear_Item07(i);
				else
				{
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrBottomScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
					sort = 7;
					this.item_no = i;
				}
			}
			else if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_left01"))
			{
				if (GameVar.GIRL_LEFT01_BOTTOM_ITEM[6, i - 1] == 1)
					Wear_Item07(i);
				else
				{
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrBottomScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
					sort = 7;
					this.item_no = i;
				}
			}
			else if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_left02"))
			{
				if (GameVar.GIRL_LEFT02_BOTTOM_ITEM[6, i - 1] == 1)
					Wear_Item07(i);
				else
				{
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrBottomScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
					sort = 7;
					this.item_no = i;
				}
			}
		}
		else
		{
			Alert("입어보는 중입니다.");
		}
	}

	/// <summary>
	/// Category 7 try-on; it loads Bottom/6_clothes_bottom_7_i.
	/// </summary>
	public void pre_top07_btn(int i)
	{
		if (!GameVar.ING_PRE)
		{
			GameVar.ING_PRE = true;
			SoundManager.GetInstance.PlaySound("wear");

			if (!GameVar.t_SelectedGirl.FindChild("bottom").gameObject.activeSelf)
			{
				BE_BOTTOM = false;
				GameVar.t_SelectedGirl.FindChild("bottom").gameObject.SetActive(true);
			}
			else
			{
				BE_BOTTOM = true;
				current_bottom_name = GameVar.t_SelectedGirl.FindChild("bottom").renderer.materials[0].mainTexture.name;
			}

			t = Resources.Load("Bottom/6_clothes_bottom_7_" + i) as Texture;
			GameVar.t_SelectedGirl.FindChild("bottom").renderer.materials[0].mainTexture = t;
			StartCoroutine(TimeToPreWear());
		}
		else
		{
			Alert("입어보는 중입니다.");
		}
	}

	/// <summary>
	/// Category 8 form of top01_btn. It uses row 7 of the pose tables, sort 8, a price of 20000000
	/// for each item, and Wear_Item08 for owned items.
	/// </summary>
	public void top08_btn(int i)
	{
		if (!GameVar.ING_PRE)
		{
			SoundManager.GetInstance.PlaySound("button");

			if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_front"))
			{
				if (GameVar.GIRL_FRONT_BOTTOM_ITEM[7, i - 1] == 1)
					Wear_Item08(i);
				else
				{
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrBottomScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
					// sort 8 makes yes() read top08_price and SaveData write row 7.
					sort = 8;
					this.item_no = i;
				}
			}
			else if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_right01"))
			{
				if (GameVar.GIRL_RIGHT01_BOTTOM_ITEM[7, i - 1] == 1)
					Wear_Item08(i);
				else
				{
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrBottomScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
					sort = 8;
					this.item_no = i;
				}
			}
			else if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_right02"))
			{
				if (GameVar.GIRL_RIGHT02_BOTTOM_ITEM[7, i - 1] == 1)
					Wear_Item08(i);
				else
				{
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrBottomScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
					sort = 8;
					this.item_no = i;
				}
			}
			else if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_left01"))
			{
				if (GameVar.GIRL_LEFT01_BOTTOM_ITEM[7, i - 1] == 1)
					Wear_Item08(i);
				else
				{
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrBottomScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
					sort = 8;
					this.item_no = i;
				}
			}
			else if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_left02"))
			{
				if (GameVar.GIRL_LEFT02_BOTTOM_ITEM[7, i - 1] == 1)
					Wear_Item08(i);
				else
				{
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrBottomScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
					sort = 8;
					this.item_no = i;
				}
			}
		}
		else
		{
			Alert("입어보는 중입니다.");
		}
	}

	/// <summary>
	/// Category 8 try-on; it loads Bottom/6_clothes_bottom_8_i.
	/// </summary>
	public void pre_top08_btn(int i)
	{
		if (!GameVar.ING_PRE)
		{
			GameVar.ING_PRE = true;
			SoundManager.GetInstance.PlaySound("wear");

			if (!GameVar.t_SelectedGirl.FindChild("bottom").gameObject.activeSelf)
			{
				BE_BOTTOM = false;
				GameVar.t_SelectedGirl.FindChild("bottom").gameObject.SetActive(true);
			}
			else
			{
				BE_BOTTOM = true;
				current_bottom_name = GameVar.t_SelectedGirl.FindChild("bottom").renderer.materials[0].mainTexture.name;
			}

			t = Resources.Load("Bottom/6_clothes_bottom_8_" + i) as Texture;
			GameVar.t_SelectedGirl.FindChild("bottom").renderer.materials[0].mainTexture = t;
			StartCoroutine(TimeToPreWear());
		}
		else
		{
			Alert("입어보는 중입니다.");
		}
	}

	/// <summary>
	/// Category 9 form of top01_btn. It uses row 8 of the pose tables, sort 9, a price of 50000000
	/// for each item, and Wear_Item09 for owned items.
	/// </summary>
	public void top09_btn(int i)
	{
		if (!GameVar.ING_PRE)
		{
			SoundManager.GetInstance.PlaySound("button");

			if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_front"))
			{
				if (GameVar.GIRL_FRONT_BOTTOM_ITEM[8, i - 1] == 1)
					Wear_Item09(i);
				else
				{
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrBottomScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
					// sort 9 makes yes() read top09_price and SaveData write row 8.
					sort = 9;
					this.item_no = i;
				}
			}
			else if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_right01"))
			{
				if (GameVar.GIRL_RIGHT01_BOTTOM_ITEM[8, i - 1] == 1)
					Wear_Item09(i);
				else
				{
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrBottomScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
					sort = 9;
					this.item_no = i;
				}
			}
			else if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_right02"))
			{
				if (GameVar.GIRL_RIGHT02_BOTTOM_ITEM[8, i - 1] == 1)
					Wear_Item09(i);
				else
				{
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrBottomScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
					sort = 9;
					this.item_no = i;
				}
			}
			else if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_left01"))
			{
				if (GameVar.GIRL_LEFT01_BOTTOM_ITEM[8, i - 1] == 1)
					Wear_Item09(i);
				else
				{
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrBottomScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
					sort = 9;
					this.item_no = i;
				}
			}
			else if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_left02"))
			{
				if (GameVar.GIRL_LEFT02_BOTTOM_ITEM[8, i - 1] == 1)
					Wear_Item09(i);
				else
				{
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrBottomScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
					sort = 9;
					this.item_no = i;
				}
			}
		}
		else
		{
			Alert("입어보는 중입니다.");
		}
	}

	/// <summary>
	/// Category 9 try-on; it loads Bottom/6_clothes_bottom_9_i.
	/// </summary>
	public void pre_top09_btn(int i)
	{
		if (!GameVar.ING_PRE)
		{
			GameVar.ING_PRE = true;
			SoundManager.GetInstance.PlaySound("wear");

			if (!GameVar.t_SelectedGirl.FindChild("bottom").gameObject.activeSelf)
			{
				BE_BOTTOM = false;
				GameVar.t_SelectedGirl.FindChild("bottom").gameObject.SetActive(true);
			}
			else
			{
				BE_BOTTOM = true;
				current_bottom_name = GameVar.t_SelectedGirl.FindChild("bottom").renderer.materials[0].mainTexture.name;
			}
			
			t = Resources.Load("Bottom/6_clothes_bottom_9_" + i) as Texture;
			GameVar.t_SelectedGirl.FindChild("bottom").renderer.materials[0].mainTexture = t;
			StartCoroutine(TimeToPreWear());
		}
		else
		{
			Alert("입어보는 중입니다.");
		}
	}

	/// <summary>
	/// Category 10 form of top01_btn. It uses row 9, the last row of the pose tables, sort 10, a
	/// price of 30000000 for each item, and Wear_Item10 for owned items.
	/// </summary>
	public void top10_btn(int i)
	{
		if (!GameVar.ING_PRE)
		{
			SoundManager.GetInstance.PlaySound("button");

			if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_front"))
			{
				if (GameVar.GIRL_FRONT_BOTTOM_ITEM[9, i - 1] == 1)
					Wear_Item10(i);
				else
				{
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrBottomScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
					// sort 10 makes yes() read top10_price and SaveData write row 9.
					sort = 10;
					this.item_no = i;
				}
			}
			else if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_right01"))
			{
				if (GameVar.GIRL_RIGHT01_BOTTOM_ITEM[9, i - 1] == 1)
					Wear_Item10(i);
				else
				{
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrBottomScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
					sort = 10;
					this.item_no = i;
				}
			}
			else if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_right02"))
			{
				if (GameVar.GIRL_RIGHT02_BOTTOM_ITEM[9, i - 1] == 1)
					Wear_Item10(i);
				else
				{
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrBottomScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
					sort = 10;
					this.item_no = i;
				}
			}
			else if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_left01"))
			{
				if (GameVar.GIRL_LEFT01_BOTTOM_ITEM[9, i - 1] == 1)
					Wear_Item10(i);
				else
				{
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrBottomScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
					sort = 10;
					this.item_no = i;
				}
			}
			else if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_left02"))
			{
				if (GameVar.GIRL_LEFT02_BOTTOM_ITEM[9, i - 1] == 1)
					Wear_Item10(i);
				else
				{
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrBottomScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
					sort = 10;
					this.item_no = i;
				}
			}
		}
		else
		{
			Alert("입어보는 중입니다.");
		}
	}

	/// <summary>
	/// Category 10 try-on. The category number is written without padding, so item 2 loads
	/// Bottom/6_clothes_bottom_10_2.
	/// </summary>
	public void pre_top10_btn(int i)
	{
		if (!GameVar.ING_PRE)
		{
			GameVar.ING_PRE = true;
			SoundManager.GetInstance.PlaySound("wear");

			if (!GameVar.t_SelectedGirl.FindChild("bottom").gameObject.activeSelf)
			{
				BE_BOTTOM = false;
				GameVar.t_SelectedGirl.FindChild("bottom").gameObject.SetActive(true);
			}
			else
			{
				BE_BOTTOM = true;
				current_bottom_name = GameVar.t_SelectedGirl.FindChild("bottom").renderer.materials[0].mainTexture.name;
			}

			t = Resources.Load("Bottom/6_clothes_bottom_10_" + i) as Texture;
			GameVar.t_SelectedGirl.FindChild("bottom").renderer.materials[0].mainTexture = t;
			StartCoroutine(TimeToPreWear());
		}
		else
		{
			Alert("입어보는 중입니다.");
		}
	}

	/// <summary>
	/// Called when the purchase is confirmed, using the category in sort and the row in item_no. If money
	/// is enough, the price is deducted, the item is worn and ownership is saved. Otherwise an
	/// alert is shown and nothing changes. A balance exactly equal to the price is enough.
	/// </summary>
	public void yes()
	{
		// The chain covers sort 1 to 10, and any other value does nothing. Example: with Money
		// 100000000, sort 5 and item_no 2, the price top05_price[1] is 100000000, the test passes
		// at equality, and Money drops to 0.
		if (sort == 1)
		{
			// item_no must be 1 to 10 here, since each price array holds ten entries read at
			// item_no-1.
			if (GameVar.Money >= top01_price[item_no - 1])
			{
				GameVar.Money -= top01_price[item_no - 1];
				// Wear_Item01 also switches the list row to owned and records the last-worn
				// texture, so the UI and last-wear state change before SaveData writes the
				// ownership table.
				Wear_Item01(item_no);
				// SaveData uses the fields sort and item_no, not a parameter. They must not change
				// between the popup opening and this call.
				SaveData();
			}
			else
			{
				// Shown through Alert. Money, sort and item_no all stay unchanged, so the same
				// item can be confirmed again later.
				Alert("돈이 없는데?? 너에겐 사치야..");
			}
		}
		else if (sort == 2)
		{
			// Category 2 costs 30000000, so a balance of exactly 30000000 buys it and leaves 0.
			if (GameVar.Money >= top02_price[item_no - 1])
			{
				GameVar.Money -= top02_price[item_no - 1];
				Wear_Item02(item_no);
				SaveData();
			}
			else
			{
				Alert("돈이 없는데?? 너에겐 사치야..");
			}
		}
		else if (sort == 3)
		{
			// Category 3 needs at least 1000000000000, which is why Money is compared as a long.
			if (GameVar.Money >= top03_price[item_no - 1])
			{
				GameVar.Money -= top03_price[item_no - 1];
				Wear_Item03(item_no);
				SaveData();
			}
			else
			{
				Alert("돈이 없는데?? 너에겐 사치야..");
			}
		}
		else if (sort == 4)
		{
			if (GameVar.Money >= top04_price[item_no - 1])
			{
				GameVar.Money -= top04_price[item_no - 1];
				Wear_Item04(item_no);
				SaveData();
			}
			else
			{
				Alert("돈이 없는데?? 너에겐 사치야..");
			}
		}
		else if (sort == 5)
		{
			// Category 5 costs 100000000; a balance of 99999999 fails by one and only shows the
			// alert.
			if (GameVar.Money >= top05_price[item_no - 1])
			{
				GameVar.Money -= top05_price[item_no - 1];
				Wear_Item05(item_no);
				SaveData();
			}
			else
			{
				Alert("돈이 없는데?? 너에겐 사치야..");
			}
		}
		else if (sort == 6)
		{
			if (GameVar.Money >= top06_price[item_no - 1])
			{
				GameVar.Money -= top06_price[item_no - 1];
				Wear_Item06(item_no);
				SaveData();
			}
			else
			{
				Alert("돈이 없는데?? 너에겐 사치야..");
			}
		}
		else if (sort == 7)
		{
			if (GameVar.Money >= top07_price[item_no - 1])
			{
				GameVar.Money -= top07_price[item_no - 1];
				Wear_Item07(item_no);
				SaveData();
			}
			else
			{
				Alert("돈이 없는데?? 너에겐 사치야..");
			}
		}
		else if (sort == 8)
		{
			// Category 8 costs 20000000, the lowest price in this list.
			if (GameVar.Money >= top08_price[item_no - 1])
			{
				GameVar.Money -= top08_price[item_no - 1];
				Wear_Item08(item_no);
				SaveData();
			}
			else
			{
				Alert("돈이 없는데?? 너에겐 사치야..");
			}
		}
		else if (sort == 9)
		{
			if (GameVar.Money >= top09_price[item_no - 1])
			{
				GameVar.Money -= top09_price[item_no - 1];
				Wear_Item09(item_no);
				SaveData();
			}
			else
			{
				Alert("돈이 없는데?? 너에겐 사치야..");
			}
		}
		else if (sort == 10)
		{
			// Category 10 costs 30000000, the same as category 2.
			if (GameVar.Money >= top10_price[item_no - 1])
			{
				GameVar.Money -= top10_price[item_no - 1];
				Wear_Item10(item_no);
				SaveData();
			}
			else
			{
				Alert("돈이 없는데?? 너에겐 사치야..");
			}
		}
	}

	/// <summary>
	/// Declining needs no undo. The buy buttons change only sort and item_no before the popup
	/// opens, and the next buy button overwrites both.
	/// </summary>
	public void no()
	{

	}

	/// <summary>
	/// Puts category 1 item i on the selected pose with no charge and no ownership check. It is
	/// reached only from top01_btn for an owned item and from yes() after payment. It makes the
	/// bottom visible, hides bikini, shows top, loads the texture, marks the list row owned and
	/// records the last-worn state.
	/// </summary>
	void Wear_Item01(int i)
	{
		// The effect spawns at the bottom's current position before anything is toggled.
		EffectLoader.GetInstance.SpawnEffect("change_bomb", GameVar.t_SelectedGirl.FindChild("bottom").position);
		SoundManager.GetInstance.PlaySound("wear");
		
		// A bottom hidden before wearing is shown, so the new texture is visible.
		if (!GameVar.t_SelectedGirl.FindChild("bottom").gameObject.activeSelf)
		{
			GameVar.t_SelectedGirl.FindChild("bottom").gameObject.SetActive(true);
		}
		
		// Wearing a bottom always switches the outfit away from bikini: bikini is hidden and top
		// is shown, whatever their state was before.
		GameVar.t_SelectedGirl.FindChild("bikini").gameObject.SetActive(false);
		GameVar.t_SelectedGirl.FindChild("top").gameObject.SetActive(true);
		
		// Loads from the same path pattern as the try-on, so the worn look matches the preview.
		t = Resources.Load("Bottom/6_clothes_bottom_1_" + i) as Texture;
		GameVar.t_SelectedGirl.FindChild("bottom").renderer.materials[0].mainTexture = t;
		
		// i-1 turns the 1-based item into the array slot; i=10 touches top01_item[9].
		top01_item[i - 1].transform.FindChild("pre_button").gameObject.SetActive(false);
		top01_item[i - 1].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";

		// Must run after the texture assignment above, because SaveLastWear reads the name of the
		// texture now on the bottom.
		SaveLastWear();
	}

	/// <summary>
	/// Category 2 form of Wear_Item01, with texture Bottom/6_clothes_bottom_2_i and row
	/// top02_item[i-1].
	/// </summary>
	void Wear_Item02(int i)
	{
		EffectLoader.GetInstance.SpawnEffect("change_bomb", GameVar.t_SelectedGirl.FindChild("bottom").position);
		SoundManager.GetInstance.PlaySound("wear");
		
		if (!GameVar.t_SelectedGirl.FindChild("bottom").gameObject.activeSelf)
		{
			GameVar.t_SelectedGirl.FindChild("bottom").gameObject.SetActive(true);
		}
		
		GameVar.t_SelectedGirl.FindChild("bikini").gameObject.SetActive(false);
		GameVar.t_SelectedGirl.FindChild("top").gameObject.SetActive(true);
		
		t = Resources.Load("Bottom/6_clothes_bottom_2_" + i) as Texture;
		GameVar.t_SelectedGirl.FindChild("bottom").renderer.materials[0].mainTexture = t;

		top02_item[i - 1].transform.FindChild("pre_button").gameObject.SetActive(false);
		top02_item[i - 1].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";

		SaveLastWear();
	}

	/// <summary>
	/// Category 3 form of Wear_Item01, with texture Bottom/6_clothes_bottom_3_i and row
	/// top03_item[i-1].
	/// </summary>
	void Wear_Item03(int i)
	{
		EffectLoader.GetInstance.SpawnEffect("change_bomb", GameVar.t_SelectedGirl.FindChild("bottom").position);
		SoundManager.GetInstance.PlaySound("wear");
		
		if (!GameVar.t_SelectedGirl.FindChild("bottom").gameObject.activeSelf)
		{
			GameVar.t_SelectedGirl.FindChild("bottom").gameObject.SetActive(true);
		}
		
		GameVar.t_SelectedGirl.FindChild("bikini").gameObject.SetActive(false);
		GameVar.t_SelectedGirl.FindChild("top").gameObject.SetActive(true);
		
		t = Resources.Load("Bottom/6_clothes_bottom_3_" + i) as Texture;
		GameVar.t_SelectedGirl.FindChild("bottom").renderer.materials[0].mainTexture = t;

		top03_item[i - 1].transform.FindChild("pre_button").gameObject.SetActive(false);
		top03_item[i - 1].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";

		SaveLastWear();
	}

	/// <summary>
	/// Category 4 form of Wear_Item01, with texture Bottom/6_clothes_bottom_4_i and row
	/// top04_item[i-1].
	/// </summary>
	void Wear_Item04(int i)
	{
		EffectLoader.GetInstance.SpawnEffect("change_bomb", GameVar.t_SelectedGirl.FindChild("bottom").position);
		SoundManager.GetInstance.PlaySound("wear");
		
		if (!GameVar.t_SelectedGirl.FindChild("bottom").gameObject.activeSelf)
		{
			GameVar.t_SelectedGirl.FindChild("bottom").gameObject.SetActive(true);
		}
		
		GameVar.t_SelectedGirl.FindChild("bikini").gameObject.SetActive(false);
		GameVar.t_SelectedGirl.FindChild("top").gameObject.SetActive(true);
		
		t = Resources.Load("Bottom/6_clothes_bottom_4_" + i) as Texture;
		GameVar.t_SelectedGirl.FindChild("bottom").renderer.materials[0].mainTexture = t;

		top04_item[i - 1].transform.FindChild("pre_button").gameObject.SetActive(false);
		top04_item[i - 1].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";

		SaveLastWear();
	}

	/// <summary>
	/// Category 5 form of Wear_Item01, with texture Bottom/6_clothes_bottom_5_i and row
	/// top05_item[i-1].
	/// </summary>
	void Wear_Item05(int i)
	{
		EffectLoader.GetInstance.SpawnEffect("change_bomb", GameVar.t_SelectedGirl.FindChild("bottom").position);
		SoundManager.GetInstance.PlaySound("wear");
		
		if (!GameVar.t_SelectedGirl.FindChild("bottom").gameObject.activeSelf)
		{
			GameVar.t_SelectedGirl.FindChild("bottom").gameObject.SetActive(true);
		}
		
		GameVar.t_SelectedGirl.FindChild("bikini").gameObject.SetActive(false);
		GameVar.t_SelectedGirl.FindChild("top").gameObject.SetActive(true);
		
		t = Resources.Load("Bottom/6_clothes_bottom_5_" + i) as Texture;
		GameVar.t_SelectedGirl.FindChild("bottom").renderer.materials[0].mainTexture = t;

		top05_item[i - 1].transform.FindChild("pre_button").gameObject.SetActive(false);
		top05_item[i - 1].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";

		SaveLastWear();
	}

	/// <summary>
	/// Category 6 form of Wear_Item01, with texture Bottom/6_clothes_bottom_6_i and row
	/// top06_item[i-1].
	/// </summary>
	void Wear_Item06(int i)
	{
		EffectLoader.GetInstance.SpawnEffect("change_bomb", GameVar.t_SelectedGirl.FindChild("bottom").position);
		SoundManager.GetInstance.PlaySound("wear");
		
		if (!GameVar.t_SelectedGirl.FindChild("bottom").gameObject.activeSelf)
		{
			GameVar.t_SelectedGirl.FindChild("bottom").gameObject.SetActive(true);
		}
		
		GameVar.t_SelectedGirl.FindChild("bikini").gameObject.SetActive(false);
		GameVar.t_SelectedGirl.FindChild("top").gameObject.SetActive(true);
		
		t = Resources.Load("Bottom/6_clothes_bottom_6_" + i) as Texture;
		GameVar.t_SelectedGirl.FindChild("bottom").renderer.materials[0].mainTexture = t;

		top06_item[i - 1].transform.FindChild("pre_button").gameObject.SetActive(false);
		top06_item[i - 1].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";

		SaveLastWear();
	}

	/// <summary>
	/// Category 7 form of Wear_Item01, with texture Bottom/6_clothes_bottom_7_i and row
	/// top07_item[i-1].
	/// </summary>
	void Wear_Item07(int i)
	{
		EffectLoader.GetInstance.SpawnEffect("change_bomb", GameVar.t_SelectedGirl.FindChild("bottom").position);
		SoundManager.GetInstance.PlaySound("wear");
		
		if (!GameVar.t_SelectedGirl.FindChild("bottom").gameObject.activeSelf)
		{
			GameVar.t_SelectedGirl.FindChild("bottom").gameObject.SetActive(true);
		}
		
		GameVar.t_SelectedGirl.FindChild("bikini").gameObject.SetActive(false);
		GameVar.t_SelectedGirl.FindChild("top").gameObject.SetActive(true);
		
		t = Resources.Load("Bottom/6_clothes_bottom_7_" + i) as Texture;
		GameVar.t_SelectedGirl.FindChild("bottom").renderer.materials[0].mainTexture = t;

		top07_item[i - 1].transform.FindChild("pre_button").gameObject.SetActive(false);
		top07_item[i - 1].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";

		SaveLastWear();
	}

	/// <summary>
	/// Category 8 form of Wear_Item01, with texture Bottom/6_clothes_bottom_8_i and row
	/// top08_item[i-1].
	/// </summary>
	void Wear_Item08(int i)
	{
		EffectLoader.GetInstance.SpawnEffect("change_bomb", GameVar.t_SelectedGirl.FindChild("bottom").position);
		SoundManager.GetInstance.PlaySound("wear");
		
		if (!GameVar.t_SelectedGirl.FindChild("bottom").gameObject.activeSelf)
		{
			GameVar.t_SelectedGirl.FindChild("bottom").gameObject.SetActive(true);
		}
		
		GameVar.t_SelectedGirl.FindChild("bikini").gameObject.SetActive(false);
		GameVar.t_SelectedGirl.FindChild("top").gameObject.SetActive(true);
		
		t = Resources.Load("Bottom/6_clothes_bottom_8_" + i) as Texture;
		GameVar.t_SelectedGirl.FindChild("bottom").renderer.materials[0].mainTexture = t;

		top08_item[i - 1].transform.FindChild("pre_button").gameObject.SetActive(false);
		top08_item[i -1].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";

		SaveLastWear();
	}

	/// <summary>
	/// Category 9 form of Wear_Item01, with texture Bottom/6_clothes_bottom_9_i and row
	/// top09_item[i-1].
	/// </summary>
	void Wear_Item09(int i)
	{
		EffectLoader.GetInstance.SpawnEffect("change_bomb", GameVar.t_SelectedGirl.FindChild("bottom").position);
		SoundManager.GetInstance.PlaySound("wear");
		
		if (!GameVar.t_SelectedGirl.FindChild("bottom").gameObject.activeSelf)
		{
			GameVar.t_SelectedGirl.FindChild("bottom").gameObject.SetActive(true);
		}
		
		GameVar.t_SelectedGirl.FindChild("bikini").gameObject.SetActive(false);
		GameVar.t_SelectedGirl.FindChild("top").gameObject.SetActive(true);
		
		t = Resources.Load("Bottom/6_clothes_bottom_9_" + i) as Texture;
		GameVar.t_SelectedGirl.FindChild("bottom").renderer.materials[0].mainTexture = t;

		top09_item[i - 1].transform.FindChild("pre_button").gameObject.SetActive(false);
		top09_item[i - 1].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";

		SaveLastWear();
	}

	/// <summary>
	/// Category 10 form of Wear_Item01, with texture Bottom/6_clothes_bottom_10_i and row
	/// top10_item[i-1].
	/// </summary>
	void Wear_Item10(int i)
	{
		EffectLoader.GetInstance.SpawnEffect("change_bomb", GameVar.t_SelectedGirl.FindChild("bottom").position);
		SoundManager.GetInstance.PlaySound("wear");
		
		if (!GameVar.t_SelectedGirl.FindChild("bottom").gameObject.activeSelf)
		{
			GameVar.t_SelectedGirl.FindChild("bottom").gameObject.SetActive(true);
		}
		
		GameVar.t_SelectedGirl.FindChild("bikini").gameObject.SetActive(false);
		GameVar.t_SelectedGirl.FindChild("top").gameObject.SetActive(true);
		
		t = Resources.Load("Bottom/6_clothes_bottom_10_" + i) as Texture;
		GameVar.t_SelectedGirl.FindChild("bottom").renderer.materials[0].mainTexture = t;

		top10_item[i - 1].transform.FindChild("pre_button").gameObject.SetActive(false);
		top10_item[i - 1].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";

		// As in every wear method, the last-wear record comes last, after the texture and the row
		// label are set.
		SaveLastWear();
	}

	/// <summary>
	/// Shows a passing message unless the message popup is already open. In that case the new text
	/// is dropped and does not replace the shown one. The not_money sound plays for every alert
	/// that is shown, including the try-on-in-progress message.
	/// </summary>
	void Alert(string s)
	{
		if (!MomentMessagePopObj.activeSelf)
		{
			SoundManager.GetInstance.PlaySound("not_money");
			// The popup is activated before SetText is sent, so the text arrives on a shown popup.
			MomentMessagePopObj.SetActive(true);
			MomentMessagePopObj.SendMessage("SetText", s);
		}
	}

	/// <summary>
	/// Marks [sort-1, item_no-1] as owned in the table of the current pose. Ownership is per pose, so
	/// buying in one pose does not unlock the item in the others.
	/// </summary>
	void SaveData()
	{
		// Uses the same five-way pose match as OnEnable; an unmatched pose name records nothing.
		if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_front"))
		{
			// With sort 3 and item_no 7 this sets cell [2,6], the same cell OnEnable and top03_btn
			// read for that item.
			GameVar.GIRL_FRONT_BOTTOM_ITEM[sort - 1, item_no - 1] = 1;
		}
		else if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_right01"))
		{
			GameVar.GIRL_RIGHT01_BOTTOM_ITEM[sort - 1, item_no - 1] = 1;
		}
		else if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_right02"))
		{
			GameVar.GIRL_RIGHT02_BOTTOM_ITEM[sort - 1, item_no - 1] = 1;
		}
		else if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_left01"))
		{
			GameVar.GIRL_LEFT01_BOTTOM_ITEM[sort - 1, item_no - 1] = 1;
		}
		else if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_left02"))
		{
			GameVar.GIRL_LEFT02_BOTTOM_ITEM[sort - 1, item_no - 1] = 1;
		}
	}

	/// <summary>
	/// Stores, per pose, the texture name now on the bottom and sets that pose's
	/// LAST_CLOTH_OR_BIKINI flag to true. The wear methods call it after every wear. Try-ons never
	/// call it, so a preview is never recorded as worn.
	/// </summary>
	void SaveLastWear()
	{
		if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_front"))
		{
			// The stored name is the texture's own name, such as 6_clothes_bottom_1_4, without the
			// Bottom/ folder prefix.
			GameVar.GIRL_FRONT_LAST_WEAR_BOTTOM_NAME = GameVar.t_SelectedGirl.FindChild("bottom").renderer.materials[0].mainTexture.name;
			GameVar.GIRL_FRONT_LAST_CLOTH_OR_BIKINI = true;
		}
		else if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_right01"))
		{
			GameVar.GIRL_RIGHT01_LAST_WEAR_BOTTOM_NAME = GameVar.t_SelectedGirl.FindChild("bottom").renderer.materials[0].mainTexture.name;
			GameVar.GIRL_RIGHT01_LAST_CLOTH_OR_BIKINI = true;
		}
		else if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_right02"))
		{
			GameVar.GIRL_RIGHT02_LAST_WEAR_BOTTOM_NAME = GameVar.t_SelectedGirl.FindChild("bottom").renderer.materials[0].mainTexture.name;
			GameVar.GIRL_RIGHT02_LAST_CLOTH_OR_BIKINI = true;
		}
		else if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_left01"))
		{
			GameVar.GIRL_LEFT01_LAST_WEAR_BOTTOM_NAME = GameVar.t_SelectedGirl.FindChild("bottom").renderer.materials[0].mainTexture.name;
			GameVar.GIRL_LEFT01_LAST_CLOTH_OR_BIKINI = true;
		}
		else if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_left02"))
		{
			GameVar.GIRL_LEFT02_LAST_WEAR_BOTTOM_NAME = GameVar.t_SelectedGirl.FindChild("bottom").renderer.materials[0].mainTexture.name;
			GameVar.GIRL_LEFT02_LAST_CLOTH_OR_BIKINI = true;
		}
	}
	
	/// <summary>
	/// Ends a try-on after three seconds of scaled game time. It clears the shared flag, then
	/// either hides the bottom again or puts back the saved texture, depending on BE_BOTTOM.
	/// </summary>
	IEnumerator TimeToPreWear()
	{
		yield return new WaitForSeconds(3.0f);
		// Cleared before the restore, so the buy and try-on buttons accept input again from this
		// frame.
		GameVar.ING_PRE = false;

		// BE_BOTTOM false means the bottom was hidden before the preview and was only shown for
		// it, so hiding it returns to the earlier state.
		if (!BE_BOTTOM)
		{
			GameVar.t_SelectedGirl.FindChild("bottom").gameObject.SetActive(false);
		}
		else
		{
			// Non is a special name loaded from the resource root. Every other saved name is
			// looked up in the Bottom folder.
			if(current_bottom_name.Equals("Non"))
				t = Resources.Load("Non") as Texture;
			else
				t = Resources.Load("Bottom/" + current_bottom_name) as Texture;
			
			// The texture goes back onto the same first material that the try-on replaced.
			GameVar.t_SelectedGirl.FindChild("bottom").renderer.materials[0].mainTexture = t;
		}
	}

	/// <summary>
	/// Unity stops a behaviour's coroutines when its game object is deactivated. If the shop closes
	/// during a try-on, TimeToPreWear never finishes, so the flag and the bottom are restored here
	/// instead, the same way. OnEnable clears the flag again when the shop next opens.
	/// </summary>
	void OnDisable()
	{
		// Acts only if a try-on is still marked as running. When the flag is clear, the bottom has
		// already been restored and nothing is done.
		if (GameVar.ING_PRE)
		{
			// Cleared first, as TimeToPreWear does, so buttons in other shop panels are not left
			// blocked while this one is closed.
			GameVar.ING_PRE = false;
			
			if (!BE_BOTTOM)
			{
				GameVar.t_SelectedGirl.FindChild("bottom").gameObject.SetActive(false);
				// Returning here skips the texture restore, matching what TimeToPreWear does for a
				// bottom that was hidden before the try-on.
				return;
			}
			
			if(current_bottom_name.Equals("Non"))
				t = Resources.Load("Non") as Texture;
			else
				t = Resources.Load("Bottom/" + current_bottom_name) as Texture;
			
			// Restores the same texture name TimeToPreWear would have used, so closing during a
			// preview ends in the same state as waiting it out.
			GameVar.t_SelectedGirl.FindChild("bottom").renderer.materials[0].mainTexture = t;
		}
	}
}
