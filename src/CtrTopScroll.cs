/*
 * Runs a shop panel for tops in ten categories. It shows prices, marks the slots the selected
 * character owns, previews a garment for three seconds, and buys and wears one. OnEnable and Start
 * fill each slot's labels from the price arrays and from the ownership grids in GameVar, picked by
 * the selected character's object name. A topNN_btn click wears an owned slot at once. For an
 * unowned slot it opens SelectPop and stores sort and item_no, which yes() later charges and
 * records. A pre_topNN_btn click takes the shared GameVar.ING_PRE lock, which every other click
 * respects until TimeToPreWear or OnDisable restores the saved textures.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

/// <summary>
/// Every button method takes a 1-based slot number. Category N uses row N - 1 of a grid, column
/// slot - 1, and resource names with N in the middle. For example, category 3 slot 4 reads cell
/// [2,3] and loads 'Top/5 clothes_3_4' plus 'Top_Arm/12 clothesArm_3_4'.
/// </summary>
public class CtrTopScroll : MonoBehaviour
{
	/// <summary>
	/// Texture most recently loaded for material 0 of the 'top' renderer. Previews, real wears and
	/// restores all reuse it as scratch, so its value only means something right after it is
	/// assigned.
	/// </summary>
	Texture t;//착용할 옷
	/// <summary>
	/// Companion texture for material 1 of the same renderer. It is always loaded from the Top_Arm
	/// folder in step with t.
	/// </summary>
	Texture t_back;//착용할 옷
	
	/// <summary>
	/// True when a preview started while the 'top' child was already visible, so the restore
	/// reloads the saved names. False means the preview switched the top on, so the restore hides
	/// it again instead.
	/// </summary>
	bool BE_TOP;
	/// <summary>
	/// Material 0 texture name captured just before a preview. The restore loads 'Top/' plus this
	/// name, or the root resource 'Non' when the name equals 'Non'.
	/// </summary>
	string current_top_name = string.Empty;//현재 옷
	/// <summary>
	/// Material 1 texture name captured with current_top_name. The restore loads 'Top_Arm/' plus
	/// this name, or 'Non' for that special name.
	/// </summary>
	string current_top_arm_name = string.Empty;//현재 옷
	/// <summary>
	/// Category, from 1 to 10, of the garment on the purchase popup. yes() branches on it and
	/// SaveData writes grid row sort - 1, so any other value makes yes() do nothing.
	/// </summary>
	int sort = 1;
	/// <summary>
	/// Slot of the garment waiting on the purchase popup.
	/// </summary>
	int item_no = 1;

	/// <summary>
	/// Category 1 prices: entry j is the price of slot j + 1. Only nine entries match the nine
	/// top01_item slots, so valid category 1 slots are 1 to 9. Literal shows 1000000000000 (13
	/// digits) as '1조'.
	/// </summary>
	long[] top01_price = new long[9] { 1000000000000,
		1000000000000,
		1000000000000,
		1000000000000,
		1000000000000,
		1000000000000,
		1000000000000,
		1000000000000,
		1000000000000 };//1조
	/// <summary>
	/// Category 2 prices, ten entries for slots 1 to 10. The Start loop and yes() both index them
	/// by slot - 1.
	/// </summary>
	long[] top02_price = new long[10] { 1000000000000,
		1000000000000,
		1000000000000,
		1000000000000,
		1000000000000,
		1000000000000,
		1000000000000,
		1000000000000,
		1000000000000,
		1000000000000 };//1조
	/// <summary>
	/// Category 3 prices. 1000000000 has 10 digits, so Literal keeps the first 10 - 8 = 2 digits
	/// and shows '10억'.
	/// </summary>
	long[] top03_price = new long[10] { 1000000000,
	    1000000000,
	    1000000000,
	    1000000000,
	    1000000000,
	    1000000000,
	    1000000000,
	    1000000000,
	    1000000000,
	    1000000000 };//10억
	/// <summary>
	/// Category 4 prices. 300000000 has 9 digits, just enough for the 9-digit cutoff, so Literal
	/// keeps 9 - 8 = 1 digit and shows '3억'.
	/// </summary>
	long[] top04_price = new long[10] { 300000000,
	    300000000,
	    300000000,
	    300000000,
	    300000000,
	    300000000,
	    300000000,
	    300000000,
	    300000000,
	    300000000 };//3억
	/// <summary>
	/// Category 5, priced like category 3. yes() tests Money with &gt;= before deducting, so a
	/// balance exactly equal to 1000000000 is enough and leaves zero.
	/// </summary>
	long[] top05_price = new long[10] { 1000000000,
	    1000000000,
	    1000000000,
	    1000000000,
	    1000000000,
	    1000000000,
	    1000000000,
	    1000000000,
	    1000000000,
	    1000000000 };//10억
	/// <summary>
	/// Category 6 prices. 50000000 has only 8 digits, below the 9-digit cutoff, so Literal keeps 8
	/// - 4 = 4 digits and shows '5000만'.
	/// </summary>
	long[] top06_price = new long[10] { 50000000,
	    50000000,
	    50000000,
	    50000000,
	    50000000,
	    50000000,
	    50000000,
	    50000000,
	    50000000,
	    50000000 };//5천만
	/// <summary>
	/// Category 7 prices, the same 13-digit amounts as categories 1 and 2, each shown as '1조'.
	/// </summary>
	long[] top07_price = new long[10] { 1000000000000,
	    1000000000000,
	    1000000000000,
	    1000000000000,
	    1000000000000,
	    1000000000000,
	    1000000000000,
	    1000000000000,
	    1000000000000,
	    1000000000000 };
	/// <summary>
	/// Category 8 prices. 5000000000 has 10 digits and shows as '50억'.
	/// </summary>
	long[] top08_price = new long[10] { 5000000000,
	    5000000000,
	    5000000000,
	    5000000000,
	    5000000000,
	    5000000000,
	    5000000000,
	    5000000000,
	    5000000000,
	    5000000000 };//50억
	/// <summary>
	/// Category 9, priced and displayed like category 6.
	/// </summary>
	long[] top09_price = new long[10] { 50000000,
	    50000000,
	    50000000,
	    50000000,
	    50000000,
	    50000000,
	    50000000,
	    50000000,
	    50000000,
	    50000000 };//5천만
	/// <summary>
	/// Category 10 prices. 30000000 has 8 digits and shows as '3000만'. Literal drops every digit
	/// below the kept unit, so 30501234 would also read '3050만'.
	/// </summary>
	long[] top10_price = new long[10] { 30000000,
	    30000000,
	    30000000,
	    30000000,
	    30000000,
	    30000000,
	    30000000,
	    30000000,
	    30000000,
	    30000000 };//3000만
	
	/// <summary>
	/// Slot objects for category 1, assigned in the Inspector. Start, OnEnable and Wear_Item01 look
	/// up 'price_txt', 'pre_button' and 'buy_button/txt' on each element by name, so every element
	/// needs all three children. The nine elements match top01_price.
	/// </summary>
	public GameObject[] top01_item = new GameObject[9];
	/// <summary>
	/// Category 2 slots, ten elements, indexed by slot - 1 like every other category array below.
	/// </summary>
	public GameObject[] top02_item = new GameObject[10];
	public GameObject[] top03_item = new GameObject[10];
	public GameObject[] top04_item = new GameObject[10];
	public GameObject[] top05_item = new GameObject[10];
	public GameObject[] top06_item = new GameObject[10];
	public GameObject[] top07_item = new GameObject[10];
	public GameObject[] top08_item = new GameObject[10];
	public GameObject[] top09_item = new GameObject[10];
	/// <summary>
	/// Last category's slots, paired with top10_price, Wear_Item10 and row 9 of each ownership
	/// grid.
	/// </summary>
	public GameObject[] top10_item = new GameObject[10];

	/// <summary>
	/// Purchase confirmation popup. The topNN_btn methods activate it and pass it the host name and
	/// prompt text through SendMessage.
	/// </summary>
	public GameObject SelectPop;
	/// <summary>
	/// Short message popup used only by Alert. While it is active, new alerts are skipped.
	/// </summary>
	public GameObject MomentMessagePopObj;

	
	/// <summary>
	/// Runs once, writing each slot's price label from its price array through Literal, then
	/// reading the names of the textures now on the 'top' renderer. Each loop bound equals its
	/// array length: 9 for category 1 and 10 for the rest. An unassigned slot or a missing
	/// 'price_txt' throws and stops the rest of Start.
	/// </summary>
	void Start()
	{
		//top01 가격표시
		for (int i = 0; i < 9; i++)
		{
			// Example: top01_price[0] = 1000000000000 becomes the text '1조' on the first category
			// 1 slot.
			top01_item[i].transform.FindChild("price_txt").GetComponent<Text>().text = Literal(top01_price[i]);
		}
		
		//top02 가격표시
		for (int i = 0; i < 10; i++)
		{
			top02_item[i].transform.FindChild("price_txt").GetComponent<Text>().text = Literal(top02_price[i]);
		}
		
		//top03 가격표시
		for (int i = 0; i < 10; i++)
		{
			top03_item[i].transform.FindChild("price_txt").GetComponent<Text>().text = Literal(top03_price[i]);
		}

		//top04 가격표시
		for (int i = 0; i < 10; i++)
		{
			top04_item[i].transform.FindChild("price_txt").GetComponent<Text>().text = Literal(top04_price[i]);
		}

		//top05 가격표시
		for (int i = 0; i < 10; i++)
		{
			top05_item[i].transform.FindChild("price_txt").GetComponent<Text>().text = Literal(top05_price[i]);
		}

		//top06 가격표시
		for (int i = 0; i < 10; i++)
		{
			top06_item[i].transform.FindChild("price_txt").GetComponent<Text>().text = Literal(top06_price[i]);
		}

		//top07 가격표시
		for (int i = 0; i < 10; i++)
		{
			top07_item[i].transform.FindChild("price_txt").GetComponent<Text>().text = Literal(top07_price[i]);
		}

		//top08 가격표시
		for (int i = 0; i < 10; i++)
		{
			top08_item[i].transform.FindChild("price_txt").GetComponent<Text>().text = Literal(top08_price[i]);
		}

		//top09 가격표시
		for (int i = 0; i < 10; i++)
		{
			top09_item[i].transform.FindChild("price_txt").GetComponent<Text>().text = Literal(top09_price[i]);
		}

		//top10 가격표시
		for (int i = 0; i < 10; i++)
		{
			top10_item[i].transform.FindChild("price_txt").GetComponent<Text>().text = Literal(top10_price[i]);
		}
		
		// Reads the selected character's 'top' renderer; materials[0] and materials[1] must both
		// exist. Unity runs OnEnable before Start, so these values replace the empty strings
		// OnEnable has just set. Each pre_topNN_btn takes a fresh reading before its swap anyway.
		current_top_name = GameVar.t_SelectedGirl.FindChild("top").renderer.materials[0].mainTexture.name;
		current_top_arm_name = GameVar.t_SelectedGirl.FindChild("top").renderer.materials[1].mainTexture.name;
	}

	/// <summary>
	/// Turns an amount into its leading digits plus a unit suffix. The tests cut 4, 8, 12 or 16
	/// trailing digits, and each later test overwrites the earlier result. The largest unit that
	/// still leaves at least one digit therefore wins. Example: 5000000000 has 10 digits; the first
	/// test gives '500000만', the second replaces it with '50억', and the 13-digit test fails.
	/// Amounts under five digits, including 0, return an empty string.
	/// </summary>
	string Literal(long m)
	{
		string literal = string.Empty;
		// The '##' format prints the digits with no grouping separators and prints nothing for 0,
		// so Length is the digit count of a positive amount.
		if (m.ToString("##").Length >= 5)
			literal = m.ToString("##").Substring(0, m.ToString("##").Length - 4) + "만";
		if (m.ToString("##").Length >= 9)
			literal = m.ToString("##").Substring(0, m.ToString("##").Length - 8) + "억";
		if (m.ToString("##").Length >= 13)
			literal = m.ToString("##").Substring(0, m.ToString("##").Length - 12) + "조";
		if (m.ToString("##").Length >= 17)
			literal = m.ToString("##").Substring(0, m.ToString("##").Length - 16) + "경";
		
		return literal;
	}

	/// <summary>
	/// Runs each time the panel is shown. It clears the preview state, puts every slot back to its
	/// unowned look, and then marks the slots the selected character owns. Resetting comes first
	/// because the slot objects keep their state between openings and may still show another
	/// character's marks.
	/// </summary>
	void OnEnable()
	{
		// A fresh opening has no preview in progress. BE_TOP stays false until a new preview
		// decides it.
		BE_TOP = false;
		// Clears the shared preview lock so clicks are accepted even if an earlier preview never
		// reached its restore.
		GameVar.ING_PRE = false;
		// Saved names are cleared along with BE_TOP. pre_topNN_btn fills them again only when the
		// top is visible.
		current_top_name = string.Empty;
		current_top_arm_name = string.Empty;

		// Shows the preview button and the buy label on every category 1 slot. The nine following
		// loops do the same for categories 2 to 10.
		for (int i = 0; i < 9; i++)
		{
			top01_item[i].transform.FindChild("pre_button").gameObject.SetActive(true);
			// This is the buy label. The owned label replaces it further down in OnEnable and in
			// each Wear_Item method.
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

		#region inactive_check

		//top inactive check
		if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_front"))
		{
			// Scans the front character's 10 x 10 grid, where row i is category i + 1, column j is
			// slot j + 1, and a value of 1 means owned. Example: a 1 in cell [2,4] sets the owned
			// label on top03_item[4] and hides its preview button.
			for (int i = 0; i < 10; i++)
			{
				for (int j = 0; j < 10; j++)
				{
					if (GameVar.GIRL_FRONT_TOP_ITEM[i,j] == 1)
					{
						// Maps the grid row to the slot array of that category. The ten cases
						// cover rows 0 to 9, and each does the same two steps.
						switch (i)
						{
							case 0:
								// An owned slot loses its preview button, since clicking it wears
								// the garment directly through top01_btn.
								top01_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
								// This is the owned label, the same text Wear_Item01 writes after
								// a wear.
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
			// Same scan and marking for Rana_right01, reading GIRL_RIGHT01_TOP_ITEM.
			for (int i = 0; i < 10; i++)
			{
				for (int j = 0; j < 10; j++)
				{
					if (GameVar.GIRL_RIGHT01_TOP_ITEM[i, j] == 1)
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
			// Same scan for Rana_right02, reading GIRL_RIGHT02_TOP_ITEM.
			for (int i = 0; i < 10; i++)
			{
				for (int j = 0; j < 10; j++)
				{
					if (GameVar.GIRL_RIGHT02_TOP_ITEM[i, j] == 1)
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
			// Same scan for Rana_left01, reading GIRL_LEFT01_TOP_ITEM.
			for (int i = 0; i < 10; i++)
			{
				for (int j = 0; j < 10; j++)
				{
					if (GameVar.GIRL_LEFT01_TOP_ITEM[i, j] == 1)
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
			// Same scan for Rana_left02. If the selected object's name matches none of these five,
			// every slot keeps the unowned state set by the reset loops.
			for (int i = 0; i < 10; i++)
			{
				for (int j = 0; j < 10; j++)
				{
					if (GameVar.GIRL_LEFT02_TOP_ITEM[i, j] == 1)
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

		#endregion
	}

	/// <summary>
	/// Handles a click on category 1 slot i. After the absence and preview checks, it reads row 0,
	/// column i - 1 of the selected character's grid. An owned slot is worn at once, free of
	/// charge; an unowned slot opens SelectPop. A character name matching none of the five branches
	/// gets only the click sound.
	/// </summary>
	public void top01_btn(int i)//top클릭
	{
		// An inactive character object refuses every action with an alert. This check comes before
		// the lock test, so it applies even during a preview.
		if (GameVar.t_SelectedGirl.gameObject.activeSelf == false)
		{
			Alert("무단결근 중입니다.");
			return;
		}

		// GameVar.ING_PRE is the lock taken by pre_topNN_btn. While it is set, wearing is refused,
		// because TimeToPreWear would later overwrite the worn textures with the saved ones.
		if (!GameVar.ING_PRE)//착용중이 아니라면
		{
			// The click sound plays only after both checks pass. Refused clicks get only Alert's
			// sound.
			SoundManager.GetInstance.PlaySound("button");
			//해당 캐릭터의 보유 아이템 체크
			if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_front"))
			{
				// Example: clicking slot 3 reads GIRL_FRONT_TOP_ITEM[0,2], and a value of 1 calls
				// Wear_Item01(3). Anything other than 1 counts as not owned.
				if (GameVar.GIRL_FRONT_TOP_ITEM[0,i-1] == 1)
				{
					Wear_Item01(i);
				}

				else
				{
					SelectPop.SetActive(true);
					// SendMessage with default options requires some component on SelectPop to
					// have a method of that name and logs an error otherwise. The host string
					// comes first, then the prompt.
					SelectPop.SendMessage("SetHost", "CtrTopScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
					// sort and item_no are stored only when the popup opens. yes() relies on them still
					// describing this click when the player confirms.
					sort = 1;
					this.item_no = i;
				}
			}
			else if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_right01"))
			{
				// Same branch for Rana_right01, reading row 0 of its own grid. The stored sort and
				// item_no are identical whichever character is selected, because SaveData picks
				// the grid at confirmation time.
				if (GameVar.GIRL_RIGHT01_TOP_ITEM[0,i-1] == 1)
				{
					Wear_Item01(i);
				}

				else
				{
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrTopScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
					sort = 1;
					this.item_no = i;
				}
			}
			else if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_right02"))
			{
				// Same branch for Rana_right02.
				if (GameVar.GIRL_RIGHT02_TOP_ITEM[0,i-1] == 1)
				{
					Wear_Item01(i);
				}
				
				else
				{
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrTopScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
					sort = 1;
					this.item_no = i;
				}
			}
			else if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_left01"))
			{
				// Same branch for Rana_left01.
				if (GameVar.GIRL_LEFT01_TOP_ITEM[0,i-1] == 1)
				{
					Wear_Item01(i);
				}
				
				else
				{
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrTopScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
					sort = 1;
					this.item_no = i;
				}
			}
			else if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_left02"))
			{
				// Same branch for Rana_left02, the last of the five recognised names.
				if (GameVar.GIRL_LEFT02_TOP_ITEM[0,i-1] == 1)
				{
					Wear_Item01(i);
				}
				
				else
				{
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrTopScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
					sort = 1;
					this.item_no = i;
				}
			}

		}
		
		else
		{
			// A preview is in progress, so the click is refused without changing sort or item_no.
			Alert("입어보는 중입니다.");
		}
	}

	/// <summary>
	/// Previews category 1 slot i for three seconds without buying. It takes the lock and remembers
	/// whether the top was visible, and if so its texture names. Then it puts on the slot's
	/// textures and starts TimeToPreWear to undo the change. The slot need not be owned, and Money
	/// is not touched.
	/// </summary>
	public void pre_top01_btn(int i)//top클릭
	{
		if (GameVar.t_SelectedGirl.gameObject.activeSelf == false)
		{
			Alert("무단결근 중입니다.");
			return;
		}

		if (!GameVar.ING_PRE)//착용중이 아니라면
		{
			// Taken before any other step, so every preview or buy click during the next three
			// seconds is refused.
			GameVar.ING_PRE = true;
			
			// The wear sound plays for a preview as well as for a real wear.
			SoundManager.GetInstance.PlaySound("wear");
			
			// A hidden top has no textures worth saving. BE_TOP false makes the restore hide the
			// top again instead of reloading names.
			if (!GameVar.t_SelectedGirl.FindChild("top").gameObject.activeSelf)
			{
				BE_TOP = false;
				GameVar.t_SelectedGirl.FindChild("top").gameObject.SetActive(true);
			}
			
			else
			{
				BE_TOP = true;
				// The names are captured just before the swap because the restore rebuilds the
				// textures from these names rather than keeping the Texture objects.
				current_top_name = GameVar.t_SelectedGirl.FindChild("top").renderer.materials[0].mainTexture.name;
				current_top_arm_name = GameVar.t_SelectedGirl.FindChild("top").renderer.materials[1].mainTexture.name;
			}
			
			// Example: slot 5 loads 'Top/5 clothes_1_5' and 'Top_Arm/12 clothesArm_1_5'. The 'as
			// Texture' cast leaves t null if the resource is missing or is not a texture.
			t = Resources.Load("Top/5 clothes_1_" + i) as Texture;
			t_back = Resources.Load("Top_Arm/12 clothesArm_1_" + i) as Texture;
			
			GameVar.t_SelectedGirl.FindChild("top").renderer.materials[0].mainTexture = t;
			GameVar.t_SelectedGirl.FindChild("top").renderer.materials[1].mainTexture = t_back;
			
			// The coroutine belongs to this component. OnDisable performs the same restore if the
			// panel is deactivated before the three seconds end.
			StartCoroutine(TimeToPreWear());
		}
		
		else
		{
			Alert("입어보는 중입니다.");
		}
	}

	/// <summary>
	/// Category 2 version of top01_btn. It reads row 1 of the grid, wears through Wear_Item02, and
	/// stores sort = 2 before opening the popup.
	/// </summary>
	public void top02_btn(int i)//top클릭
	{
		if (GameVar.t_SelectedGirl.gameObject.activeSelf == false)
		{
			Alert("무단결근 중입니다.");
			return;
		}
		
		if (!GameVar.ING_PRE)//착용중이 아니라면
		{
			SoundManager.GetInstance.PlaySound("button");
			//해당 캐릭터의 보유 아이템 체크
			if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_front"))
			{
				// Example: slot 10 reads GIRL_FRONT_TOP_ITEM[1,9]. Valid slots are 1 to 10, since
				// i - 1 indexes the grid column directly.
				if (GameVar.GIRL_FRONT_TOP_ITEM[1,i-1] == 1)
				{
					Wear_Item02(i);
				}
				
				else
				{
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrTopScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
					sort = 2;
					this.item_no = i;
				}
			}
			else if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_right01"))
			{
				// Same row 1 check for Rana_right01. The remaining branches repeat it for the
				// other three names.
				if (GameVar.GIRL_RIGHT01_TOP_ITEM[1,i-1] == 1)
				{
					Wear_Item02(i);
				}
				
				else
				{
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrTopScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
					sort = 2;
					this.item_no = i;
				}
			}
			else if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_right02"))
			{
				if (GameVar.GIRL_RIGHT02_TOP_ITEM[1,i-1] == 1)
				{
					Wear_Item02(i);
				}
				
				else
				{
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrTopScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
					sort = 2;
					this.item_no = i;
				}
			}
			else if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_left01"))
			{
				if (GameVar.GIRL_LEFT01_TOP_ITEM[1,i-1] == 1)
				{
					Wear_Item02(i);
				}
				
				else
				{
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrTopScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
					sort = 2;
					this.item_no = i;
				}
			}
			else if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_left02"))
			{
				if (GameVar.GIRL_LEFT02_TOP_ITEM[1,i-1] == 1)
				{
					Wear_Item02(i);
				}
				
				else
				{
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrTopScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
					sort = 2;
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
	/// Category 2 preview. It follows pre_top01_btn step by step, with '_2_' in the resource names.
	/// </summary>
	public void pre_top02_btn(int i)//top클릭
	{
		if (GameVar.t_SelectedGirl.gameObject.activeSelf == false)
		{
			Alert("무단결근 중입니다.");
			return;
		}

		if (!GameVar.ING_PRE)//착용중이 아니라면
		{
			// Takes the shared lock first, as every preview method does.
			GameVar.ING_PRE = true;

			SoundManager.GetInstance.PlaySound("wear");

			if (!GameVar.t_SelectedGirl.FindChild("top").gameObject.activeSelf)
			{
				BE_TOP = false;
				GameVar.t_SelectedGirl.FindChild("top").gameObject.SetActive(true);
			}
			
			else
			{
				BE_TOP = true;
				current_top_name = GameVar.t_SelectedGirl.FindChild("top").renderer.materials[0].mainTexture.name;
				current_top_arm_name = GameVar.t_SelectedGirl.FindChild("top").renderer.materials[1].mainTexture.name;
			}
			
			// Example: slot 7 loads 'Top/5 clothes_2_7' and 'Top_Arm/12 clothesArm_2_7'.
			t = Resources.Load("Top/5 clothes_2_" + i) as Texture;
			t_back = Resources.Load("Top_Arm/12 clothesArm_2_" + i) as Texture;
			
			GameVar.t_SelectedGirl.FindChild("top").renderer.materials[0].mainTexture = t;
			GameVar.t_SelectedGirl.FindChild("top").renderer.materials[1].mainTexture = t_back;
			
			StartCoroutine(TimeToPreWear());
		}
		
		else
		{
			Alert("입어보는 중입니다.");
		}
	}

	/// <summary>
	/// Category 3 version of top01_btn, reading row 2, wearing through Wear_Item03 and storing sort
	/// = 3.
	/// </summary>
	public void top03_btn(int i)//top클릭
	{
		if (GameVar.t_SelectedGirl.gameObject.activeSelf == false)
		{
			Alert("무단결근 중입니다.");
			return;
		}
		
		if (!GameVar.ING_PRE)//착용중이 아니라면
		{
			SoundManager.GetInstance.PlaySound("button");
			//해당 캐릭터의 보유 아이템 체크
			if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_front"))
			{
				// Example: slot 4 reads cell [2,3], the same cell SaveData sets after a category 3
				// slot 4 purchase.
				if (GameVar.GIRL_FRONT_TOP_ITEM[2,i-1] == 1)
				{
					Wear_Item03(i);
				}
				
				else
				{
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrTopScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
					// yes() will compare Money with top03_price[item_no - 1], 1000000000 for every
					// category 3 slot.
					sort = 3;
					this.item_no = i;
				}
			}
			else if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_right01"))
			{
				if (GameVar.GIRL_RIGHT01_TOP_ITEM[2,i-1] == 1)
				{
					Wear_Item03(i);
				}
				
				else
				{
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrTopScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
					sort = 3;
					this.item_no = i;
				}
			}
			else if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_right02"))
			{
				if (GameVar.GIRL_RIGHT02_TOP_ITEM[2,i-1] == 1)
				{
					Wear_Item03(i);
				}
				
				else
				{
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrTopScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
					sort = 3;
					this.item_no = i;
				}
			}
			else if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_left01"))
			{
				if (GameVar.GIRL_LEFT01_TOP_ITEM[2,i-1] == 1)
				{
					Wear_Item03(i);
				}
				
				else
				{
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrTopScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
					sort = 3;
					this.item_no = i;
				}
			}
			else if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_left02"))
			{
				if (GameVar.GIRL_LEFT02_TOP_ITEM[2,i-1] == 1)
				{
					Wear_Item03(i);
				}
				
				else
				{
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrTopScroll");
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
	/// Category 3 preview, loading names with '_3_'.
	/// </summary>
	public void pre_top03_btn(int i)//top클릭
	{
		if (GameVar.t_SelectedGirl.gameObject.activeSelf == false)
		{
			Alert("무단결근 중입니다.");
			return;
		}

		if (!GameVar.ING_PRE)//착용중이 아니라면
		{
			GameVar.ING_PRE = true;

			SoundManager.GetInstance.PlaySound("wear");

			// The visibility test here decides BE_TOP, which both TimeToPreWear and OnDisable
			// read.
			if (!GameVar.t_SelectedGirl.FindChild("top").gameObject.activeSelf)
			{
				BE_TOP = false;
				GameVar.t_SelectedGirl.FindChild("top").gameObject.SetActive(true);
			}
			
			else
			{
				BE_TOP = true;
				current_top_name = GameVar.t_SelectedGirl.FindChild("top").renderer.materials[0].mainTexture.name;
				current_top_arm_name = GameVar.t_SelectedGirl.FindChild("top").renderer.materials[1].mainTexture.name;
			}
			
			// Example: slot 1 loads 'Top/5 clothes_3_1' and 'Top_Arm/12 clothesArm_3_1'.
			t = Resources.Load("Top/5 clothes_3_" + i) as Texture;
			t_back = Resources.Load("Top_Arm/12 clothesArm_3_" + i) as Texture;
			
			GameVar.t_SelectedGirl.FindChild("top").renderer.materials[0].mainTexture = t;
			GameVar.t_SelectedGirl.FindChild("top").renderer.materials[1].mainTexture = t_back;
			
			StartCoroutine(TimeToPreWear());
		}
		
		else
		{
			Alert("입어보는 중입니다.");
		}
	}

	/// <summary>
	/// Category 4 version of top01_btn, reading row 3, wearing through Wear_Item04 and storing sort
	/// = 4.
	/// </summary>
	public void top04_btn(int i)//top클릭
	{
		if (GameVar.t_SelectedGirl.gameObject.activeSelf == false)
		{
			Alert("무단결근 중입니다.");
			return;
		}
		
		if (!GameVar.ING_PRE)//착용중이 아니라면
		{
			SoundManager.GetInstance.PlaySound("button");
			//해당 캐릭터의 보유 아이템 체크
			if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_front"))
			{
				// Example: slot 2 reads GIRL_FRONT_TOP_ITEM[3,1].
				if (GameVar.GIRL_FRONT_TOP_ITEM[3,i-1] == 1)
				{
					Wear_Item04(i);
				}
				
				else
				{
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrTopScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
					// yes() will charge top04_price[item_no - 1], which is 300000000 for every
					// slot.
					sort = 4;
					this.item_no = i;
				}
			}
			else if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_right01"))
			{
				if (GameVar.GIRL_RIGHT01_TOP_ITEM[3,i-1] == 1)
				{
					Wear_Item04(i);
				}
				
				else
				{
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrTopScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
					sort = 4;
					this.item_no = i;
				}
			}
			else if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_right02"))
			{
				if (GameVar.GIRL_RIGHT02_TOP_ITEM[3,i-1] == 1)
				{
					Wear_Item04(i);
				}
				
				else
				{
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrTopScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
					sort = 4;
					this.item_no = i;
				}
			}
			else if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_left01"))
			{
				if (GameVar.GIRL_LEFT01_TOP_ITEM[3,i-1] == 1)
				{
					Wear_Item04(i);
				}
				
				else
				{
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrTopScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
					sort = 4;
					this.item_no = i;
				}
			}
			else if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_left02"))
			{
				if (GameVar.GIRL_LEFT02_TOP_ITEM[3,i-1] == 1)
				{
					Wear_Item04(i);
				}
				
				else
				{
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrTopScroll");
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
	/// Category 4 preview, loading names with '_4_'.
	/// </summary>
	public void pre_top04_btn(int i)//top클릭
	{
		if (GameVar.t_SelectedGirl.gameObject.activeSelf == false)
		{
			Alert("무단결근 중입니다.");
			return;
		}

		if (!GameVar.ING_PRE)//착용중이 아니라면
		{
			GameVar.ING_PRE = true;

			SoundManager.GetInstance.PlaySound("wear");

			if (!GameVar.t_SelectedGirl.FindChild("top").gameObject.activeSelf)
			{
				BE_TOP = false;
				GameVar.t_SelectedGirl.FindChild("top").gameObject.SetActive(true);
			}
			
			else
			{
				BE_TOP = true;
				current_top_name = GameVar.t_SelectedGirl.FindChild("top").renderer.materials[0].mainTexture.name;
				current_top_arm_name = GameVar.t_SelectedGirl.FindChild("top").renderer.materials[1].mainTexture.name;
			}
			
			// Example: slot 10 loads 'Top/5 clothes_4_10' and 'Top_Arm/12 clothesArm_4_10'.
			t = Resources.Load("Top/5 clothes_4_" + i) as Texture;
			t_back = Resources.Load("Top_Arm/12 clothesArm_4_" + i) as Texture;
			
			GameVar.t_SelectedGirl.FindChild("top").renderer.materials[0].mainTexture = t;
			GameVar.t_SelectedGirl.FindChild("top").renderer.materials[1].mainTexture = t_back;
			
			StartCoroutine(TimeToPreWear());
		}
		
		else
		{
			Alert("입어보는 중입니다.");
		}
	}

	/// <summary>
	/// Category 5 version of top01_btn, reading row 4, wearing through Wear_Item05 and storing sort
	/// = 5.
	/// </summary>
	public void top05_btn(int i)//top클릭
	{
		if (GameVar.t_SelectedGirl.gameObject.activeSelf == false)
		{
			Alert("무단결근 중입니다.");
			return;
		}
		
		if (!GameVar.ING_PRE)//착용중이 아니라면
		{
			SoundManager.GetInstance.PlaySound("button");
			//해당 캐릭터의 보유 아이템 체크
			if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_front"))
			{
				// Example: slot 6 reads GIRL_FRONT_TOP_ITEM[4,5].
				if (GameVar.GIRL_FRONT_TOP_ITEM[4,i-1] == 1)
				{
					Wear_Item05(i);
				}
				
				else
				{
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrTopScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
					sort = 5;
					this.item_no = i;
				}
			}
			else if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_right01"))
			{
				if (GameVar.GIRL_RIGHT01_TOP_ITEM[4,i-1] == 1)
				{
					Wear_Item05(i);
				}
				
				else
				{
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrTopScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
					sort = 5;
					this.item_no = i;
				}
			}
			else if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_right02"))
			{
				if (GameVar.GIRL_RIGHT02_TOP_ITEM[4,i-1] == 1)
				{
					Wear_Item05(i);
				}
				
				else
				{
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrTopScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
					sort = 5;
					this.item_no = i;
				}
			}
			else if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_left01"))
			{
				if (GameVar.GIRL_LEFT01_TOP_ITEM[4,i-1] == 1)
				{
					Wear_Item05(i);
				}
				
				else
				{
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrTopScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
					sort = 5;
					this.item_no = i;
				}
			}
			else if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_left02"))
			{
				if (GameVar.GIRL_LEFT02_TOP_ITEM[4,i-1] == 1)
				{
					Wear_Item05(i);
				}
				
				else
				{
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrTopScroll");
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
	/// Category 5 preview, loading names with '_5_'.
	/// </summary>
	public void pre_top05_btn(int i)//top클릭
	{
		if (GameVar.t_SelectedGirl.gameObject.activeSelf == false)
		{
			Alert("무단결근 중입니다.");
			return;
		}

		if (!GameVar.ING_PRE)//착용중이 아니라면
		{
			GameVar.ING_PRE = true;

			SoundManager.GetInstance.PlaySound("wear");

			if (!GameVar.t_SelectedGirl.FindChild("top").gameObject.activeSelf)
			{
				BE_TOP = false;
				GameVar.t_SelectedGirl.FindChild("top").gameObject.SetActive(true);
			}
			
			else
			{
				BE_TOP = true;
				current_top_name = GameVar.t_SelectedGirl.FindChild("top").renderer.materials[0].mainTexture.name;
				current_top_arm_name = GameVar.t_SelectedGirl.FindChild("top").renderer.materials[1].mainTexture.name;
			}
			
			// Example: slot 3 loads 'Top/5 clothes_5_3' and 'Top_Arm/12 clothesArm_5_3'.
			t = Resources.Load("Top/5 clothes_5_" + i) as Texture;
			t_back = Resources.Load("Top_Arm/12 clothesArm_5_" + i) as Texture;
			
			GameVar.t_SelectedGirl.FindChild("top").renderer.materials[0].mainTexture = t;
			GameVar.t_SelectedGirl.FindChild("top").renderer.materials[1].mainTexture = t_back;
			
			StartCoroutine(TimeToPreWear());
		}
		
		else
		{
			Alert("입어보는 중입니다.");
		}
	}

	/// <summary>
	/// Category 6 version of top01_btn, reading row 5, wearing through Wear_Item06 and storing sort
	/// = 6.
	/// </summary>
	public void top06_btn(int i)//top클릭
	{
		if (GameVar.t_SelectedGirl.gameObject.activeSelf == false)
		{
			Alert("무단결근 중입니다.");
			return;
		}
		
		if (!GameVar.ING_PRE)//착용중이 아니라면
		{
			SoundManager.GetInstance.PlaySound("button");
			//해당 캐릭터의 보유 아이템 체크
			if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_front"))
			{
				// Example: slot 8 reads GIRL_FRONT_TOP_ITEM[5,7].
				if (GameVar.GIRL_FRONT_TOP_ITEM[5,i-1] == 1)
				{
					Wear_Item06(i);
				}
				
				else
				{
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrTopScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
					// yes() will charge top06_price[item_no - 1], 50000000 per slot.
					sort = 6;
					this.item_no = i;
				}
			}
			else if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_right01"))
			{
				if (GameVar.GIRL_RIGHT01_TOP_ITEM[5,i-1] == 1)
				{
					Wear_Item06(i);
				}
				
				else
				{
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrTopScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
					sort = 6;
					this.item_no = i;
				}
			}
			else if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_right02"))
			{
				if (GameVar.GIRL_RIGHT02_TOP_ITEM[5,i-1] == 1)
				{
					Wear_Item06(i);
				}
				
				else
				{
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrTopScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
					sort = 6;
					this.item_no = i;
				}
			}
			else if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_left01"))
			{
				if (GameVar.GIRL_LEFT01_TOP_ITEM[5,i-1] == 1)
				{
					Wear_Item06(i);
				}
				
				else
				{
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrTopScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
					sort = 6;
					this.item_no = i;
				}
			}
			else if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_left02"))
			{
				if (GameVar.GIRL_LEFT02_TOP_ITEM[5,i-1] == 1)
				{
					Wear_Item06(i);
				}
				
				else
				{
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrTopScroll");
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
	/// Category 6 preview, loading names with '_6_'.
	/// </summary>
	public void pre_top06_btn(int i)//top클릭
	{
		if (GameVar.t_SelectedGirl.gameObject.activeSelf == false)
		{
			Alert("무단결근 중입니다.");
			return;
		}

		if (!GameVar.ING_PRE)//착용중이 아니라면
		{
			GameVar.ING_PRE = true;

			SoundManager.GetInstance.PlaySound("wear");

			if (!GameVar.t_SelectedGirl.FindChild("top").gameObject.activeSelf)
			{
				BE_TOP = false;
				GameVar.t_SelectedGirl.FindChild("top").gameObject.SetActive(true);
			}
			
			else
			{
				BE_TOP = true;
				current_top_name = GameVar.t_SelectedGirl.FindChild("top").renderer.materials[0].mainTexture.name;
				current_top_arm_name = GameVar.t_SelectedGirl.FindChild("top").renderer.materials[1].mainTexture.name;
			}
			
			// Example: slot 2 loads 'Top/5 clothes_6_2' and 'Top_Arm/12 clothesArm_6_2'.
			t = Resources.Load("Top/5 clothes_6_" + i) as Texture;
			t_back = Resources.Load("Top_Arm/12 clothesArm_6_" + i) as Texture;
			
			GameVar.t_SelectedGirl.FindChild("top").renderer.materials[0].mainTexture = t;
			GameVar.t_SelectedGirl.FindChild("top").renderer.materials[1].mainTexture = t_back;
			
			StartCoroutine(TimeToPreWear());
		}
		
		else
		{
			Alert("입어보는 중입니다.");
		}
	}

	/// <summary>
	/// Category 7 version of top01_btn, reading row 6, wearing through Wear_Item07 and storing sort
	/// = 7.
	/// </summary>
	public void top07_btn(int i)//top클릭
	{
		if (GameVar.t_SelectedGirl.gameObject.activeSelf == false)
		{
			Alert("무단결근 중입니다.");
			return;
		}
		
		if (!GameVar.ING_PRE)//착용중이 아니라면
		{
			SoundManager.GetInstance.PlaySound("button");
			//해당 캐릭터의 보유 아이템 체크
			if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_front"))
			{
				// Example: slot 1 reads GIRL_FRONT_TOP_ITEM[6,0].
				if (GameVar.GIRL_FRONT_TOP_ITEM[6,i-1] == 1)
				{
					Wear_Item07(i);
				}
				
				else
				{
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrTopScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
					sort = 7;
					this.item_no = i;
				}
			}
			else if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_right01"))
			{
				if (GameVar.GIRL_RIGHT01_TOP_ITEM[6,i-1] == 1)
				{
					Wear_Item07(i);
				}
				
				else
				{
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrTopScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
					sort = 7;
					this.item_no = i;
				}
			}
			else if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_right02"))
			{
				if (GameVar.GIRL_RIGHT02_TOP_ITEM[6,i-1] == 1)
				{
					Wear_Item07(i);
				}
				
				else
				{
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrTopScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
					sort = 7;
					this.item_no = i;
				}
			}
			else if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_left01"))
			{
				if (GameVar.GIRL_LEFT01_TOP_ITEM[6,i-1] == 1)
				{
					Wear_Item07(i);
				}
				
				else
				{
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrTopScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
					sort = 7;
					this.item_no = i;
				}
			}
			else if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_left02"))
			{
				if (GameVar.GIRL_LEFT02_TOP_ITEM[6,i-1] == 1)
				{
					Wear_Item07(i);
				}
				
				else
				{
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrTopScroll");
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
	/// Category 7 preview, loading names with '_7_'.
	/// </summary>
	public void pre_top07_btn(int i)//top클릭
	{
		if (GameVar.t_SelectedGirl.gameObject.activeSelf == false)
		{
			Alert("무단결근 중입니다.");
			return;
		}

		if (!GameVar.ING_PRE)//착용중이 아니라면
		{
			GameVar.ING_PRE = true;

			SoundManager.GetInstance.PlaySound("wear");

			if (!GameVar.t_SelectedGirl.FindChild("top").gameObject.activeSelf)
			{
				BE_TOP = false;
				GameVar.t_SelectedGirl.FindChild("top").gameObject.SetActive(true);
			}
			
			else
			{
				BE_TOP = true;
				current_top_name = GameVar.t_SelectedGirl.FindChild("top").renderer.materials[0].mainTexture.name;
				current_top_arm_name = GameVar.t_SelectedGirl.FindChild("top").renderer.materials[1].mainTexture.name;
			}
			
			// Example: slot 9 loads 'Top/5 clothes_7_9' and 'Top_Arm/12 clothesArm_7_9'.
			t = Resources.Load("Top/5 clothes_7_" + i) as Texture;
			t_back = Resources.Load("Top_Arm/12 clothesArm_7_" + i) as Texture;
			
			GameVar.t_SelectedGirl.FindChild("top").renderer.materials[0].mainTexture = t;
			GameVar.t_SelectedGirl.FindChild("top").renderer.materials[1].mainTexture = t_back;
			
			StartCoroutine(TimeToPreWear());
		}
		
		else
		{
			Alert("입어보는 중입니다.");
		}
	}
	
	/// <summary>
	/// Category 8 version of top01_btn, reading row 7, wearing through Wear_Item08 and storing sort
	/// = 8.
	/// </summary>
	public void top08_btn(int i)//top클릭
	{
		if (GameVar.t_SelectedGirl.gameObject.activeSelf == false)
		{
			Alert("무단결근 중입니다.");
			return;
		}
		
		if (!GameVar.ING_PRE)//착용중이 아니라면
		{
			SoundManager.GetInstance.PlaySound("button");
			//해당 캐릭터의 보유 아이템 체크
			if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_front"))
			{
				// Example: slot 5 reads GIRL_FRONT_TOP_ITEM[7,4].
				if (GameVar.GIRL_FRONT_TOP_ITEM[7,i-1] == 1)
				{
					Wear_Item08(i);
				}
				
				else
				{
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrTopScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
					sort = 8;
					this.item_no = i;
				}
			}
			else if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_right01"))
			{
				if (GameVar.GIRL_RIGHT01_TOP_ITEM[7,i-1] == 1)
				{
					Wear_Item08(i);
				}
				
				else
				{
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrTopScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
					sort = 8;
					this.item_no = i;
				}
			}
			else if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_right02"))
			{
				if (GameVar.GIRL_RIGHT02_TOP_ITEM[7,i-1] == 1)
				{
					Wear_Item08(i);
				}
				
				else
				{
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrTopScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
					sort = 8;
					this.item_no = i;
				}
			}
			else if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_left01"))
			{
				if (GameVar.GIRL_LEFT01_TOP_ITEM[7,i-1] == 1)
				{
					Wear_Item08(i);
				}
				
				else
				{
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrTopScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
					sort = 8;
					this.item_no = i;
				}
			}
			else if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_left02"))
			{
				if (GameVar.GIRL_LEFT02_TOP_ITEM[7,i-1] == 1)
				{
					Wear_Item08(i);
				}
				
				else
				{
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrTopScroll");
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
	/// Category 8 preview, loading names with '_8_'.
	/// </summary>
	public void pre_top08_btn(int i)//top클릭
	{
		if (GameVar.t_SelectedGirl.gameObject.activeSelf == false)
		{
			Alert("무단결근 중입니다.");
			return;
		}

		if (!GameVar.ING_PRE)//착용중이 아니라면
		{
			GameVar.ING_PRE = true;

			SoundManager.GetInstance.PlaySound("wear");

			if (!GameVar.t_SelectedGirl.FindChild("top").gameObject.activeSelf)
			{
				BE_TOP = false;
				GameVar.t_SelectedGirl.FindChild("top").gameObject.SetActive(true);
			}
			
			else
			{
				BE_TOP = true;
				current_top_name = GameVar.t_SelectedGirl.FindChild("top").renderer.materials[0].mainTexture.name;
				current_top_arm_name = GameVar.t_SelectedGirl.FindChild("top").renderer.materials[1].mainTexture.name;
			}
			
			// Example: slot 4 loads 'Top/5 clothes_8_4' and 'Top_Arm/12 clothesArm_8_4'.
			t = Resources.Load("Top/5 clothes_8_" + i) as Texture;
			t_back = Resources.Load("Top_Arm/12 clothesArm_8_" + i) as Texture;
			
			GameVar.t_SelectedGirl.FindChild("top").renderer.materials[0].mainTexture = t;
			GameVar.t_SelectedGirl.FindChild("top").renderer.materials[1].mainTexture = t_back;
			
			StartCoroutine(TimeToPreWear());
		}
		
		else
		{
			Alert("입어보는 중입니다.");
		}
	}

	/// <summary>
	/// Category 9 version of top01_btn, reading row 8, wearing through Wear_Item09 and storing sort
	/// = 9.
	/// </summary>
	public void top09_btn(int i)//top클릭
	{
		if (GameVar.t_SelectedGirl.gameObject.activeSelf == false)
		{
			Alert("무단결근 중입니다.");
			return;
		}
		
		if (!GameVar.ING_PRE)//착용중이 아니라면
		{
			SoundManager.GetInstance.PlaySound("button");
			//해당 캐릭터의 보유 아이템 체크
			if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_front"))
			{
				// Example: slot 10 reads GIRL_FRONT_TOP_ITEM[8,9].
				if (GameVar.GIRL_FRONT_TOP_ITEM[8,i-1] == 1)
				{
					Wear_Item09(i);
				}
				
				else
				{
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrTopScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
					sort = 9;
					this.item_no = i;
				}
			}
			else if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_right01"))
			{
				if (GameVar.GIRL_RIGHT01_TOP_ITEM[8,i-1] == 1)
				{
					Wear_Item09(i);
				}
				
				else
				{
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrTopScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
					sort = 9;
					this.item_no = i;
				}
			}
			else if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_right02"))
			{
				if (GameVar.GIRL_RIGHT02_TOP_ITEM[8,i-1] == 1)
				{
					Wear_Item09(i);
				}
				
				else
				{
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrTopScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
					sort = 9;
					this.item_no = i;
				}
			}
			else if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_left01"))
			{
				if (GameVar.GIRL_LEFT01_TOP_ITEM[8,i-1] == 1)
				{
					Wear_Item09(i);
				}
				
				else
				{
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrTopScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
					sort = 9;
					this.item_no = i;
				}
			}
			else if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_left02"))
			{
				if (GameVar.GIRL_LEFT02_TOP_ITEM[8,i-1] == 1)
				{
					Wear_Item09(i);
				}
				
				else
				{
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrTopScroll");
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
	/// Category 9 preview, loading names with '_9_'.
	/// </summary>
	public void pre_top09_btn(int i)//top클릭
	{
		if (GameVar.t_SelectedGirl.gameObject.activeSelf == false)
		{
			Alert("무단결근 중입니다.");
			return;
		}

		if (!GameVar.ING_PRE)//착용중이 아니라면
		{
			GameVar.ING_PRE = true;

			SoundManager.GetInstance.PlaySound("wear");

			if (!GameVar.t_SelectedGirl.FindChild("top").gameObject.activeSelf)
			{
				BE_TOP = false;
				GameVar.t_SelectedGirl.FindChild("top").gameObject.SetActive(true);
			}
			
			else
			{
				BE_TOP = true;
				current_top_name = GameVar.t_SelectedGirl.FindChild("top").renderer.materials[0].mainTexture.name;
				current_top_arm_name = GameVar.t_SelectedGirl.FindChild("top").renderer.materials[1].mainTexture.name;
			}
			
			// Example: slot 6 loads 'Top/5 clothes_9_6' and 'Top_Arm/12 clothesArm_9_6'.
			t = Resources.Load("Top/5 clothes_9_" + i) as Texture;
			t_back = Resources.Load("Top_Arm/12 clothesArm_9_" + i) as Texture;
			
			GameVar.t_SelectedGirl.FindChild("top").renderer.materials[0].mainTexture = t;
			GameVar.t_SelectedGirl.FindChild("top").renderer.materials[1].mainTexture = t_back;
			
			StartCoroutine(TimeToPreWear());
		}
		
		else
		{
			Alert("입어보는 중입니다.");
		}
	}

	/// <summary>
	/// Category 10 version of top01_btn, reading row 9, the last grid row, wearing through
	/// Wear_Item10 and storing sort = 10.
	/// </summary>
	public void top10_btn(int i)//top클릭
	{
		if (GameVar.t_SelectedGirl.gameObject.activeSelf == false)
		{
			Alert("무단결근 중입니다.");
			return;
		}
		
		if (!GameVar.ING_PRE)//착용중이 아니라면
		{
			SoundManager.GetInstance.PlaySound("button");
			//해당 캐릭터의 보유 아이템 체크
			if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_front"))
			{
				// Example: slot 1 reads GIRL_FRONT_TOP_ITEM[9,0].
				if (GameVar.GIRL_FRONT_TOP_ITEM[9,i-1] == 1)
				{
					Wear_Item10(i);
				}
				
				else
				{
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrTopScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
					sort = 10;
					this.item_no = i;
				}
			}
			else if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_right01"))
			{
				if (GameVar.GIRL_RIGHT01_TOP_ITEM[9,i-1] == 1)
				{
					Wear_Item10(i);
				}
				
				else
				{
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrTopScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
					sort = 10;
					this.item_no = i;
				}
			}
			else if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_right02"))
			{
				if (GameVar.GIRL_RIGHT02_TOP_ITEM[9,i-1] == 1)
				{
					Wear_Item10(i);
				}
				
				else
				{
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrTopScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
					sort = 10;
					this.item_no = i;
				}
			}
			else if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_left01"))
			{
				if (GameVar.GIRL_LEFT01_TOP_ITEM[9,i-1] == 1)
				{
					Wear_Item10(i);
				}
				
				else
				{
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrTopScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
					sort = 10;
					this.item_no = i;
				}
			}
			else if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_left02"))
			{
				if (GameVar.GIRL_LEFT02_TOP_ITEM[9,i-1] == 1)
				{
					Wear_Item10(i);
				}
				
				else
				{
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrTopScroll");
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
	/// Category 10 preview. The resource names carry '_10_', so the category number takes two
	/// digits here.
	/// </summary>
	public void pre_top10_btn(int i)//top클릭
	{
		if (GameVar.t_SelectedGirl.gameObject.activeSelf == false)
		{
			Alert("무단결근 중입니다.");
			return;
		}

		if (!GameVar.ING_PRE)//착용중이 아니라면
		{
			GameVar.ING_PRE = true;

			SoundManager.GetInstance.PlaySound("wear");

			if (!GameVar.t_SelectedGirl.FindChild("top").gameObject.activeSelf)
			{
				BE_TOP = false;
				GameVar.t_SelectedGirl.FindChild("top").gameObject.SetActive(true);
			}
			
			else
			{
				BE_TOP = true;
				current_top_name = GameVar.t_SelectedGirl.FindChild("top").renderer.materials[0].mainTexture.name;
				current_top_arm_name = GameVar.t_SelectedGirl.FindChild("top").renderer.materials[1].mainTexture.name;
			}
			
			// Example: slot 10 loads 'Top/5 clothes_10_10' and 'Top_Arm/12 clothesArm_10_10'.
			t = Resources.Load("Top/5 clothes_10_" + i) as Texture;
			t_back = Resources.Load("Top_Arm/12 clothesArm_10_" + i) as Texture;
			
			GameVar.t_SelectedGirl.FindChild("top").renderer.materials[0].mainTexture = t;
			GameVar.t_SelectedGirl.FindChild("top").renderer.materials[1].mainTexture = t_back;
			
			StartCoroutine(TimeToPreWear());
		}
		
		else
		{
			Alert("입어보는 중입니다.");
		}
	}

	/// <summary>
	/// Completes the purchase stored by the last popup-opening click. It picks the price array by
	/// sort and compares GameVar.Money with the entry at item_no - 1. On success it deducts the
	/// price, wears the garment and marks it owned. A sort outside 1 to 10 matches no branch and
	/// changes nothing.
	/// </summary>
	public void yes()
	{
		if(sort == 1)
		{
			// Example: sort 1 and item_no 9 compare Money with top01_price[8], the last of the
			// nine category 1 entries.
			if(GameVar.Money >= top01_price[item_no-1])
			{
				// The steps run in this order: deduction, then Wear_Item01, which also sets the
				// slot's owned label, then the grid write.
				GameVar.Money -= top01_price[item_no-1];
				Wear_Item01(item_no);
				// SaveData reads the sort and item_no fields, not arguments, so it must run before
				// anything changes them.
				SaveData();
			}
			else
			{
				// With too little money, Money, the slot's UI and the grid are all left unchanged.
				Alert("돈이 없는데?? 너에겐 사치야..");
			}
		}
		
		else if(sort == 2)
		{
			// Category 2: the same three steps with top02_price and Wear_Item02.
			if(GameVar.Money >= top02_price[item_no-1])
			{
				GameVar.Money -= top02_price[item_no-1];
				Wear_Item02(item_no);
				SaveData();
			}
			else
			{
				Alert("돈이 없는데?? 너에겐 사치야..");
			}
		}
		
		else if(sort == 3)
		{
			// Category 3: example, Money 1500000000 minus top03_price entry 1000000000 leaves
			// 500000000.
			if(GameVar.Money >= top03_price[item_no-1])
			{
				GameVar.Money -= top03_price[item_no-1];
				Wear_Item03(item_no);
				SaveData();
			}
			else
			{
				Alert("돈이 없는데?? 너에겐 사치야..");
			}
		}
		
		else if(sort == 4)
		{
			// Category 4: example, sort 4 and item_no 2 compare Money with top04_price[1],
			// 300000000. A balance of exactly 300000000 passes.
			if(GameVar.Money >= top04_price[item_no-1])
			{
				GameVar.Money -= top04_price[item_no-1];
				Wear_Item04(item_no);
				SaveData();
			}
			else
			{
				Alert("돈이 없는데?? 너에겐 사치야..");
			}
		}
		
		else if(sort == 5)
		{
			// Category 5, charged like category 3.
			if(GameVar.Money >= top05_price[item_no-1])
			{
				GameVar.Money -= top05_price[item_no-1];
				Wear_Item05(item_no);
				SaveData();
			}
			else
			{
				Alert("돈이 없는데?? 너에겐 사치야..");
			}
		}
		
		else if(sort == 6)
		{
			// Category 6: example, with Money 60000000, item_no 1 costs 50000000 and leaves
			// 10000000.
			if(GameVar.Money >= top06_price[item_no-1])
			{
				GameVar.Money -= top06_price[item_no-1];
				Wear_Item06(item_no);
				SaveData();
			}
			else
			{
				Alert("돈이 없는데?? 너에겐 사치야..");
			}
		}
		
		else if(sort == 7)
		{
			// Category 7, charged 1000000000000 per slot like categories 1 and 2.
			if(GameVar.Money >= top07_price[item_no-1])
			{
				GameVar.Money -= top07_price[item_no-1];
				Wear_Item07(item_no);
				SaveData();
			}
			else
			{
				Alert("돈이 없는데?? 너에겐 사치야..");
			}
		}
		
		else if(sort == 8)
		{
			// Category 8: 5000000000 per slot.
			if(GameVar.Money >= top08_price[item_no-1])
			{
				GameVar.Money -= top08_price[item_no-1];
				Wear_Item08(item_no);
				SaveData();
			}
			else
			{
				Alert("돈이 없는데?? 너에겐 사치야..");
			}
		}
		
		else if(sort == 9)
		{
			// Category 9, charged like category 6.
			if(GameVar.Money >= top09_price[item_no-1])
			{
				GameVar.Money -= top09_price[item_no-1];
				Wear_Item09(item_no);
				SaveData();
			}
			else
			{
				Alert("돈이 없는데?? 너에겐 사치야..");
			}
		}
		
		else if(sort == 10)
		{
			// Category 10, the last valid sort, at 30000000 per slot.
			if(GameVar.Money >= top10_price[item_no-1])
			{
				GameVar.Money -= top10_price[item_no-1];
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
	/// Declining needs no work here. sort and item_no keep their values until the next click that
	/// opens the popup overwrites them.
	/// </summary>
	public void no()
	{
		
	}

	/// <summary>
	/// Puts category 1 slot i on the selected character for real. It plays the effect and sound,
	/// shows the top, hides 'bikini', shows 'bottom', assigns the slot's textures, marks the slot
	/// owned in the UI and records the last wear. It does not write the ownership grid; yes()
	/// follows it with SaveData, and an owned slot needs no write.
	/// </summary>
	void Wear_Item01(int i)
	{
		// The effect appears at the 'top' child's position, which is read before the child is
		// activated. A Transform's position can be read while its object is inactive.
		EffectLoader.GetInstance.SpawnEffect("change_bomb", GameVar.t_SelectedGirl.FindChild("top").position);

		SoundManager.GetInstance.PlaySound("wear");

		// The top may have been hidden, for example by a preview restore with BE_TOP false, so it
		// is switched on before its textures change.
		if (!GameVar.t_SelectedGirl.FindChild("top").gameObject.activeSelf)
			GameVar.t_SelectedGirl.FindChild("top").gameObject.SetActive(true);
		
		// Wearing a top replaces the bikini outfit, so 'bikini' is hidden and 'bottom' shown
		// whatever their state was.
		GameVar.t_SelectedGirl.FindChild("bikini").gameObject.SetActive(false);
		GameVar.t_SelectedGirl.FindChild("bottom").gameObject.SetActive(true);

		// Same resource names as pre_top01_btn, so a preview shows exactly the textures a purchase
		// puts on.
		t = Resources.Load("Top/5 clothes_1_" + i) as Texture;
		t_back = Resources.Load("Top_Arm/12 clothesArm_1_" + i) as Texture;
		
		GameVar.t_SelectedGirl.FindChild("top").renderer.materials[0].mainTexture = t;
		GameVar.t_SelectedGirl.FindChild("top").renderer.materials[1].mainTexture = t_back;
		
		// Slot i maps to element i - 1. Repeating OnEnable's owned marking here updates the slot
		// without reopening the panel.
		top01_item[i - 1].transform.FindChild("pre_button").gameObject.SetActive(false);
		top01_item[i-1].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";

		// SaveLastWear reads the names back from the renderer, so it must run after the two
		// texture assignments above.
		SaveLastWear(); 
	}

	/// <summary>
	/// Category 2 wear, the same steps as Wear_Item01 with '_2_' names and top02_item.
	/// </summary>
	void Wear_Item02(int i)
	{
		EffectLoader.GetInstance.SpawnEffect("change_bomb", GameVar.t_SelectedGirl.FindChild("top").position);

		SoundManager.GetInstance.PlaySound("wear");

		if (!GameVar.t_SelectedGirl.FindChild("top").gameObject.activeSelf)
			GameVar.t_SelectedGirl.FindChild("top").gameObject.SetActive(true);
		
		GameVar.t_SelectedGirl.FindChild("bikini").gameObject.SetActive(false);
		GameVar.t_SelectedGirl.FindChild("bottom").gameObject.SetActive(true);

		// Example: i = 4 loads 'Top/5 clothes_2_4' and marks top02_item[3] owned.
		t = Resources.Load("Top/5 clothes_2_" + i) as Texture;
		t_back = Resources.Load("Top_Arm/12 clothesArm_2_" + i) as Texture;
		
		GameVar.t_SelectedGirl.FindChild("top").renderer.materials[0].mainTexture = t;
		GameVar.t_SelectedGirl.FindChild("top").renderer.materials[1].mainTexture = t_back;
		
		top02_item[i - 1].transform.FindChild("pre_button").gameObject.SetActive(false);
		top02_item[i-1].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";

		SaveLastWear();
	}

	/// <summary>
	/// Category 3 wear, the same steps with '_3_' names and top03_item.
	/// </summary>
	void Wear_Item03(int i)
	{
		EffectLoader.GetInstance.SpawnEffect("change_bomb", GameVar.t_SelectedGirl.FindChild("top").position);

		SoundManager.GetInstance.PlaySound("wear");

		if (!GameVar.t_SelectedGirl.FindChild("top").gameObject.activeSelf)
			GameVar.t_SelectedGirl.FindChild("top").gameObject.SetActive(true);
		
		GameVar.t_SelectedGirl.FindChild("bikini").gameObject.SetActive(false);
		GameVar.t_SelectedGirl.FindChild("bottom").gameObject.SetActive(true);

		// Example: i = 10 loads 'Top/5 clothes_3_10' and marks top03_item[9].
		t = Resources.Load("Top/5 clothes_3_" + i) as Texture;
		t_back = Resources.Load("Top_Arm/12 clothesArm_3_" + i) as Texture;
		
		GameVar.t_SelectedGirl.FindChild("top").renderer.materials[0].mainTexture = t;
		GameVar.t_SelectedGirl.FindChild("top").renderer.materials[1].mainTexture = t_back;
		
		top03_item[i - 1].transform.FindChild("pre_button").gameObject.SetActive(false);
		top03_item[i-1].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";

		SaveLastWear();
	}

	/// <summary>
	/// Category 4 wear, the same steps with '_4_' names and top04_item.
	/// </summary>
	void Wear_Item04(int i)
	{
		EffectLoader.GetInstance.SpawnEffect("change_bomb", GameVar.t_SelectedGirl.FindChild("top").position);

		SoundManager.GetInstance.PlaySound("wear");

		if (!GameVar.t_SelectedGirl.FindChild("top").gameObject.activeSelf)
			GameVar.t_SelectedGirl.FindChild("top").gameObject.SetActive(true);
		
		GameVar.t_SelectedGirl.FindChild("bikini").gameObject.SetActive(false);
		GameVar.t_SelectedGirl.FindChild("bottom").gameObject.SetActive(true);

		t = Resources.Load("Top/5 clothes_4_" + i) as Texture;
		t_back = Resources.Load("Top_Arm/12 clothesArm_4_" + i) as Texture;
		
		GameVar.t_SelectedGirl.FindChild("top").renderer.materials[0].mainTexture = t;
		GameVar.t_SelectedGirl.FindChild("top").renderer.materials[1].mainTexture = t_back;
		
		top04_item[i - 1].transform.FindChild("pre_button").gameObject.SetActive(false);
		top04_item[i-1].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";

		SaveLastWear();
	}

	/// <summary>
	/// Category 5 wear, the same steps with '_5_' names and top05_item.
	/// </summary>
	void Wear_Item05(int i)
	{
		EffectLoader.GetInstance.SpawnEffect("change_bomb", GameVar.t_SelectedGirl.FindChild("top").position);

		SoundManager.GetInstance.PlaySound("wear");

		if (!GameVar.t_SelectedGirl.FindChild("top").gameObject.activeSelf)
			GameVar.t_SelectedGirl.FindChild("top").gameObject.SetActive(true);
		
		GameVar.t_SelectedGirl.FindChild("bikini").gameObject.SetActive(false);
		GameVar.t_SelectedGirl.FindChild("bottom").gameObject.SetActive(true);

		t =  Resources.Load("Top/5 clothes_5_" + i) as Texture;
		t_back = Resources.Load("Top_Arm/12 clothesArm_5_" + i) as Texture;
		
		GameVar.t_SelectedGirl.FindChild("top").renderer.materials[0].mainTexture = t;
		GameVar.t_SelectedGirl.FindChild("top").renderer.materials[1].mainTexture = t_back;
		
		top05_item[i - 1].transform.FindChild("pre_button").gameObject.SetActive(false);
		top05_item[i-1].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";

		SaveLastWear();
	}

	/// <summary>
	/// Category 6 wear, the same steps with '_6_' names and top06_item.
	/// </summary>
	void Wear_Item06(int i)
	{
		EffectLoader.GetInstance.SpawnEffect("change_bomb", GameVar.t_SelectedGirl.FindChild("top").position);

		SoundManager.GetInstance.PlaySound("wear");

		if (!GameVar.t_SelectedGirl.FindChild("top").gameObject.activeSelf)
			GameVar.t_SelectedGirl.FindChild("top").gameObject.SetActive(true);
		
		GameVar.t_SelectedGirl.FindChild("bikini").gameObject.SetActive(false);
		GameVar.t_SelectedGirl.FindChild("bottom").gameObject.SetActive(true);

		t = Resources.Load("Top/5 clothes_6_" + i) as Texture;
		t_back = Resources.Load("Top_Arm/12 clothesArm_6_" + i) as Texture;
		
		GameVar.t_SelectedGirl.FindChild("top").renderer.materials[0].mainTexture = t;
		GameVar.t_SelectedGirl.FindChild("top").renderer.materials[1].mainTexture = t_back;
		
		top06_item[i - 1].transform.FindChild("pre_button").gameObject.SetActive(false);
		top06_item[i-1].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";

		SaveLastWear();
	}

	/// <summary>
	/// Category 7 wear, the same steps with '_7_' names and top07_item.
	/// </summary>
	void Wear_Item07(int i)
	{
		EffectLoader.GetInstance.SpawnEffect("change_bomb", GameVar.t_SelectedGirl.FindChild("top").position);

		SoundManager.GetInstance.PlaySound("wear");

		if (!GameVar.t_SelectedGirl.FindChild("top").gameObject.activeSelf)
			GameVar.t_SelectedGirl.FindChild("top").gameObject.SetActive(true);
		
		GameVar.t_SelectedGirl.FindChild("bikini").gameObject.SetActive(false);
		GameVar.t_SelectedGirl.FindChild("bottom").gameObject.SetActive(true);

		t = Resources.Load("Top/5 clothes_7_" + i) as Texture;
		t_back = Resources.Load("Top_Arm/12 clothesArm_7_" + i) as Texture;
		
		GameVar.t_SelectedGirl.FindChild("top").renderer.materials[0].mainTexture = t;
		GameVar.t_SelectedGirl.FindChild("top").renderer.materials[1].mainTexture = t_back;
		
		top07_item[i - 1].transform.FindChild("pre_button").gameObject.SetActive(false);
		top07_item[i-1].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";

		SaveLastWear();
	}

	/// <summary>
	/// Category 8 wear, the same steps with '_8_' names and top08_item.
	/// </summary>
	void Wear_Item08(int i)
	{
		EffectLoader.GetInstance.SpawnEffect("change_bomb", GameVar.t_SelectedGirl.FindChild("top").position);

		SoundManager.GetInstance.PlaySound("wear");

		if (!GameVar.t_SelectedGirl.FindChild("top").gameObject.activeSelf)
			GameVar.t_SelectedGirl.FindChild("top").gameObject.SetActive(true);
		
		GameVar.t_SelectedGirl.FindChild("bikini").gameObject.SetActive(false);
		GameVar.t_SelectedGirl.FindChild("bottom").gameObject.SetActive(true);

		t = Resources.Load("Top/5 clothes_8_" + i) as Texture;
		t_back = Resources.Load("Top_Arm/12 clothesArm_8_" + i) as Texture;
		
		GameVar.t_SelectedGirl.FindChild("top").renderer.materials[0].mainTexture = t;
		GameVar.t_SelectedGirl.FindChild("top").renderer.materials[1].mainTexture = t_back;
		
		top08_item[i - 1].transform.FindChild("pre_button").gameObject.SetActive(false);
		top08_item[i-1].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";

		SaveLastWear();
	}

	/// <summary>
	/// Category 9 wear, the same steps with '_9_' names and top09_item.
	/// </summary>
	void Wear_Item09(int i)
	{
		EffectLoader.GetInstance.SpawnEffect("change_bomb", GameVar.t_SelectedGirl.FindChild("top").position);

		SoundManager.GetInstance.PlaySound("wear");

		if (!GameVar.t_SelectedGirl.FindChild("top").gameObject.activeSelf)
			GameVar.t_SelectedGirl.FindChild("top").gameObject.SetActive(true);
		
		GameVar.t_SelectedGirl.FindChild("bikini").gameObject.SetActive(false);
		GameVar.t_SelectedGirl.FindChild("bottom").gameObject.SetActive(true);

		t = Resources.Load("Top/5 clothes_9_" + i) as Texture;
		t_back = Resources.Load("Top_Arm/12 clothesArm_9_" + i) as Texture;
		
		GameVar.t_SelectedGirl.FindChild("top").renderer.materials[0].mainTexture = t;
		GameVar.t_SelectedGirl.FindChild("top").renderer.materials[1].mainTexture = t_back;
		
		top09_item[i - 1].transform.FindChild("pre_button").gameObject.SetActive(false);
		top09_item[i-1].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";

		SaveLastWear();
	}

	/// <summary>
	/// Category 10 wear, the same steps with '_10_' names and top10_item.
	/// </summary>
	void Wear_Item10(int i)
	{
		EffectLoader.GetInstance.SpawnEffect("change_bomb", GameVar.t_SelectedGirl.FindChild("top").position);

		SoundManager.GetInstance.PlaySound("wear");

		if (!GameVar.t_SelectedGirl.FindChild("top").gameObject.activeSelf)
			GameVar.t_SelectedGirl.FindChild("top").gameObject.SetActive(true);
		
		GameVar.t_SelectedGirl.FindChild("bikini").gameObject.SetActive(false);
		GameVar.t_SelectedGirl.FindChild("bottom").gameObject.SetActive(true);

		t = Resources.Load("Top/5 clothes_10_" + i) as Texture;
		t_back = Resources.Load("Top_Arm/12 clothesArm_10_" + i) as Texture;

		GameVar.t_SelectedGirl.FindChild("top").renderer.materials[0].mainTexture = t;
		GameVar.t_SelectedGirl.FindChild("top").renderer.materials[1].mainTexture = t_back;
		
		// Example: i = 1 marks top10_item[0] owned.
		top10_item[i - 1].transform.FindChild("pre_button").gameObject.SetActive(false);
		top10_item[i-1].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";

		SaveLastWear();
	}

	/// <summary>
	/// Shows s in MomentMessagePopObj unless that popup is already open; in that case both the
	/// message and the sound are skipped. The 'not_money' sound plays for every alert, including
	/// the absence and preview-in-progress messages.
	/// </summary>
	void Alert(string s)
	{
		if (!MomentMessagePopObj.activeSelf)
		{
			SoundManager.GetInstance.PlaySound("not_money");
			MomentMessagePopObj.SetActive(true);
			// The popup is activated before the text is sent. SendMessage with default options
			// logs an error if no component on it has a SetText method.
			MomentMessagePopObj.SendMessage("SetText", s);
		}
	}

	/// <summary>
	/// Marks the pending purchase as owned by setting cell [sort - 1, item_no - 1] to 1 in the
	/// selected character's grid. Example: sort 3 and item_no 4 for Rana_left01 set
	/// GIRL_LEFT01_TOP_ITEM[2,3], which OnEnable and topNN_btn later read as owned. A name matching
	/// none of the five branches writes nothing.
	/// </summary>
	void SaveData()
	{
		if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_front"))
		{
			// Example: sort 1 and item_no 1 set GIRL_FRONT_TOP_ITEM[0,0].
			GameVar.GIRL_FRONT_TOP_ITEM[sort - 1,item_no-1] = 1;
		}
		
		else if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_right01"))
		{
			GameVar.GIRL_RIGHT01_TOP_ITEM[sort - 1,item_no-1] = 1;
		}
		
		else if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_right02"))
		{
			GameVar.GIRL_RIGHT02_TOP_ITEM[sort - 1,item_no-1] = 1;
		}
		
		else if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_left01"))
		{
			GameVar.GIRL_LEFT01_TOP_ITEM[sort - 1,item_no-1] = 1;
		}
		
		else if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_left02"))
		{
			GameVar.GIRL_LEFT02_TOP_ITEM[sort - 1,item_no-1] = 1;
		}
	}

	//마지막에 입은 옷 저장
	void SaveLastWear()
	{
		// Each branch copies the two texture names now on the 'top' renderer into the selected
		// character's last-wear fields in GameVar. The names come from the renderer, not from t
		// and t_back, so they match what is actually shown.
		if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_front"))
		{
			GameVar.GIRL_FRONT_LAST_WEAR_TOP_NAME = GameVar.t_SelectedGirl.FindChild("top").renderer.materials[0].mainTexture.name;
			GameVar.GIRL_FRONT_LAST_WEAR_TOP_ARM_NAME = GameVar.t_SelectedGirl.FindChild("top").renderer.materials[1].mainTexture.name;
			
			// Every wear path in this class sets this flag to true after putting on a top.
			GameVar.GIRL_FRONT_LAST_CLOTH_OR_BIKINI = true;
		}
		
		else if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_right01"))
		{
			// Same record for Rana_right01. The branches below repeat it for the remaining names.
			GameVar.GIRL_RIGHT01_LAST_WEAR_TOP_NAME = GameVar.t_SelectedGirl.FindChild("top").renderer.materials[0].mainTexture.name;
			GameVar.GIRL_RIGHT01_LAST_WEAR_TOP_ARM_NAME = GameVar.t_SelectedGirl.FindChild("top").renderer.materials[1].mainTexture.name;
			
			GameVar.GIRL_RIGHT01_LAST_CLOTH_OR_BIKINI = true;
		}
		
		else if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_right02"))
		{
			GameVar.GIRL_RIGHT02_LAST_WEAR_TOP_NAME = GameVar.t_SelectedGirl.FindChild("top").renderer.materials[0].mainTexture.name;
			GameVar.GIRL_RIGHT02_LAST_WEAR_TOP_ARM_NAME = GameVar.t_SelectedGirl.FindChild("top").renderer.materials[1].mainTexture.name;
			
			GameVar.GIRL_RIGHT02_LAST_CLOTH_OR_BIKINI = true;
		}
		
		else if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_left01"))
		{
			GameVar.GIRL_LEFT01_LAST_WEAR_TOP_NAME = GameVar.t_SelectedGirl.FindChild("top").renderer.materials[0].mainTexture.name;
			GameVar.GIRL_LEFT01_LAST_WEAR_TOP_ARM_NAME = GameVar.t_SelectedGirl.FindChild("top").renderer.materials[1].mainTexture.name;
			
			GameVar.GIRL_LEFT01_LAST_CLOTH_OR_BIKINI = true;
		}
		
		else if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_left02"))
		{
			GameVar.GIRL_LEFT02_LAST_WEAR_TOP_NAME = GameVar.t_SelectedGirl.FindChild("top").renderer.materials[0].mainTexture.name;
			GameVar.GIRL_LEFT02_LAST_WEAR_TOP_ARM_NAME = GameVar.t_SelectedGirl.FindChild("top").renderer.materials[1].mainTexture.name;
			
			GameVar.GIRL_LEFT02_LAST_CLOTH_OR_BIKINI = true;
		}
	}

	/// <summary>
	/// Undoes a preview after three seconds. It clears the lock, then hides the 'top' child again
	/// if BE_TOP is false; otherwise it reloads the saved names into both materials.
	/// </summary>
	IEnumerator TimeToPreWear()
	{
		// WaitForSeconds uses scaled time, so with Time.timeScale at 0 the preview and the lock
		// both stay in place.
		yield return new WaitForSeconds(3f);

		// The lock is released before the restore in the same frame, so the next click sees the
		// original textures.
		GameVar.ING_PRE = false;

		// False means the preview itself switched the top on, so hiding it returns the character
		// to how it looked before.
		if (!BE_TOP)
		{
			GameVar.t_SelectedGirl.FindChild("top").gameObject.SetActive(false);
		}
		
		else
		{
			// 'Non' is a special name kept at the resources root, loaded as 'Non' rather than
			// 'Top/Non'.
			if (current_top_name.Equals("Non"))
			{
				t = Resources.Load("Non") as Texture;
			}
			
			else
			{
				// Example: a saved name 'x' reloads 'Top/x'. A texture not stored directly under
				// Top loads as null.
				t = Resources.Load("Top/" + current_top_name) as Texture;
			}
			
			if (current_top_arm_name.Equals("Non"))
			{
				t_back = Resources.Load("Non") as Texture;
			}
			
			else
			{
				// The arm texture follows the same rule under 'Top_Arm/'.
				t_back = Resources.Load("Top_Arm/" + current_top_arm_name) as Texture;
			}
			
			GameVar.t_SelectedGirl.FindChild("top").renderer.materials[0].mainTexture = t;
			GameVar.t_SelectedGirl.FindChild("top").renderer.materials[1].mainTexture = t_back;
		}
	}

	/// <summary>
	/// Performs the same restore as TimeToPreWear at once if the panel is disabled during a
	/// preview. When the GameObject is deactivated, Unity stops this component's coroutines, so
	/// TimeToPreWear would never reach its restore.
	/// </summary>
	void OnDisable()
	{
		// With no preview in progress there is nothing to undo, and the lock stays as it is.
		if (GameVar.ING_PRE)
		{
			// Cleared first, matching TimeToPreWear, so the next opening's clicks are not refused.
			GameVar.ING_PRE = false;

			if (!BE_TOP)
			{
				GameVar.t_SelectedGirl.FindChild("top").gameObject.SetActive(false);
				// Returns early because a preview that switched the top on saved no names to
				// reload.
				return;
			}
			
			if (current_top_name.Equals("Non"))
			{
				t = Resources.Load("Non") as Texture;
			}
			
			else
			{
				t = Resources.Load("Top/" + current_top_name) as Texture;
			}
			
			if (current_top_arm_name.Equals("Non"))
			{
				t_back = Resources.Load("Non") as Texture;
			}
			
			else
			{
				t_back = Resources.Load("Top_Arm/" + current_top_arm_name) as Texture;
			}
			
			// Putting the saved names back here leaves the renderer as it was before the preview.
			GameVar.t_SelectedGirl.FindChild("top").renderer.materials[0].mainTexture = t;
			GameVar.t_SelectedGirl.FindChild("top").renderer.materials[1].mainTexture = t_back;
		}
	}
}
