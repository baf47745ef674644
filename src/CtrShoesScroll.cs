/*
 * Runs a shoe shop panel with eleven ranges of ten items each. A tap on an item wears an owned
 * pair, asks to buy an unowned one, or shows a pair for three seconds as a try-on. Start writes
 * the price labels through Literal, and OnEnable redraws every row from the ownership grid of the
 * pose named by GameVar.t_SelectedGirl. A buy tap stores the range in sort and the item in
 * item_no, then opens SelectPop; its confirm path, yes, charges GameVar.Money, wears the pair
 * through the matching Wear_Item method and records it with SaveData. Try-ons set GameVar.ING_PRE
 * and remember the shown texture in current_shoes_name and BE_SHOES, and TimeToPreWear or
 * OnDisable puts that state back.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;

/// <summary>
/// Every handler keys on the object name of GameVar.t_SelectedGirl. Only the five names Rana_front,
/// Rana_right01, Rana_right02, Rana_left01 and Rana_left02 pick an ownership grid or a last-wear
/// slot. With any other name, every row stays in its buy state and a buy tap does nothing past the
/// click sound.
/// </summary>
public class CtrShoesScroll : MonoBehaviour {
	/// <summary>
	/// Scratch slot for the most recently loaded texture. Every Resources.Load in this class passes
	/// through it before landing on material 0 of the shoes child. The 'as Texture' cast leaves it
	/// null when no asset exists at the path.
	/// </summary>
	private Texture t;
	// 입어보기 전에 shoes object가 enable 상태였는지
	private bool BE_SHOES = false;
	//현재 착용중인 shoes 아이템 이름
	private string current_shoes_name = string.Empty;

	//구매싸인 팝업 조절용 변수
	private int sort = 1;
	/// <summary>
	/// Item number from 1 to 10 within the range held in sort. The code reads it as item_no-1, so
	/// item 1 is price index 0 and grid column 0.
	/// </summary>
	private int item_no = 1;

	/// <summary>
	/// yes() reads sort and item_no, not a message argument, so those two fields must be set whenever
	/// this popup is opened.
	/// </summary>
	public GameObject SelectPop;
	/// <summary>
	/// Alert fills and shows this popup only while it is inactive, so a message raised while
	/// another is visible is dropped, not queued.
	/// </summary>
	public GameObject MomentMessagePopObj;

	// 신발 아이템 가격표
	private long[] top01_price = {500000000, 500000000, 500000000, 500000000, 500000000, 500000000, 500000000, 500000000, 500000000, 500000000};
	/// <summary>
	/// Range 2 costs 1000000000 per item. That is ten digits, so Literal keeps the first two and
	/// the label reads 10억.
	/// </summary>
	private long[] top02_price = {1000000000, 1000000000, 1000000000, 1000000000, 1000000000, 1000000000, 1000000000, 1000000000, 1000000000, 1000000000};
	/// <summary>
	/// Range 3 costs 5000000000 per item, also ten digits, shown as 50억.
	/// </summary>
	private long[] top03_price = {5000000000, 5000000000, 5000000000, 5000000000, 5000000000, 5000000000, 5000000000, 5000000000, 5000000000, 5000000000};
	/// <summary>
	/// Range 4 costs 30000000 per item. At eight digits it only reaches the 만 unit: all but the
	/// last four digits are kept, giving 3000만.
	/// </summary>
	private long[] top04_price = {30000000, 30000000, 30000000, 30000000, 30000000, 30000000, 30000000, 30000000, 30000000, 30000000};
	/// <summary>
	/// Range 5 costs 20000000 per item, shown as 2000만 by the same rule.
	/// </summary>
	private long[] top05_price = {20000000, 20000000, 20000000, 20000000, 20000000, 20000000, 20000000, 20000000, 20000000, 20000000};
	/// <summary>
	/// Range 6 costs 50000000000 per item. Eleven digits keep three before 억, giving 500억.
	/// </summary>
	private long[] top06_price = {50000000000, 50000000000, 50000000000, 50000000000, 50000000000, 50000000000, 50000000000, 50000000000, 50000000000, 50000000000};
	/// <summary>
	/// Range 7 costs 150000000 per item. Literal keeps only the leading 억 digit, so the label reads
	/// 1억 and the 5000만 remainder is not shown.
	/// </summary>
	private long[] top07_price = {150000000, 150000000, 150000000, 150000000, 150000000, 150000000, 150000000, 150000000, 150000000, 150000000};
	/// <summary>
	/// Range 8 costs 300000000 per item, shown as 3억.
	/// </summary>
	private long[] top08_price = {300000000, 300000000, 300000000, 300000000, 300000000, 300000000, 300000000, 300000000, 300000000, 300000000};
	/// <summary>
	/// Range 9 repeats range 6's price (500억). Ranges 10 and 11 below repeat range 3's price (50억).
	/// </summary>
	private long[] top09_price = {50000000000, 50000000000, 50000000000, 50000000000, 50000000000, 50000000000, 50000000000, 50000000000, 50000000000, 50000000000};
	private long[] top10_price = {5000000000, 5000000000, 5000000000, 5000000000, 5000000000, 5000000000, 5000000000, 5000000000, 5000000000, 5000000000};
	private long[] top11_price = {5000000000, 5000000000, 5000000000, 5000000000, 5000000000, 5000000000, 5000000000, 5000000000, 5000000000, 5000000000};
	
	/// <summary>
	/// Row objects for range 1. Index k is item k+1 and lines up with top01_price[k] and column k
	/// of grid row 0. Start, OnEnable and Wear_Item01 look up the children price_txt, pre_button
	/// and buy_button/txt by name, so each row needs all three, with a Text component on the ones
	/// whose text is set.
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
	/// Range 11 rows. Like every row array, the loops index it from 0 to 9, so a serialized array
	/// with fewer than ten entries throws IndexOutOfRangeException in Start.
	/// </summary>
	public GameObject[] top11_item = new GameObject[10];

	/// <summary>
	/// Runs once, after the first OnEnable. Each range's loop pairs row k with price k. Nothing
	/// here depends on the selected pose, so the labels are not rewritten when the pose changes.
	/// </summary>
	void Start () {
		for(int i = 0 ; i < 10 ; i++){
			// Example: top01_price[0] is 500000000, so the price_txt of top01_item[0] becomes 5억.
			top01_item[i].transform.FindChild("price_txt").GetComponent<Text>().text = Literal(top01_price[i]);
		}
		for(int i = 0 ; i < 10 ; i++){
			top02_item[i].transform.FindChild("price_txt").GetComponent<Text>().text = Literal(top02_price[i]);
		}
		for(int i = 0 ; i < 10 ; i++){
			top03_item[i].transform.FindChild("price_txt").GetComponent<Text>().text = Literal(top03_price[i]);
		}
		for(int i = 0 ; i < 10 ; i++){
			top04_item[i].transform.FindChild("price_txt").GetComponent<Text>().text = Literal(top04_price[i]);
		}
		for(int i = 0 ; i < 10 ; i++){
			// Range 5 labels all become 2000만.
			top05_item[i].transform.FindChild("price_txt").GetComponent<Text>().text = Literal(top05_price[i]);
		}
		for(int i = 0 ; i < 10 ; i++){
			// Range 6 labels all become 500억.
			top06_item[i].transform.FindChild("price_txt").GetComponent<Text>().text = Literal(top06_price[i]);
		}
		for(int i = 0 ; i < 10 ; i++){
			// Range 7 labels all become 1억, even though the stored price is 150000000.
			top07_item[i].transform.FindChild("price_txt").GetComponent<Text>().text = Literal(top07_price[i]);
		}
		for(int i = 0 ; i < 10 ; i++){
			top08_item[i].transform.FindChild("price_txt").GetComponent<Text>().text = Literal(top08_price[i]);
		}
		for(int i = 0 ; i < 10 ; i++){
			top09_item[i].transform.FindChild("price_txt").GetComponent<Text>().text = Literal(top09_price[i]);
		}
		for(int i = 0 ; i < 10 ; i++){
			top10_item[i].transform.FindChild("price_txt").GetComponent<Text>().text = Literal(top10_price[i]);
		}
		for(int i = 0 ; i < 10 ; i++){
			top11_item[i].transform.FindChild("price_txt").GetComponent<Text>().text = Literal(top11_price[i]);
		}

		// On first activation OnEnable runs before Start and empties this field, so this read is
		// the value that holds until the next OnEnable. The shoes child needs a renderer whose
		// material 0 has a texture here, or reading .name throws.
		current_shoes_name = GameVar.t_SelectedGirl.FindChild("shoes").renderer.materials[0].mainTexture.name;
	}

	// 숫자의 자리수를 체크해서 각각의 단위로 변환
	private string Literal(long m){
		// Starts empty and stays empty for values under five digits; for example, 9999 returns an
		// empty string because no branch below fires.
		string literal = string.Empty;
		// The '##' custom format prints the digits without leading zeros and prints nothing for 0,
		// so a zero price also gives an empty label.
		if(m.ToString("##").Length >= 5){
			// Five or more digits keep all but the last four and append 만. For example, 30000000
			// (8 digits) keeps '3000' and gives 3000만.
			literal = m.ToString("##").Substring(0, m.ToString("##").Length - 4) + "만";
		}
		if(m.ToString("##").Length >= 9){
			// Nine or more digits overwrite the 만 result: all but the last eight digits are kept
			// with 억. So 150000000 gives 1억 rather than 15000만. The checks run from small to
			// large, so the largest unit reached wins.
			literal = m.ToString("##").Substring(0, m.ToString("##").Length - 8) + "억";
		}
		if(m.ToString("##").Length >= 13){
			// Thirteen or more digits switch to 조, keeping all but the last twelve; no price in
			// this class is that long.
			literal = m.ToString("##").Substring(0, m.ToString("##").Length - 12) + "조";
		}
		if(m.ToString("##").Length >= 17){
			// Seventeen or more digits switch to 경. A long has at most nineteen digits, so at most
			// three digits ever come before it.
			literal = m.ToString("##").Substring(0, m.ToString("##").Length - 16) + "경";
		}
		return literal;
	}

	// 보유중인 아이템은 미리보기 버튼을 숨기고 "내것"으로 표시
	private void OnEnable(){
		// Each opening drops try-on state left from the previous one, so the next restore cannot
		// use a stale texture name.
		BE_SHOES = false;
		GameVar.ING_PRE = false;
		current_shoes_name = string.Empty;

		// Every row of every range first goes back to the buy state, with the preview button shown
		// and the label 구매. Without this, rows marked owned for a previously selected pose would
		// stay marked after the pose changes.
		for(int i = 0 ; i < 10 ; i++){
			// Only the button's active state is touched; its click handler is not changed.
			top01_item[i].transform.FindChild("pre_button").gameObject.SetActive(true);
			top01_item[i].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "구매";
		}
		for(int i = 0 ; i < 10 ; i++){
			top02_item[i].transform.FindChild("pre_button").gameObject.SetActive(true);
			top02_item[i].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "구매";
		}
		for(int i = 0 ; i < 10 ; i++){
			top03_item[i].transform.FindChild("pre_button").gameObject.SetActive(true);
			top03_item[i].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "구매";
		}
		for(int i = 0 ; i < 10 ; i++){
			top04_item[i].transform.FindChild("pre_button").gameObject.SetActive(true);
			top04_item[i].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "구매";
		}
		for(int i = 0 ; i < 10 ; i++){
			top05_item[i].transform.FindChild("pre_button").gameObject.SetActive(true);
			top05_item[i].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "구매";
		}
		for(int i = 0 ; i < 10 ; i++){
			top06_item[i].transform.FindChild("pre_button").gameObject.SetActive(true);
			top06_item[i].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "구매";
		}
		for(int i = 0 ; i < 10 ; i++){
			top07_item[i].transform.FindChild("pre_button").gameObject.SetActive(true);
			top07_item[i].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "구매";
		}
		for(int i = 0 ; i < 10 ; i++){
			top08_item[i].transform.FindChild("pre_button").gameObject.SetActive(true);
			top08_item[i].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "구매";
		}
		for(int i = 0 ; i < 10 ; i++){
			top09_item[i].transform.FindChild("pre_button").gameObject.SetActive(true);
			top09_item[i].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "구매";
		}
		for(int i = 0 ; i < 10 ; i++){
			top10_item[i].transform.FindChild("pre_button").gameObject.SetActive(true);
			top10_item[i].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "구매";
		}
		for(int i = 0 ; i < 10 ; i++){
			top11_item[i].transform.FindChild("pre_button").gameObject.SetActive(true);
			top11_item[i].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "구매";
		}


		// The pose's object name picks the ownership grid; the five branches differ only in the
		// grid they read. A name that matches none leaves every row as reset above.
		if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_front")){
			for(int i = 0 ; i < 11 ; i++){
				for(int j = 0 ; j < 10 ; j++){
					// A cell value of 1 means owned; any other value leaves the row in its buy
					// state. Grid row i is range i+1 and column j is item j+1.
					if(GameVar.GIRL_FRONT_SHOES_ITEM[i,j] == 1){
						// The switch maps grid row to row array. For example,
						// GIRL_FRONT_SHOES_ITEM[5,2] == 1 hides the preview button of
						// top06_item[2] and labels its buy button 내것.
						switch(i){
							case 0: top01_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
									top01_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것"; break;
							case 1: top02_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
									top02_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것"; break;
							case 2: top03_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
									top03_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것"; break;
							case 3: top04_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
									top04_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것"; break;
							case 4: top05_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
									top05_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것"; break;
							case 5: top06_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
									top06_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것"; break;
							case 6: top07_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
									top07_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것"; break;
							case 7: top08_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
									top08_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것"; break;
							case 8: top09_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
									top09_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것"; break;
							case 9: top10_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
									top10_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것"; break;
							case 10:top11_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
									top11_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것"; break;

						}
					}
				}
			}
		}
		else if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_right01")){
			// Same marking as the front pose, read from GIRL_RIGHT01_SHOES_ITEM.
			for(int i = 0 ; i < 11 ; i++){
				for(int j = 0 ; j < 10 ; j++){
					if(GameVar.GIRL_RIGHT01_SHOES_ITEM[i,j] == 1){
						switch(i){
							case 0: top01_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
									top01_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것"; break;
							case 1: top02_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
									top02_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것"; break;
							case 2: top03_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
									top03_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것"; break;
							case 3: top04_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
									top04_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것"; break;
							case 4: top05_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
									top05_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것"; break;
							case 5: top06_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
									top06_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것"; break;
							case 6: top07_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
									top07_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것"; break;
							case 7: top08_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
									top08_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것"; break;
							case 8: top09_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
									top09_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것"; break;
							case 9: top10_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
									top10_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것"; break;
							case 10:top11_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
									top11_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것"; break;
							
						}
					}
				}
			}
		}
		else if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_right02")){
			// Same marking, read from GIRL_RIGHT02_SHOES_ITEM.
			for(int i = 0 ; i < 11 ; i++){
				for(int j = 0 ; j < 10 ; j++){
					if(GameVar.GIRL_RIGHT02_SHOES_ITEM[i,j] == 1){
						switch(i){
							case 0: top01_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
									top01_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것"; break;
							case 1: top02_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
									top02_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것"; break;
							case 2: top03_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
									top03_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것"; break;
							case 3: top04_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
									top04_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것"; break;
							case 4: top05_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
									top05_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것"; break;
							case 5: top06_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
									top06_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것"; break;
							case 6: top07_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
									top07_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것"; break;
							case 7: top08_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
									top08_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것"; break;
							case 8: top09_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
									top09_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것"; break;
							case 9: top10_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
									top10_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것"; break;
							case 10:top11_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
									top11_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것"; break;
							
						}
					}
				}
			}
		}
		else if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_left01")){
			// Same marking, read from GIRL_LEFT01_SHOES_ITEM.
			for(int i = 0 ; i < 11 ; i++){
				for(int j = 0 ; j < 10 ; j++){
					if(GameVar.GIRL_LEFT01_SHOES_ITEM[i,j] == 1){
						switch(i){
							case 0: top01_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
									top01_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것"; break;
							case 1: top02_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
									top02_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것"; break;
							case 2: top03_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
									top03_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것"; break;
							case 3: top04_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
									top04_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것"; break;
							case 4: top05_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
									top05_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것"; break;
							case 5: top06_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
									top06_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것"; break;
							case 6: top07_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
									top07_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것"; break;
							case 7: top08_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
									top08_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것"; break;
							case 8: top09_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
									top09_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것"; break;
							case 9: top10_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
									top10_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것"; break;
							case 10:top11_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
									top11_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것"; break;
							
						}
					}
				}
			}
		}
		else if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_left02")){
			// Same marking, read from GIRL_LEFT02_SHOES_ITEM.
			for(int i = 0 ; i < 11 ; i++){
				for(int j = 0 ; j < 10 ; j++){
					if(GameVar.GIRL_LEFT02_SHOES_ITEM[i,j] == 1){
						switch(i){
							case 0: top01_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
									top01_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것"; break;
							case 1: top02_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
									top02_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것"; break;
							case 2: top03_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
									top03_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것"; break;
							case 3: top04_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
									top04_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것"; break;
							case 4: top05_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
									top05_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것"; break;
							case 5: top06_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
									top06_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것"; break;
							case 6: top07_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
									top07_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것"; break;
							case 7: top08_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
									top08_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것"; break;
							case 8: top09_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
									top09_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것"; break;
							case 9: top10_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
									top10_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것"; break;
							case 10:top11_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
									top11_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것"; break;
							
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// Tap handler for range 1. i is the 1-based item number, from 1 to 10; other values throw on
	/// the grid lookup. For a known pose it wears an owned pair at once; for an unowned one it
	/// opens the purchase prompt and leaves the charge to yes.
	/// </summary>
	public void top01_btn(int i){
		// The inactive-character check comes first, so it alerts even during a try-on and nothing
		// else runs.
		if(!GameVar.t_SelectedGirl.gameObject.activeSelf){
			Alert("무단결근 중입니다.");
			return;
		}

		// Wearing and buying are refused while a try-on runs, because TimeToPreWear overwrites
		// whatever was put on when its three seconds end.
		if(!GameVar.ING_PRE){
			// The click sound plays before the pose test, so it also plays when the pose name
			// matches none of the branches.
			SoundManager.GetInstance.PlaySound("button", false);
			if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_front")){
				// Grid row 0 is range 1 and column i-1 is the item; for example, tapping item 4
				// reads GIRL_FRONT_SHOES_ITEM[0,3].
				if(GameVar.GIRL_FRONT_SHOES_ITEM[0,i-1] == 1){
					Wear_Item01(i);
				}
				else{
					// The prompt opens only for pairs not yet owned, so yes never charges again
					// for a pair already owned in this pose.
					SelectPop.SetActive(true);
					// SetHost gets this class's name as a string and SetText gets the prompt. Both
					// go by message name, so with Unity's default SendMessage options a missing
					// receiver logs an error.
					SelectPop.SendMessage("SetHost", "CtrShoesScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
					// Range 1 always sets sort to 1. yes reads this pair of fields later, whatever
					// was tapped in between.
					sort = 1;
					this.item_no = i;
				}
			}
			else if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_right01")){
				// Same ownership test against the Rana_right01 grid; the pose branches differ only
				// in the grid they read.
				if(GameVar.GIRL_RIGHT01_SHOES_ITEM[0,i-1] == 1){
					Wear_Item01(i);
				}
				else{
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrShoesScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
					sort = 1;
					this.item_no = i;
				}
			}
			else if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_right02")){
				// Same test against the Rana_right02 grid.
				if(GameVar.GIRL_RIGHT02_SHOES_ITEM[0,i-1] == 1){
					Wear_Item01(i);
				}
				else{
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrShoesScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
					sort = 1;
					this.item_no = i;
				}
			}
			else if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_left01")){
				// Same test against the Rana_left01 grid.
				if(GameVar.GIRL_LEFT01_SHOES_ITEM[0,i-1] == 1){
					Wear_Item01(i);
				}
				else{
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrShoesScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
					sort = 1;
					this.item_no = i;
				}
			}
			else if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_left02")){
				// Same test against the Rana_left02 grid.
				if(GameVar.GIRL_LEFT02_SHOES_ITEM[0,i-1] == 1){
					Wear_Item01(i);
				}
				else{
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrShoesScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
					sort = 1;
					this.item_no = i;
				}
			}
		}
		else{
			// Reached only during a try-on; Alert plays the not_money sound for this warning too.
			Alert("입어보는 중입니다.");
		}
	}
	/// <summary>
	/// Shows range 1 item i for three seconds without checking ownership or charging. The path is
	/// built from range and item, so item 3 loads 'Shoes/8 shoes_1_3'. Ownership grids and
	/// last-wear slots are not touched.
	/// </summary>
	public void pre_top01_btn(int i){
		if(!GameVar.t_SelectedGirl.gameObject.activeSelf){
			Alert("무단결근 중입니다.");
			return;
		}
		if(!GameVar.ING_PRE){
			// Set first, so that every buy, wear and second try-on tap is refused until
			// TimeToPreWear or OnDisable clears it. A second try-on would otherwise capture the
			// try-on texture in current_shoes_name as the one to restore.
			GameVar.ING_PRE = true;
			SoundManager.GetInstance.PlaySound("wear", false);
			// If the shoes are hidden, they are shown for the try-on and hidden again afterwards
			// (BE_SHOES false). If they are visible, the current texture name is kept so it can be
			// put back.
			if(!GameVar.t_SelectedGirl.FindChild("shoes").gameObject.activeSelf){
				BE_SHOES = false;
				GameVar.t_SelectedGirl.FindChild("shoes").gameObject.SetActive(true);
			}
			else{
				BE_SHOES = true;
				current_shoes_name = GameVar.t_SelectedGirl.FindChild("shoes").renderer.materials[0].mainTexture.name;
			}

			// Resources.Load returns null for a missing path, and the cast keeps it null, so a
			// missing asset puts a null mainTexture on the material until the restore.
			t = Resources.Load("Shoes/8 shoes_1_" + i) as Texture;
			GameVar.t_SelectedGirl.FindChild("shoes").renderer.materials[0].mainTexture = t;

			// The coroutine runs on this component, so deactivating this object stops it;
			// OnDisable then does the restore instead.
			StartCoroutine(TimeToPreWear());
		}
		else{
			Alert("입어보는 중입니다.");
		}
	}
	/// <summary>
	/// Tap handler for range 2: grid row 1, sort 2, Wear_Item02. i runs from 1 to 10 as in range 1.
	/// </summary>
	public void top02_btn(int i){
		if(!GameVar.t_SelectedGirl.gameObject.activeSelf){
			Alert("무단결근 중입니다.");
			return;
		}

		if(!GameVar.ING_PRE){
			SoundManager.GetInstance.PlaySound("button", false);
			if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_front")){
				// For example, item 7 in the front pose reads GIRL_FRONT_SHOES_ITEM[1,6].
				if(GameVar.GIRL_FRONT_SHOES_ITEM[1,i-1] == 1){
					Wear_Item02(i);
				}
				else{
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrShoesScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
					// sort 2 makes yes charge top02_price, 1000000000 per item.
					sort = 2;
					this.item_no = i;
				}
			}
			else if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_right01")){
				if(GameVar.GIRL_RIGHT01_SHOES_ITEM[1,i-1] == 1){
					Wear_Item02(i);
				}
				else{
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrShoesScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
					sort = 2;
					this.item_no = i;
				}
			}
			else if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_right02")){
				if(GameVar.GIRL_RIGHT02_SHOES_ITEM[1,i-1] == 1){
					Wear_Item02(i);
				}
				else{
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrShoesScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
					sort = 2;
					this.item_no = i;
				}
			}
			else if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_left01")){
				if(GameVar.GIRL_LEFT01_SHOES_ITEM[1,i-1] == 1){
					Wear_Item02(i);
				}
				else{
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrShoesScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
					sort = 2;
					this.item_no = i;
				}
			}
			else if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_left02")){
				if(GameVar.GIRL_LEFT02_SHOES_ITEM[1,i-1] == 1){
					Wear_Item02(i);
				}
				else{
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrShoesScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
					sort = 2;
					this.item_no = i;
				}
			}
		}
		else{
			Alert("입어보는 중입니다.");
		}
	}
	/// <summary>
	/// Try-on for range 2. Item 5 loads 'Shoes/8 shoes_2_5' and restores after three seconds like
	/// range 1.
	/// </summary>
	public void pre_top02_btn(int i){
		if(!GameVar.t_SelectedGirl.gameObject.activeSelf){
			Alert("무단결근 중입니다.");
			return;
		}
		if(!GameVar.ING_PRE){
			// Blocks further taps until the restore, for the same reason as in range 1.
			GameVar.ING_PRE = true;
			SoundManager.GetInstance.PlaySound("wear", false);
			if(!GameVar.t_SelectedGirl.FindChild("shoes").gameObject.activeSelf){
				BE_SHOES = false;
				GameVar.t_SelectedGirl.FindChild("shoes").gameObject.SetActive(true);
			}
			else{
				BE_SHOES = true;
				// The name kept here is whatever material 0 shows at the moment of the tap, which
				// can be a pair worn in this session and not yet saved anywhere.
				current_shoes_name = GameVar.t_SelectedGirl.FindChild("shoes").renderer.materials[0].mainTexture.name;
			}

			// The path differs from range 1 only in the range number after 'shoes_'.
			t = Resources.Load("Shoes/8 shoes_2_" + i) as Texture;
			GameVar.t_SelectedGirl.FindChild("shoes").renderer.materials[0].mainTexture = t;

			StartCoroutine(TimeToPreWear());
		}
		else{
			Alert("입어보는 중입니다.");
		}
	}
	
	/// <summary>
	/// Tap handler for range 3: grid row 2, sort 3, Wear_Item03.
	/// </summary>
	public void top03_btn(int i){
		if(!GameVar.t_SelectedGirl.gameObject.activeSelf){
			Alert("무단결근 중입니다.");
			return;
		}

		if(!GameVar.ING_PRE){
			SoundManager.GetInstance.PlaySound("button", false);
			if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_front")){
				// Item 10 reads column 9, the last column; i = 11 would throw here.
				if(GameVar.GIRL_FRONT_SHOES_ITEM[2,i-1] == 1){
					Wear_Item03(i);
				}
				else{
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrShoesScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
					// sort 3 makes yes charge top03_price, 5000000000 per item.
					sort = 3;
					this.item_no = i;
				}
			}
			else if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_right01")){
				if(GameVar.GIRL_RIGHT01_SHOES_ITEM[2,i-1] == 1){
					Wear_Item03(i);
				}
				else{
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrShoesScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
					sort = 3;
					this.item_no = i;
				}
			}
			else if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_right02")){
				if(GameVar.GIRL_RIGHT02_SHOES_ITEM[2,i-1] == 1){
					Wear_Item03(i);
				}
				else{
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrShoesScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
					sort = 3;
					this.item_no = i;
				}
			}
			else if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_left01")){
				if(GameVar.GIRL_LEFT01_SHOES_ITEM[2,i-1] == 1){
					Wear_Item03(i);
				}
				else{
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrShoesScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
					sort = 3;
					this.item_no = i;
				}
			}
			else if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_left02")){
				if(GameVar.GIRL_LEFT02_SHOES_ITEM[2,i-1] == 1){
					Wear_Item03(i);
				}
				else{
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrShoesScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
					sort = 3;
					this.item_no = i;
				}
			}
		}
		else{
			Alert("입어보는 중입니다.");
		}
	}
	/// <summary>
	/// Try-on for range 3; item 1 loads 'Shoes/8 shoes_3_1'.
	/// </summary>
	public void pre_top03_btn(int i){
		if(!GameVar.t_SelectedGirl.gameObject.activeSelf){
			Alert("무단결근 중입니다.");
			return;
		}
		if(!GameVar.ING_PRE){
			GameVar.ING_PRE = true;
			SoundManager.GetInstance.PlaySound("wear", false);
			// Hidden shoes are shown for the preview, and BE_SHOES false makes the restore hide
			// them again instead of loading a texture.
			if(!GameVar.t_SelectedGirl.FindChild("shoes").gameObject.activeSelf){
				BE_SHOES = false;
				GameVar.t_SelectedGirl.FindChild("shoes").gameObject.SetActive(true);
			}
			else{
				BE_SHOES = true;
				current_shoes_name = GameVar.t_SelectedGirl.FindChild("shoes").renderer.materials[0].mainTexture.name;
			}

			// Same three-second preview path as the other ranges, with range number 3.
			t = Resources.Load("Shoes/8 shoes_3_" + i) as Texture;
			GameVar.t_SelectedGirl.FindChild("shoes").renderer.materials[0].mainTexture = t;

			StartCoroutine(TimeToPreWear());
		}
		else{
			Alert("입어보는 중입니다.");
		}
	}
	
	/// <summary>
	/// Tap handler for range 4: grid row 3, sort 4, Wear_Item04.
	/// </summary>
	public void top04_btn(int i){
		if(!GameVar.t_SelectedGirl.gameObject.activeSelf){
			Alert("무단결근 중입니다.");
			return;
		}

		if(!GameVar.ING_PRE){
			SoundManager.GetInstance.PlaySound("button", false);
			if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_front")){
				if(GameVar.GIRL_FRONT_SHOES_ITEM[3,i-1] == 1){
					Wear_Item04(i);
				}
				else{
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrShoesScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
					// sort 4 makes yes charge top04_price, 30000000 per item, shown as 3000만.
					sort = 4;
					this.item_no = i;
				}
			}
			else if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_right01")){
				if(GameVar.GIRL_RIGHT01_SHOES_ITEM[3,i-1] == 1){
					Wear_Item04(i);
				}
				else{
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrShoesScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
					sort = 4;
					this.item_no = i;
				}
			}
			else if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_right02")){
				if(GameVar.GIRL_RIGHT02_SHOES_ITEM[3,i-1] == 1){
					Wear_Item04(i);
				}
				else{
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrShoesScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
					sort = 4;
					this.item_no = i;
				}
			}
			else if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_left01")){
				if(GameVar.GIRL_LEFT01_SHOES_ITEM[3,i-1] == 1){
					Wear_Item04(i);
				}
				else{
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrShoesScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
					sort = 4;
					this.item_no = i;
				}
			}
			else if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_left02")){
				if(GameVar.GIRL_LEFT02_SHOES_ITEM[3,i-1] == 1){
					Wear_Item04(i);
				}
				else{
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrShoesScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
					sort = 4;
					this.item_no = i;
				}
			}
		}
		else{
			Alert("입어보는 중입니다.");
		}
	}
	/// <summary>
	/// Try-on for range 4; item 2 loads 'Shoes/8 shoes_4_2'.
	/// </summary>
	public void pre_top04_btn(int i){
		if(!GameVar.t_SelectedGirl.gameObject.activeSelf){
			Alert("무단결근 중입니다.");
			return;
		}
		if(!GameVar.ING_PRE){
			GameVar.ING_PRE = true;
			SoundManager.GetInstance.PlaySound("wear", false);
			if(!GameVar.t_SelectedGirl.FindChild("shoes").gameObject.activeSelf){
				BE_SHOES = false;
				GameVar.t_SelectedGirl.FindChild("shoes").gameObject.SetActive(true);
			}
			else{
				BE_SHOES = true;
				current_shoes_name = GameVar.t_SelectedGirl.FindChild("shoes").renderer.materials[0].mainTexture.name;
			}

			t = Resources.Load("Shoes/8 shoes_4_" + i) as Texture;
			GameVar.t_SelectedGirl.FindChild("shoes").renderer.materials[0].mainTexture = t;

			// Each accepted try-on starts one coroutine; ING_PRE keeps a second one from starting
			// before this one ends.
			StartCoroutine(TimeToPreWear());
		}
		else{
			Alert("입어보는 중입니다.");
		}
	}
	
	/// <summary>
	/// Tap handler for range 5: grid row 4, sort 5, Wear_Item05.
	/// </summary>
	public void top05_btn(int i){
		if(!GameVar.t_SelectedGirl.gameObject.activeSelf){
			Alert("무단결근 중입니다.");
			return;
		}

		if(!GameVar.ING_PRE){
			SoundManager.GetInstance.PlaySound("button", false);
			if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_front")){
				// For example, item 1 in the front pose reads GIRL_FRONT_SHOES_ITEM[4,0].
				if(GameVar.GIRL_FRONT_SHOES_ITEM[4,i-1] == 1){
					Wear_Item05(i);
				}
				else{
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrShoesScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
					// sort 5 makes yes charge top05_price, 20000000 per item.
					sort = 5;
					this.item_no = i;
				}
			}
			else if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_right01")){
				if(GameVar.GIRL_RIGHT01_SHOES_ITEM[4,i-1] == 1){
					Wear_Item05(i);
				}
				else{
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrShoesScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
					sort = 5;
					this.item_no = i;
				}
			}
			else if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_right02")){
				if(GameVar.GIRL_RIGHT02_SHOES_ITEM[4,i-1] == 1){
					Wear_Item05(i);
				}
				else{
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrShoesScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
					sort = 5;
					this.item_no = i;
				}
			}
			else if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_left01")){
				if(GameVar.GIRL_LEFT01_SHOES_ITEM[4,i-1] == 1){
					Wear_Item05(i);
				}
				else{
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrShoesScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
					sort = 5;
					this.item_no = i;
				}
			}
			else if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_left02")){
				if(GameVar.GIRL_LEFT02_SHOES_ITEM[4,i-1] == 1){
					Wear_Item05(i);
				}
				else{
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrShoesScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
					sort = 5;
					this.item_no = i;
				}
			}
		}
		else{
			Alert("입어보는 중입니다.");
		}
	}
	/// <summary>
	/// Try-on for range 5; item 6 loads 'Shoes/8 shoes_5_6'.
	/// </summary>
	public void pre_top05_btn(int i){
		if(!GameVar.t_SelectedGirl.gameObject.activeSelf){
			Alert("무단결근 중입니다.");
			return;
		}
		if(!GameVar.ING_PRE){
			GameVar.ING_PRE = true;
			SoundManager.GetInstance.PlaySound("wear", false);
			if(!GameVar.t_SelectedGirl.FindChild("shoes").gameObject.activeSelf){
				BE_SHOES = false;
				GameVar.t_SelectedGirl.FindChild("shoes").gameObject.SetActive(true);
			}
			else{
				BE_SHOES = true;
				current_shoes_name = GameVar.t_SelectedGirl.FindChild("shoes").renderer.materials[0].mainTexture.name;
			}

			t = Resources.Load("Shoes/8 shoes_5_" + i) as Texture;
			GameVar.t_SelectedGirl.FindChild("shoes").renderer.materials[0].mainTexture = t;

			StartCoroutine(TimeToPreWear());
		}
		else{
			Alert("입어보는 중입니다.");
		}
	}
	
	/// <summary>
	/// Tap handler for range 6: grid row 5, sort 6, Wear_Item06.
	/// </summary>
	public void top06_btn(int i){
		if(!GameVar.t_SelectedGirl.gameObject.activeSelf){
			Alert("무단결근 중입니다.");
			return;
		}

		if(!GameVar.ING_PRE){
			SoundManager.GetInstance.PlaySound("button", false);
			if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_front")){
				if(GameVar.GIRL_FRONT_SHOES_ITEM[5,i-1] == 1){
					Wear_Item06(i);
				}
				else{
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrShoesScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
					// sort 6 makes yes charge top06_price, 50000000000 per item, shown as 500억.
					sort = 6;
					this.item_no = i;
				}
			}
			else if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_right01")){
				if(GameVar.GIRL_RIGHT01_SHOES_ITEM[5,i-1] == 1){
					Wear_Item06(i);
				}
				else{
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrShoesScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
					sort = 6;
					this.item_no = i;
				}
			}
			else if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_right02")){
				if(GameVar.GIRL_RIGHT02_SHOES_ITEM[5,i-1] == 1){
					Wear_Item06(i);
				}
				else{
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrShoesScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
					sort = 6;
					this.item_no = i;
				}
			}
			else if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_left01")){
				if(GameVar.GIRL_LEFT01_SHOES_ITEM[5,i-1] == 1){
					Wear_Item06(i);
				}
				else{
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrShoesScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
					sort = 6;
					this.item_no = i;
				}
			}
			else if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_left02")){
				if(GameVar.GIRL_LEFT02_SHOES_ITEM[5,i-1] == 1){
					Wear_Item06(i);
				}
				else{
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrShoesScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
					sort = 6;
					this.item_no = i;
				}
			}
		}
		else{
			Alert("입어보는 중입니다.");
		}
	}
	/// <summary>
	/// Try-on for range 6; item 8 loads 'Shoes/8 shoes_6_8'.
	/// </summary>
	public void pre_top06_btn(int i){
		if(!GameVar.t_SelectedGirl.gameObject.activeSelf){
			Alert("무단결근 중입니다.");
			return;
		}
		if(!GameVar.ING_PRE){
			GameVar.ING_PRE = true;
			SoundManager.GetInstance.PlaySound("wear", false);
			if(!GameVar.t_SelectedGirl.FindChild("shoes").gameObject.activeSelf){
				BE_SHOES = false;
				GameVar.t_SelectedGirl.FindChild("shoes").gameObject.SetActive(true);
			}
			else{
				BE_SHOES = true;
				current_shoes_name = GameVar.t_SelectedGirl.FindChild("shoes").renderer.materials[0].mainTexture.name;
			}

			t = Resources.Load("Shoes/8 shoes_6_" + i) as Texture;
			GameVar.t_SelectedGirl.FindChild("shoes").renderer.materials[0].mainTexture = t;

			StartCoroutine(TimeToPreWear());
		}
		else{
			Alert("입어보는 중입니다.");
		}
	}
	
	/// <summary>
	/// Tap handler for range 7: grid row 6, sort 7, Wear_Item07.
	/// </summary>
	public void top07_btn(int i){
		if(!GameVar.t_SelectedGirl.gameObject.activeSelf){
			Alert("무단결근 중입니다.");
			return;
		}

		if(!GameVar.ING_PRE){
			SoundManager.GetInstance.PlaySound("button", false);
			if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_front")){
				if(GameVar.GIRL_FRONT_SHOES_ITEM[6,i-1] == 1){
					Wear_Item07(i);
				}
				else{
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrShoesScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
					// sort 7 makes yes charge top07_price, 150000000 per item, though the label
					// shows 1억.
					sort = 7;
					this.item_no = i;
				}
			}
			else if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_right01")){
				if(GameVar.GIRL_RIGHT01_SHOES_ITEM[6,i-1] == 1){
					Wear_Item07(i);
				}
				else{
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrShoesScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
					sort = 7;
					this.item_no = i;
				}
			}
			else if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_right02")){
				if(GameVar.GIRL_RIGHT02_SHOES_ITEM[6,i-1] == 1){
					Wear_Item07(i);
				}
				else{
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrShoesScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
					sort = 7;
					this.item_no = i;
				}
			}
			else if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_left01")){
				if(GameVar.GIRL_LEFT01_SHOES_ITEM[6,i-1] == 1){
					Wear_Item07(i);
				}
				else{
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrShoesScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
					sort = 7;
					this.item_no = i;
				}
			}
			else if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_left02")){
				if(GameVar.GIRL_LEFT02_SHOES_ITEM[6,i-1] == 1){
					Wear_Item07(i);
				}
				else{
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrShoesScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
					sort = 7;
					this.item_no = i;
				}
			}
		}
		else{
			Alert("입어보는 중입니다.");
		}
	}
	/// <summary>
	/// Try-on for range 7; item 9 loads 'Shoes/8 shoes_7_9'.
	/// </summary>
	public void pre_top07_btn(int i){
		if(!GameVar.t_SelectedGirl.gameObject.activeSelf){
			Alert("무단결근 중입니다.");
			return;
		}
		if(!GameVar.ING_PRE){
			GameVar.ING_PRE = true;
			SoundManager.GetInstance.PlaySound("wear", false);
			if(!GameVar.t_SelectedGirl.FindChild("shoes").gameObject.activeSelf){
				BE_SHOES = false;
				GameVar.t_SelectedGirl.FindChild("shoes").gameObject.SetActive(true);
			}
			else{
				BE_SHOES = true;
				current_shoes_name = GameVar.t_SelectedGirl.FindChild("shoes").renderer.materials[0].mainTexture.name;
			}

			t = Resources.Load("Shoes/8 shoes_7_" + i) as Texture;
			GameVar.t_SelectedGirl.FindChild("shoes").renderer.materials[0].mainTexture = t;
			
			StartCoroutine(TimeToPreWear());
		}
		else{
			Alert("입어보는 중입니다.");
		}
	}
	
	/// <summary>
	/// Tap handler for range 8: grid row 7, sort 8, Wear_Item08.
	/// </summary>
	public void top08_btn(int i){
		if(!GameVar.t_SelectedGirl.gameObject.activeSelf){
			Alert("무단결근 중입니다.");
			return;
		}

		if(!GameVar.ING_PRE){
			SoundManager.GetInstance.PlaySound("button", false);
			if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_front")){
				if(GameVar.GIRL_FRONT_SHOES_ITEM[7,i-1] == 1){
					Wear_Item08(i);
				}
				else{
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrShoesScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
					// sort 8 makes yes charge top08_price, 300000000 per item.
					sort = 8;
					this.item_no = i;
				}
			}
			else if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_right01")){
				if(GameVar.GIRL_RIGHT01_SHOES_ITEM[7,i-1] == 1){
					Wear_Item08(i);
				}
				else{
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrShoesScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
					sort = 8;
					this.item_no = i;
				}
			}
			else if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_right02")){
				if(GameVar.GIRL_RIGHT02_SHOES_ITEM[7,i-1] == 1){
					Wear_Item08(i);
				}
				else{
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrShoesScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
					sort = 8;
					this.item_no = i;
				}
			}
			else if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_left01")){
				if(GameVar.GIRL_LEFT01_SHOES_ITEM[7,i-1] == 1){
					Wear_Item08(i);
				}
				else{
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrShoesScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
					sort = 8;
					this.item_no = i;
				}
			}
			else if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_left02")){
				if(GameVar.GIRL_LEFT02_SHOES_ITEM[7,i-1] == 1){
					Wear_Item08(i);
				}
				else{
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrShoesScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
					sort = 8;
					this.item_no = i;
				}
			}
		}
		else{
			Alert("입어보는 중입니다.");
		}
	}
	/// <summary>
	/// Try-on for range 8; item 2 loads 'Shoes/8 shoes_8_2'.
	/// </summary>
	public void pre_top08_btn(int i){
		if(!GameVar.t_SelectedGirl.gameObject.activeSelf){
			Alert("무단결근 중입니다.");
			return;
		}
		if(!GameVar.ING_PRE){
			GameVar.ING_PRE = true;
			SoundManager.GetInstance.PlaySound("wear", false);
			if(!GameVar.t_SelectedGirl.FindChild("shoes").gameObject.activeSelf){
				BE_SHOES = false;
				GameVar.t_SelectedGirl.FindChild("shoes").gameObject.SetActive(true);
			}
			else{
				BE_SHOES = true;
				current_shoes_name = GameVar.t_SelectedGirl.FindChild("shoes").renderer.materials[0].mainTexture.name;
			}

			t = Resources.Load("Shoes/8 shoes_8_" + i) as Texture;
			GameVar.t_SelectedGirl.FindChild("shoes").renderer.materials[0].mainTexture = t;
			
			StartCoroutine(TimeToPreWear());
		}
		else{
			Alert("입어보는 중입니다.");
		}
	}
	
	/// <summary>
	/// Tap handler for range 9: grid row 8, sort 9, Wear_Item09.
	/// </summary>
	public void top09_btn(int i){
		if(!GameVar.t_SelectedGirl.gameObject.activeSelf){
			Alert("무단결근 중입니다.");
			return;
		}

		if(!GameVar.ING_PRE){
			SoundManager.GetInstance.PlaySound("button", false);
			if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_front")){
				if(GameVar.GIRL_FRONT_SHOES_ITEM[8,i-1] == 1){
					Wear_Item09(i);
				}
				else{
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrShoesScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
					// sort 9 makes yes charge top09_price, 50000000000 per item.
					sort = 9;
					this.item_no = i;
				}
			}
			else if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_right01")){
				if(GameVar.GIRL_RIGHT01_SHOES_ITEM[8,i-1] == 1){
					Wear_Item09(i);
				}
				else{
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrShoesScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
					sort = 9;
					this.item_no = i;
				}
			}
			else if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_right02")){
				if(GameVar.GIRL_RIGHT02_SHOES_ITEM[8,i-1] == 1){
					Wear_Item09(i);
				}
				else{
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrShoesScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
					sort = 9;
					this.item_no = i;
				}
			}
			else if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_left01")){
				if(GameVar.GIRL_LEFT01_SHOES_ITEM[8,i-1] == 1){
					Wear_Item09(i);
				}
				else{
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrShoesScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
					sort = 9;
					this.item_no = i;
				}
			}
			else if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_left02")){
				if(GameVar.GIRL_LEFT02_SHOES_ITEM[8,i-1] == 1){
					Wear_Item09(i);
				}
				else{
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrShoesScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
					sort = 9;
					this.item_no = i;
				}
			}
		}
		else{
			Alert("입어보는 중입니다.");
		}
	}
	/// <summary>
	/// Try-on for range 9; item 4 loads 'Shoes/8 shoes_9_4'.
	/// </summary>
	public void pre_top09_btn(int i){
		if(!GameVar.t_SelectedGirl.gameObject.activeSelf){
			Alert("무단결근 중입니다.");
			return;
		}
		if(!GameVar.ING_PRE){
			GameVar.ING_PRE = true;
			SoundManager.GetInstance.PlaySound("wear", false);
			if(!GameVar.t_SelectedGirl.FindChild("shoes").gameObject.activeSelf){
				BE_SHOES = false;
				GameVar.t_SelectedGirl.FindChild("shoes").gameObject.SetActive(true);
			}
			else{
				BE_SHOES = true;
				current_shoes_name = GameVar.t_SelectedGirl.FindChild("shoes").renderer.materials[0].mainTexture.name;
			}

			t = Resources.Load("Shoes/8 shoes_9_" + i) as Texture;
			GameVar.t_SelectedGirl.FindChild("shoes").renderer.materials[0].mainTexture = t;
			
			StartCoroutine(TimeToPreWear());
		}
		else{
			Alert("입어보는 중입니다.");
		}
	}
	
	/// <summary>
	/// Tap handler for range 10: grid row 9, sort 10, Wear_Item10.
	/// </summary>
	public void top10_btn(int i){
		if(!GameVar.t_SelectedGirl.gameObject.activeSelf){
			Alert("무단결근 중입니다.");
			return;
		}

		if(!GameVar.ING_PRE){
			SoundManager.GetInstance.PlaySound("button", false);
			if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_front")){
				if(GameVar.GIRL_FRONT_SHOES_ITEM[9,i-1] == 1){
					Wear_Item10(i);
				}
				else{
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrShoesScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
					// sort 10 makes yes charge top10_price, 5000000000 per item.
					sort = 10;
					this.item_no = i;
				}
			}
			else if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_right01")){
				if(GameVar.GIRL_RIGHT01_SHOES_ITEM[9,i-1] == 1){
					Wear_Item10(i);
				}
				else{
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrShoesScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
					sort = 10;
					this.item_no = i;
				}
			}
			else if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_right02")){
				if(GameVar.GIRL_RIGHT02_SHOES_ITEM[9,i-1] == 1){
					Wear_Item10(i);
				}
				else{
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrShoesScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
					sort = 10;
					this.item_no = i;
				}
			}
			else if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_left01")){
				if(GameVar.GIRL_LEFT01_SHOES_ITEM[9,i-1] == 1){
					Wear_Item10(i);
				}
				else{
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrShoesScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
					sort = 10;
					this.item_no = i;
				}
			}
			else if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_left02")){
				if(GameVar.GIRL_LEFT02_SHOES_ITEM[9,i-1] == 1){
					Wear_Item10(i);
				}
				else{
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrShoesScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
					sort = 10;
					this.item_no = i;
				}
			}
		}
		else{
			Alert("입어보는 중입니다.");
		}
	}
	/// <summary>
	/// Try-on for range 10. The range number has two digits here, so item 3 loads 'Shoes/8
	/// shoes_10_3'.
	/// </summary>
	public void pre_top10_btn(int i){
		if(!GameVar.t_SelectedGirl.gameObject.activeSelf){
			Alert("무단결근 중입니다.");
			return;
		}
		if(!GameVar.ING_PRE){
			GameVar.ING_PRE = true;
			SoundManager.GetInstance.PlaySound("wear", false);
			if(!GameVar.t_SelectedGirl.FindChild("shoes").gameObject.activeSelf){
				BE_SHOES = false;
				GameVar.t_SelectedGirl.FindChild("shoes").gameObject.SetActive(true);
			}
			else{
				BE_SHOES = true;
				current_shoes_name = GameVar.t_SelectedGirl.FindChild("shoes").renderer.materials[0].mainTexture.name;
			}

			t = Resources.Load("Shoes/8 shoes_10_" + i) as Texture;
			GameVar.t_SelectedGirl.FindChild("shoes").renderer.materials[0].mainTexture = t;
			
			StartCoroutine(TimeToPreWear());
		}
		else{
			Alert("입어보는 중입니다.");
		}
	}
	
	/// <summary>
	/// Tap handler for range 11: grid row 10, the last row the grids are read with, sort 11,
	/// Wear_Item11.
	/// </summary>
	public void top11_btn(int i){
		if(!GameVar.t_SelectedGirl.gameObject.activeSelf){
			Alert("무단결근 중입니다.");
			return;
		}

		if(!GameVar.ING_PRE){
			SoundManager.GetInstance.PlaySound("button", false);
			if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_front")){
				if(GameVar.GIRL_FRONT_SHOES_ITEM[10,i-1] == 1){
					Wear_Item11(i);
				}
				else{
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrShoesScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
					// sort 11 makes yes charge top11_price, 5000000000 per item.
					sort = 11;
					this.item_no = i;
				}
			}
			else if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_right01")){
				if(GameVar.GIRL_RIGHT01_SHOES_ITEM[10,i-1] == 1){
					Wear_Item11(i);
				}
				else{
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrShoesScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
					sort = 11;
					this.item_no = i;
				}
			}
			else if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_right02")){
				if(GameVar.GIRL_RIGHT02_SHOES_ITEM[10,i-1] == 1){
					Wear_Item11(i);
				}
				else{
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrShoesScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
					sort = 11;
					this.item_no = i;
				}
			}
			else if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_left01")){
				if(GameVar.GIRL_LEFT01_SHOES_ITEM[10,i-1] == 1){
					Wear_Item11(i);
				}
				else{
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrShoesScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
					sort = 11;
					this.item_no = i;
				}
			}
			else if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_left02")){
				if(GameVar.GIRL_LEFT02_SHOES_ITEM[10,i-1] == 1){
					Wear_Item11(i);
				}
				else{
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost", "CtrShoesScroll");
					SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
					sort = 11;
					this.item_no = i;
				}
			}
		}
		else{
			Alert("입어보는 중입니다.");
		}
	}
	/// <summary>
	/// Try-on for range 11; item 10 loads 'Shoes/8 shoes_11_10'.
	/// </summary>
	public void pre_top11_btn(int i){
		if(!GameVar.t_SelectedGirl.gameObject.activeSelf){
			Alert("무단결근 중입니다.");
			return;
		}
		if(!GameVar.ING_PRE){
			GameVar.ING_PRE = true;
			SoundManager.GetInstance.PlaySound("wear", false);
			if(!GameVar.t_SelectedGirl.FindChild("shoes").gameObject.activeSelf){
				BE_SHOES = false;
				GameVar.t_SelectedGirl.FindChild("shoes").gameObject.SetActive(true);
			}
			else{
				BE_SHOES = true;
				current_shoes_name = GameVar.t_SelectedGirl.FindChild("shoes").renderer.materials[0].mainTexture.name;
			}

			t = Resources.Load("Shoes/8 shoes_11_" + i) as Texture;
			GameVar.t_SelectedGirl.FindChild("shoes").renderer.materials[0].mainTexture = t;
			
			StartCoroutine(TimeToPreWear());
		}
		else{
			Alert("입어보는 중입니다.");
		}
	}

	//SelectPop의 실행 버튼 활성화시 동작
	public void yes(){
		// Checks sort from 1 to 11; any other value does nothing. Each branch checks funds,
		// charges, wears and records in that order, so SaveData writes the same sort and item_no
		// that chose the price.
		if(sort == 1){
			// Equal funds are enough: with Money at exactly 500000000, buying any range 1 item
			// leaves 0. A shortfall only alerts and changes nothing.
			if(GameVar.Money >= top01_price[item_no-1]){
				// Money drops before the pair is worn, and ownership is recorded only after this
				// charge succeeds.
				GameVar.Money -= top01_price[item_no-1];
				Wear_Item01(item_no);
				SaveData();
			}
			else{
				Alert("돈이 없는데?? 너에겐 사치야..");
			}
		}
		else if(sort == 2){
			// Range 2: for example, item_no 7 reads top02_price[6], 1000000000.
			if(GameVar.Money >= top02_price[item_no-1]){
				GameVar.Money -= top02_price[item_no-1];
				Wear_Item02(item_no);
				SaveData();
			}
			else{
				Alert("돈이 없는데?? 너에겐 사치야..");
			}
		}
		else if(sort == 3){
			// Range 3: item_no 1 reads top03_price[0], 5000000000.
			if(GameVar.Money >= top03_price[item_no-1]){
				GameVar.Money -= top03_price[item_no-1];
				Wear_Item03(item_no);
				SaveData();
			}
			else{
				Alert("돈이 없는데?? 너에겐 사치야..");
			}
		}
		else if(sort == 4){
			// Range 4 charges 30000000 per item.
			if(GameVar.Money >= top04_price[item_no-1]){
				GameVar.Money -= top04_price[item_no-1];
				Wear_Item04(item_no);
				SaveData();
			}
			else{
				Alert("돈이 없는데?? 너에겐 사치야..");
			}
		}
		else if(sort == 5){
			// Range 5 charges 20000000 per item.
			if(GameVar.Money >= top05_price[item_no-1]){
				GameVar.Money -= top05_price[item_no-1];
				Wear_Item05(item_no);
				SaveData();
			}
			else{
				Alert("돈이 없는데?? 너에겐 사치야..");
			}
		}
		else if(sort == 6){
			// Range 6 charges 50000000000 per item.
			if(GameVar.Money >= top06_price[item_no-1]){
				GameVar.Money -= top06_price[item_no-1];
				Wear_Item06(item_no);
				SaveData();
			}
			else{
				Alert("돈이 없는데?? 너에겐 사치야..");
			}
		}
		else if(sort == 7){
			// Range 7 charges 150000000 per item, more than its 1억 label shows.
			if(GameVar.Money >= top07_price[item_no-1]){
				GameVar.Money -= top07_price[item_no-1];
				Wear_Item07(item_no);
				SaveData();
			}
			else{
				Alert("돈이 없는데?? 너에겐 사치야..");
			}
		}
		else if(sort == 8){
			// Range 8 charges 300000000 per item.
			if(GameVar.Money >= top08_price[item_no-1]){
				GameVar.Money -= top08_price[item_no-1];
				Wear_Item08(item_no);
				SaveData();
			}
			else{
				Alert("돈이 없는데?? 너에겐 사치야..");
			}
		}
		else if(sort == 9){
			// Range 9 charges 50000000000 per item.
			if(GameVar.Money >= top09_price[item_no-1]){
				GameVar.Money -= top09_price[item_no-1];
				Wear_Item09(item_no);
				SaveData();
			}
			else{
				Alert("돈이 없는데?? 너에겐 사치야..");
			}
		}
		else if(sort == 10){
			// Range 10 charges 5000000000 per item.
			if(GameVar.Money >= top10_price[item_no-1]){
				GameVar.Money -= top10_price[item_no-1];
				Wear_Item10(item_no);
				SaveData();
			}
			else{
				Alert("돈이 없는데?? 너에겐 사치야..");
			}
		}
		else if(sort == 11){
			// Range 11 charges 5000000000 per item, then Wear_Item11 and SaveData run as in the
			// other branches.
			if(GameVar.Money >= top11_price[item_no-1]){
				GameVar.Money -= top11_price[item_no-1];
				Wear_Item11(item_no);
				SaveData();
			}
			else{
				Alert("돈이 없는데?? 너에겐 사치야..");
			}
		}
	}
	// SelectPop의 취소 버튼 활성화시 동작
	public void no(){

	}

	// 아이템을 착용하는 함수
	private void Wear_Item01(int i){
		// Puts range 1, item i on the character. It runs both for owned pairs and right after a
		// purchase, so it never charges or records ownership itself. It leaves ING_PRE and BE_SHOES
		// alone.
		EffectLoader.GetInstance.SpawnEffect("change_bomb", GameVar.t_SelectedGirl.FindChild("shoes").position);
		// The wear sound plays on every call, both for owned pairs and after a purchase.
		SoundManager.GetInstance.PlaySound("wear", false);
		// A pair put on while the shoes object is hidden makes it visible. Unlike a try-on,
		// nothing hides it again later.
		if(!GameVar.t_SelectedGirl.FindChild("shoes").gameObject.activeSelf){
			GameVar.t_SelectedGirl.FindChild("shoes").gameObject.SetActive(true);
		}

		// For example, item 10 loads 'Shoes/8 shoes_1_10'. This is the path pre_top01_btn uses, so
		// the worn pair looks like its try-on.
		t = Resources.Load("Shoes/8 shoes_1_" + i) as Texture;
		GameVar.t_SelectedGirl.FindChild("shoes").renderer.materials[0].mainTexture = t;

		// Marks the row owned, which is how the row updates right after a purchase in yes without
		// a full OnEnable redraw.
		top01_item[i-1].transform.FindChild("pre_button").gameObject.SetActive(false);
		top01_item[i-1].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
		// Runs after the texture is set, because SaveLastWear reads the name back from material 0.
		SaveLastWear();
	}
	/// <summary>
	/// Range 2 version of Wear_Item01; for example, item 5 loads 'Shoes/8 shoes_2_5' and marks
	/// top02_item[4].
	/// </summary>
	private void Wear_Item02(int i){
		EffectLoader.GetInstance.SpawnEffect("change_bomb", GameVar.t_SelectedGirl.FindChild("shoes").position);
		SoundManager.GetInstance.PlaySound("wear", false);
		if(!GameVar.t_SelectedGirl.FindChild("shoes").gameObject.activeSelf){
			GameVar.t_SelectedGirl.FindChild("shoes").gameObject.SetActive(true);
		}

		t = Resources.Load("Shoes/8 shoes_2_" + i) as Texture;
		GameVar.t_SelectedGirl.FindChild("shoes").renderer.materials[0].mainTexture = t;
		
		top02_item[i-1].transform.FindChild("pre_button").gameObject.SetActive(false);
		top02_item[i-1].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
		// Stores the new texture name as the pose's last-worn shoes.
		SaveLastWear();
	}
	/// <summary>
	/// Range 3 version; item i loads 'Shoes/8 shoes_3_' + i and marks top03_item[i-1].
	/// </summary>
	private void Wear_Item03(int i){
		EffectLoader.GetInstance.SpawnEffect("change_bomb", GameVar.t_SelectedGirl.FindChild("shoes").position);
		SoundManager.GetInstance.PlaySound("wear", false);
		if(!GameVar.t_SelectedGirl.FindChild("shoes").gameObject.activeSelf){
			GameVar.t_SelectedGirl.FindChild("shoes").gameObject.SetActive(true);
		}

		t = Resources.Load("Shoes/8 shoes_3_" + i) as Texture;
		GameVar.t_SelectedGirl.FindChild("shoes").renderer.materials[0].mainTexture = t;
		
		top03_item[i-1].transform.FindChild("pre_button").gameObject.SetActive(false);
		top03_item[i-1].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
		SaveLastWear();
	}
	/// <summary>
	/// Range 4 version; item i loads 'Shoes/8 shoes_4_' + i and marks top04_item[i-1].
	/// </summary>
	private void Wear_Item04(int i){
		EffectLoader.GetInstance.SpawnEffect("change_bomb", GameVar.t_SelectedGirl.FindChild("shoes").position);
		SoundManager.GetInstance.PlaySound("wear", false);
		if(!GameVar.t_SelectedGirl.FindChild("shoes").gameObject.activeSelf){
			GameVar.t_SelectedGirl.FindChild("shoes").gameObject.SetActive(true);
		}

		t = Resources.Load("Shoes/8 shoes_4_" + i) as Texture;
		GameVar.t_SelectedGirl.FindChild("shoes").renderer.materials[0].mainTexture = t;
		
		top04_item[i-1].transform.FindChild("pre_button").gameObject.SetActive(false);
		top04_item[i-1].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
		SaveLastWear();
	}
	/// <summary>
	/// Range 5 version; item i loads 'Shoes/8 shoes_5_' + i and marks top05_item[i-1].
	/// </summary>
	private void Wear_Item05(int i){
		EffectLoader.GetInstance.SpawnEffect("change_bomb", GameVar.t_SelectedGirl.FindChild("shoes").position);
		SoundManager.GetInstance.PlaySound("wear", false);
		if(!GameVar.t_SelectedGirl.FindChild("shoes").gameObject.activeSelf){
			GameVar.t_SelectedGirl.FindChild("shoes").gameObject.SetActive(true);
		}

		t = Resources.Load("Shoes/8 shoes_5_" + i) as Texture;
		GameVar.t_SelectedGirl.FindChild("shoes").renderer.materials[0].mainTexture = t;
		
		top05_item[i-1].transform.FindChild("pre_button").gameObject.SetActive(false);
		top05_item[i-1].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
		SaveLastWear();
	}
	/// <summary>
	/// Range 6 version; item i loads 'Shoes/8 shoes_6_' + i and marks top06_item[i-1].
	/// </summary>
	private void Wear_Item06(int i){
		EffectLoader.GetInstance.SpawnEffect("change_bomb", GameVar.t_SelectedGirl.FindChild("shoes").position);
		SoundManager.GetInstance.PlaySound("wear", false);
		if(!GameVar.t_SelectedGirl.FindChild("shoes").gameObject.activeSelf){
			GameVar.t_SelectedGirl.FindChild("shoes").gameObject.SetActive(true);
		}

		t = Resources.Load("Shoes/8 shoes_6_" + i) as Texture;
		GameVar.t_SelectedGirl.FindChild("shoes").renderer.materials[0].mainTexture = t;
		
		top06_item[i-1].transform.FindChild("pre_button").gameObject.SetActive(false);
		top06_item[i-1].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
		SaveLastWear();
	}
	/// <summary>
	/// Range 7 version; item i loads 'Shoes/8 shoes_7_' + i and marks top07_item[i-1].
	/// </summary>
	private void Wear_Item07(int i){
		EffectLoader.GetInstance.SpawnEffect("change_bomb", GameVar.t_SelectedGirl.FindChild("shoes").position);
		SoundManager.GetInstance.PlaySound("wear", false);
		if(!GameVar.t_SelectedGirl.FindChild("shoes").gameObject.activeSelf){
			GameVar.t_SelectedGirl.FindChild("shoes").gameObject.SetActive(true);
		}

		t = Resources.Load("Shoes/8 shoes_7_" + i) as Texture;
		GameVar.t_SelectedGirl.FindChild("shoes").renderer.materials[0].mainTexture = t;
		
		top07_item[i-1].transform.FindChild("pre_button").gameObject.SetActive(false);
		top07_item[i-1].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
		SaveLastWear();
	}
	/// <summary>
	/// Range 8 version; item i loads 'Shoes/8 shoes_8_' + i and marks top08_item[i-1].
	/// </summary>
	private void Wear_Item08(int i){
		EffectLoader.GetInstance.SpawnEffect("change_bomb", GameVar.t_SelectedGirl.FindChild("shoes").position);
		SoundManager.GetInstance.PlaySound("wear", false);
		if(!GameVar.t_SelectedGirl.FindChild("shoes").gameObject.activeSelf){
			GameVar.t_SelectedGirl.FindChild("shoes").gameObject.SetActive(true);
		}

		t = Resources.Load("Shoes/8 shoes_8_" + i) as Texture;
		GameVar.t_SelectedGirl.FindChild("shoes").renderer.materials[0].mainTexture = t;
		
		top08_item[i-1].transform.FindChild("pre_button").gameObject.SetActive(false);
		top08_item[i-1].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
		SaveLastWear();
	}
	/// <summary>
	/// Range 9 version; item i loads 'Shoes/8 shoes_9_' + i and marks top09_item[i-1].
	/// </summary>
	private void Wear_Item09(int i){
		EffectLoader.GetInstance.SpawnEffect("change_bomb", GameVar.t_SelectedGirl.FindChild("shoes").position);
		SoundManager.GetInstance.PlaySound("wear", false);
		if(!GameVar.t_SelectedGirl.FindChild("shoes").gameObject.activeSelf){
			GameVar.t_SelectedGirl.FindChild("shoes").gameObject.SetActive(true);
		}

		t = Resources.Load("Shoes/8 shoes_9_" + i) as Texture;
		GameVar.t_SelectedGirl.FindChild("shoes").renderer.materials[0].mainTexture = t;
		
		top09_item[i-1].transform.FindChild("pre_button").gameObject.SetActive(false);
		top09_item[i-1].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
		SaveLastWear();
	}
	/// <summary>
	/// Range 10 version; item i loads 'Shoes/8 shoes_10_' + i and marks top10_item[i-1].
	/// </summary>
	private void Wear_Item10(int i){
		EffectLoader.GetInstance.SpawnEffect("change_bomb", GameVar.t_SelectedGirl.FindChild("shoes").position);
		SoundManager.GetInstance.PlaySound("wear", false);
		if(!GameVar.t_SelectedGirl.FindChild("shoes").gameObject.activeSelf){
			GameVar.t_SelectedGirl.FindChild("shoes").gameObject.SetActive(true);
		}

		t = Resources.Load("Shoes/8 shoes_10_" + i) as Texture;
		GameVar.t_SelectedGirl.FindChild("shoes").renderer.materials[0].mainTexture = t;
		
		top10_item[i-1].transform.FindChild("pre_button").gameObject.SetActive(false);
		top10_item[i-1].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
		SaveLastWear();
	}
	/// <summary>
	/// Range 11 version; item i loads 'Shoes/8 shoes_11_' + i and marks top11_item[i-1].
	/// </summary>
	private void Wear_Item11(int i){
		EffectLoader.GetInstance.SpawnEffect("change_bomb", GameVar.t_SelectedGirl.FindChild("shoes").position);
		SoundManager.GetInstance.PlaySound("wear", false);
		if(!GameVar.t_SelectedGirl.FindChild("shoes").gameObject.activeSelf){
			GameVar.t_SelectedGirl.FindChild("shoes").gameObject.SetActive(true);
		}

		t = Resources.Load("Shoes/8 shoes_11_" + i) as Texture;
		GameVar.t_SelectedGirl.FindChild("shoes").renderer.materials[0].mainTexture = t;
		
		top11_item[i-1].transform.FindChild("pre_button").gameObject.SetActive(false);
		top11_item[i-1].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
		SaveLastWear();
	}
	// 순간 메세지 팝을 동작
	private void Alert(string s){
		// Every message goes through here and plays the not_money sound, including the
		// inactive-character and try-on warnings. While the popup is already showing, the call
		// does nothing at all, not even the sound.
		if(!MomentMessagePopObj.activeSelf){
			SoundManager.GetInstance.PlaySound("not_money", false);
			MomentMessagePopObj.SetActive(true);
			MomentMessagePopObj.SendMessage("SetText", s);
		}
	}

	// 구매한 아이템을 보유 목록에 기록
	private void SaveData(){
		// Marks [sort-1, item_no-1] as owned for the current pose only. Buying in one pose marks nothing
		// in the others.
		if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_front")){
			// sort and item_no are both 1-based, so sort 6 with item_no 2 sets cell [5,1].
			GameVar.GIRL_FRONT_SHOES_ITEM[sort -1, item_no-1] = 1;
		}
		else if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_right01")){
			GameVar.GIRL_RIGHT01_SHOES_ITEM[sort -1, item_no-1] = 1;
		}
		else if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_right02")){
			GameVar.GIRL_RIGHT02_SHOES_ITEM[sort -1, item_no-1] = 1;
		}
		else if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_left01")){
			GameVar.GIRL_LEFT01_SHOES_ITEM[sort -1, item_no-1] = 1;
		}
		else if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_left02")){
			GameVar.GIRL_LEFT02_SHOES_ITEM[sort -1, item_no-1] = 1;
		}
	}
	// 마지막으로 옷을 입은 아이템 저장 action
	private void SaveLastWear(){
		// Copies the texture name now on material 0, for example '8 shoes_3_5' after wearing range
		// 3 item 5, into the current pose's last-wear slot. An unknown pose name stores nothing.
		if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_front")){
			GameVar.GIRL_FRONT_LAST_WEAR_SHOES_NAME = GameVar.t_SelectedGirl.FindChild("shoes").renderer.materials[0].mainTexture.name;
		}
		else if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_right01")){
			GameVar.GIRL_RIGHT01_LAST_WEAR_SHOES_NAME = GameVar.t_SelectedGirl.FindChild("shoes").renderer.materials[0].mainTexture.name;
		}
		else if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_right02")){
			GameVar.GIRL_RIGHT02_LAST_WEAR_SHOES_NAME = GameVar.t_SelectedGirl.FindChild("shoes").renderer.materials[0].mainTexture.name;
		}
		else if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_left01")){
			GameVar.GIRL_LEFT01_LAST_WEAR_SHOES_NAME = GameVar.t_SelectedGirl.FindChild("shoes").renderer.materials[0].mainTexture.name;
		}
		else if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_left02")){
			GameVar.GIRL_LEFT02_LAST_WEAR_SHOES_NAME = GameVar.t_SelectedGirl.FindChild("shoes").renderer.materials[0].mainTexture.name;
		}
	}

	// 아이템이 3초간 착용하는 효과 후에 다시 원래 옷으로 착용
	private IEnumerator TimeToPreWear(){
		// Three seconds from the try-on tap. ING_PRE stays set until this wait ends, so taps in
		// between get the try-on alert.
		yield return new WaitForSeconds(3f);
		// Cleared before the restore, so taps are accepted again from this frame on.
		GameVar.ING_PRE = false;
		// BE_SHOES false means the shoes were hidden before the try-on, so they are hidden again
		// and no texture is loaded.
		if(!BE_SHOES){
			GameVar.t_SelectedGirl.FindChild("shoes").gameObject.SetActive(false);
		}
		else{
			// The name 'Non' is loaded from the Resources root. Any other name is looked up under
			// Shoes/, so '8 shoes_2_4' loads 'Shoes/8 shoes_2_4'.
			if(current_shoes_name.Equals("Non")){
				t = Resources.Load("Non") as Texture;
			}
			else{
				t = Resources.Load("Shoes/" + current_shoes_name) as Texture;
			}
			// Puts back the texture captured at the try-on tap, not the pose's last-wear slot.
			GameVar.t_SelectedGirl.FindChild("shoes").renderer.materials[0].mainTexture = t;
		}
	}
	/// <summary>
	/// Runs when this panel is disabled and acts only if a try-on is still pending. It does the
	/// coroutine's restore at once, because deactivating the object stops TimeToPreWear before it
	/// can run.
	/// </summary>
	private void OnDisable(){
		if(GameVar.ING_PRE){
			GameVar.ING_PRE = false;
			// BE_SHOES false means the shoes object was hidden before the try-on, so it is hidden
			// again and no texture is reloaded.
			if(!BE_SHOES){
				GameVar.t_SelectedGirl.FindChild("shoes").gameObject.SetActive(false);
				return;
			}
			// Same lookup as the coroutine: 'Non' from the Resources root, any other name from
			// Shoes/.
			if(current_shoes_name.Equals("Non")){
				t = Resources.Load("Non") as Texture;
			}
			else{
				t = Resources.Load("Shoes/" + current_shoes_name) as Texture;
			}
			GameVar.t_SelectedGirl.FindChild("shoes").renderer.materials[0].mainTexture = t;
		}
	}
}
