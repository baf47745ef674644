/*
 * Runs a hair shop for the selected character: eleven categories of ten styles each get price
 * labels, owned styles are marked, and each style can be previewed, bought or worn again. A buy
 * click on an owned style wears it at once. Otherwise the click stores sort and item_no and opens
 * a confirm popup, and yes() then charges GameVar.Money, wears the style and records ownership. A
 * preview click saves the current hair state in fields, swaps the textures and starts
 * TimeToPreWear, which restores them after three seconds; OnDisable restores them if the object is
 * disabled first. GameVar.ING_PRE blocks buys and previews while a preview runs.
 */
using UnityEngine;using System.Collections;using UnityEngine.UI;using DG.Tweening;
/// <summary>
/// Instance fields hold only the pending purchase and the preview snapshot. The selected character,
/// money, preview flag and per-character ownership tables all live in GameVar statics. Every
/// handler therefore reads GameVar.t_SelectedGirl at call time, and changing the selected character
/// between a buy click and its confirmation changes which table the purchase is written to.
/// </summary>
public class CtrHairScroll : MonoBehaviour {
  /// <summary>
  /// t and t_back are scratch slots that every load reuses, for materials[0] and materials[1] of
  /// the hair renderer. BE_HAIR records whether the hair object was already active when a preview
  /// began. When it is false, the preview had to switch the hair on, so the restore switches it off
  /// again instead of reloading textures. current_hair_name holds the materials[0] texture name
  /// captured for the restore, which rebuilds a Resources path from it.
  /// </summary>
  Texture t;Texture t_back;bool BE_HAIR;string current_hair_name =string.Empty;
  /// <summary>
  /// current_hair_arm_name is the materials[1] texture name captured at the same time. sort (1 to
  /// 11) and item_no (1 to 10) describe the item awaiting confirmation; both start at 1. Each price
  /// array has ten entries, one per style, indexed by item_no-1, and within each category all ten
  /// entries are equal. Category 1 costs 1000000000000, which has 13 digits, so Literal shows it as
  /// 1조.
  /// </summary>
  string current_hair_arm_name =string.Empty;int sort = 1;int item_no = 1;long[]top01_price=new long[]{1000000000000,1000000000000,1000000000000,
  1000000000000,1000000000000,1000000000000,1000000000000,1000000000000,1000000000000,1000000000000};
  /// <summary>
  /// Categories 2 and 3 carry the same 13-digit price as category 1. These values exceed the range
  /// of int, which tops out at 2147483647, so the arrays and GameVar comparisons use long.
  /// </summary>
  long[]top02_price=new long[]{1000000000000,1000000000000,1000000000000,1000000000000,1000000000000,1000000000000,1000000000000,1000000000000,1000000000000,1000000000000};
  long[]top03_price=new long[]{1000000000000,1000000000000,1000000000000,1000000000000,1000000000000,1000000000000,1000000000000,1000000000000,1000000000000,1000000000000};
  /// <summary>
  /// Category 4 is the cheapest category here, at 8 digits, which puts it in the 만 range of
  /// Literal.
  /// </summary>
  long[]top04_price=new long[]{20000000,20000000,20000000,20000000,20000000,20000000,20000000,20000000,20000000,20000000};
  /// <summary>
  /// 500000000 has 9 digits, so Literal takes the 억 branch, keeps the single leading digit and
  /// shows 5억; category 7 has the same price.
  /// </summary>
  long[]top05_price=new long[]{500000000,500000000,500000000,500000000,500000000,500000000,500000000,500000000,500000000,500000000};
  /// <summary>
  /// 30000000 has 8 digits; Literal drops the last four and shows 3000만, the same for category 11.
  /// </summary>
  long[]top06_price=new long[]{30000000,30000000,30000000,30000000,30000000,30000000,30000000,30000000,30000000,30000000};
  long[]top07_price=new long[]{500000000,500000000,500000000,500000000,500000000,500000000,500000000,500000000,500000000,500000000};
  /// <summary>
  /// 50000000 has 8 digits and is shown as 5000만.
  /// </summary>
  long[]top08_price=new long[]{50000000,50000000,50000000,50000000,50000000,50000000,50000000,50000000,50000000,50000000};
  /// <summary>
  /// 1000000000 has 10 digits; the 억 branch drops eight and keeps the first two, giving 10억 for
  /// categories 9 and 10.
  /// </summary>
  long[]top09_price=new long[]{1000000000,1000000000,1000000000,1000000000,1000000000,1000000000,1000000000,1000000000,1000000000,1000000000};
  long[]top10_price=new long[]{1000000000,1000000000,1000000000,1000000000,1000000000,1000000000,1000000000,1000000000,1000000000,1000000000};
  long[]top11_price=new long[]{30000000,30000000,30000000,30000000,30000000,30000000,30000000,30000000,30000000,30000000};
  /// <summary>
  /// Rows assigned in the scene, ten per category. Their order matches the price arrays and the
  /// second index of the ownership tables. Each row object must have children named price_txt and
  /// pre_button, plus buy_button with a txt child, because every FindChild result here is used
  /// directly. Each loop in this class assumes at least ten entries per array.
  /// </summary>
  public GameObject[]top01_item = new GameObject[10];
  public GameObject[]top02_item = new GameObject[10];
  public GameObject[]top03_item = new GameObject[10];
  public GameObject[]top04_item = new GameObject[10];
  public GameObject[]top05_item = new GameObject[10];
  public GameObject[]top06_item = new GameObject[10];
  public GameObject[]top07_item = new GameObject[10];
  public GameObject[]top08_item = new GameObject[10];
  public GameObject[]top09_item = new GameObject[10];
  public GameObject[]top10_item = new GameObject[10];
  public GameObject[]top11_item = new GameObject[10];
  /// <summary>
  /// Confirm popup. This class only activates it and sends it SetHost and SetText by SendMessage;
  /// nothing in this class deactivates it.
  /// </summary>
  public GameObject SelectPop;
  /// <summary>
  /// Message popup used by Alert. Its activeSelf also decides whether Alert shows a new message or
  /// drops it.
  /// </summary>
  public GameObject MomentMessagePopObj;

    /// <summary>
    /// In Unity, OnEnable runs before Start, so the hair names read at the end of Start survive the
    /// first enable. Every later enable clears them again. The price labels are written only here,
    /// once per component lifetime, because the prices never change.
    /// </summary>
    void Start () {
      // Each loop writes the formatted price of slot i into that row's price_txt label. The eleven
      // loops differ only in which item array and price array they pair, so all 110 labels are
      // filled.
      for(int i = 0 ; i < 10 ; i ++){top01_item[i].transform.FindChild("price_txt").GetComponent<Text>().text =
        Literal(top01_price[i]);}
      for(int i = 0 ; i < 10 ; i ++){top02_item[i].transform.FindChild("price_txt").GetComponent<Text>().text =
        Literal(top02_price[i]);}
      for(int i = 0 ; i < 10 ; i ++){top03_item[i].transform.FindChild("price_txt").GetComponent<Text>().text =
        Literal(top03_price[i]);}
      for(int i = 0 ; i < 10 ; i ++){top04_item[i].transform.FindChild("price_txt").GetComponent<Text>().text =
        Literal(top04_price[i]);}
      for(int i = 0 ; i < 10 ; i ++){top05_item[i].transform.FindChild("price_txt").GetComponent<Text>().text =
        Literal(top05_price[i]);}
      for(int i = 0 ; i < 10 ; i ++){top06_item[i].transform.FindChild("price_txt").GetComponent<Text>().text =
        Literal(top06_price[i]);}
      for(int i = 0 ; i < 10 ; i ++){top07_item[i].transform.FindChild("price_txt").GetComponent<Text>().text =
        Literal(top07_price[i]);}
      for(int i = 0 ; i < 10 ; i ++){top08_item[i].transform.FindChild("price_txt").GetComponent<Text>().text =
        Literal(top08_price[i]);}
      for(int i = 0 ; i < 10 ; i ++){top09_item[i].transform.FindChild("price_txt").GetComponent<Text>().text =
        Literal(top09_price[i]);}
      for(int i = 0 ; i < 10 ; i ++){top10_item[i].transform.FindChild("price_txt").GetComponent<Text>().text =
        Literal(top10_price[i]);}
      for(int i = 0 ; i < 10 ; i ++){top11_item[i].transform.FindChild("price_txt").GetComponent<Text>().text =
        Literal(top11_price[i]);}
      // Captures the selected character's current hair textures. In this class materials[0] always
      // takes textures from the Hair folder, and materials[1] takes them from Hair_Back or the
      // asset named Non. GameVar.t_SelectedGirl must be set before Start and must have a hair
      // child whose renderer has at least two materials.
      current_hair_name = GameVar.t_SelectedGirl.FindChild("hair").renderer.materials[0].mainTexture.name;
      current_hair_arm_name = GameVar.t_SelectedGirl.FindChild("hair").renderer.materials[1].mainTexture.name;}
    /// <summary>
    /// Formats an amount by digit count with a Korean myriad unit. Values with 5 to 8 digits drop
    /// the last 4 and add 만 (10^4). Values with 9 to 12 digits drop 8 and add 억 (10^8). Values with
    /// 13 to 16 drop 12 and add 조 (10^12), and 17 or more drop 16 and add 경 (10^16). Lower digits
    /// are cut off, not rounded: 123456789 has 9 digits and becomes 1억. The four checks all run in
    /// order, and each later match overwrites the earlier result.
    /// </summary>
    string Literal(long m){string returnValue = string.Empty;
      // The "##" format has no required digits, so 0 formats to an empty string of length 0 and
      // falls through every check.
      if(m.ToString("##").Length >= 5){returnValue = m.ToString("##").Substring(0 , m.ToString("##").Length - 4) + "만";}
      if(m.ToString("##").Length >= 9){returnValue = m.ToString("##").Substring(0 , m.ToString("##").Length - 8) + "억";}
      if(m.ToString("##").Length >= 13){returnValue = m.ToString("##").Substring(0 , m.ToString("##").Length - 12) + "조";}
      if(m.ToString("##").Length >= 17){returnValue = m.ToString("##").Substring(0 , m.ToString("##").Length - 16) + "경";}
      // Amounts under 10000 have at most 4 digits, so they match no branch and return an empty
      // string; such a price label would show nothing.
      return returnValue;}
    /// <summary>
    /// Runs each time the shop is shown. It first clears the preview flag and the snapshot names.
    /// Next it sets every row to its unowned look: preview button visible and buy label set to
    /// "구매". Only then does it mark owned rows. Because of this order, a row marked for a
    /// previously selected character does not keep that look when a different character is
    /// selected.
    /// </summary>
    void OnEnable (){BE_HAIR = false;GameVar.ING_PRE = false;current_hair_name = string.Empty;current_hair_arm_name = string.Empty;
      // Each pass resets ten rows of one category, 110 rows in all, before any ownership is
      // applied.
      for(int i = 0 ; i < 10 ; i ++){top01_item[i].transform.FindChild("pre_button").gameObject.SetActive(true);
        top01_item[i].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "구매";}
      for(int i = 0 ; i < 10 ; i ++){top02_item[i].transform.FindChild("pre_button").gameObject.SetActive(true);
        top02_item[i].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "구매";}
      for(int i = 0 ; i < 10 ; i ++){top03_item[i].transform.FindChild("pre_button").gameObject.SetActive(true);
        top03_item[i].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "구매";}
      for(int i = 0 ; i < 10 ; i ++){top04_item[i].transform.FindChild("pre_button").gameObject.SetActive(true);
        top04_item[i].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "구매";}
      for(int i = 0 ; i < 10 ; i ++){top05_item[i].transform.FindChild("pre_button").gameObject.SetActive(true);
        top05_item[i].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "구매";}
      for(int i = 0 ; i < 10 ; i ++){top06_item[i].transform.FindChild("pre_button").gameObject.SetActive(true);
        top06_item[i].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "구매";}
      for(int i = 0 ; i < 10 ; i ++){top07_item[i].transform.FindChild("pre_button").gameObject.SetActive(true);
        top07_item[i].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "구매";}
      for(int i = 0 ; i < 10 ; i ++){top08_item[i].transform.FindChild("pre_button").gameObject.SetActive(true);
        top08_item[i].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "구매";}
      for(int i = 0 ; i < 10 ; i ++){top09_item[i].transform.FindChild("pre_button").gameObject.SetActive(true);
        top09_item[i].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "구매";}
      for(int i = 0 ; i < 10 ; i ++){top10_item[i].transform.FindChild("pre_button").gameObject.SetActive(true);
        top10_item[i].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "구매";}
      for(int i = 0 ; i < 10 ; i ++){top11_item[i].transform.FindChild("pre_button").gameObject.SetActive(true);
        // The last reset pass; the ownership scans below only ever switch rows to the owned look,
        // never back.
        top11_item[i].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "구매";}

      // Only the table for the character whose object name matches is read. The five blocks are
      // separate ifs, but the names are distinct, so at most one runs. A character with any other
      // name leaves every row in the unowned state.
      if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_front")){
        for(int a = 0 ; a < 11 ; a ++){
          for(int b = 0 ; b < 10 ; b ++){
            // A cell counts as owned only when it equals exactly 1, which is the value SaveData
            // writes; any other value leaves the row unowned.
            if(GameVar.GIRL_FRONT_HAIR_ITEM[a , b] == 1){
              // a is the category row from 0 to 10 and picks the item array topNN with NN = a+1. b
              // is the style column and indexes that array directly. Example: cell [4, 2] hides
              // pre_button on top05_item[2] and sets its buy label to "내것".
              switch(a){
                case 0:top01_item[b].transform.FindChild("pre_button").gameObject.SetActive(false);
                top01_item[b].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
                break;case 1:top02_item[b].transform.FindChild("pre_button").gameObject.SetActive(false);
                top02_item[b].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
                break;case 2:top03_item[b].transform.FindChild("pre_button").gameObject.SetActive(false);
                top03_item[b].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
                break;case 3:top04_item[b].transform.FindChild("pre_button").gameObject.SetActive(false);
                top04_item[b].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
                break;case 4:top05_item[b].transform.FindChild("pre_button").gameObject.SetActive(false);
                top05_item[b].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
                break;case 5:top06_item[b].transform.FindChild("pre_button").gameObject.SetActive(false);
                top06_item[b].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
                break;case 6:top07_item[b].transform.FindChild("pre_button").gameObject.SetActive(false);
                top07_item[b].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
                break;case 7:top08_item[b].transform.FindChild("pre_button").gameObject.SetActive(false);
                top08_item[b].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
                break;case 8:top09_item[b].transform.FindChild("pre_button").gameObject.SetActive(false);
                top09_item[b].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
                break;case 9:top10_item[b].transform.FindChild("pre_button").gameObject.SetActive(false);
                top10_item[b].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
                break;case 10:top11_item[b].transform.FindChild("pre_button").gameObject.SetActive(false);
                top11_item[b].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
                // The closing braces end the switch, both loops and the character check. The other
                // four characters repeat this scan against their own tables.
                break;}}}}}
      // Same scan for the second name; the table is GIRL_RIGHT01_HAIR_ITEM, with the same 11 by 10
      // indexing.
      if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_right01")){
        for(int a = 0 ; a < 11 ; a ++){
          for(int b = 0 ; b < 10 ; b ++){
            if(GameVar.GIRL_RIGHT01_HAIR_ITEM[a , b] == 1){
              switch(a){
                case 0:top01_item[b].transform.FindChild("pre_button").gameObject.SetActive(false);
                top01_item[b].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
                break;case 1:top02_item[b].transform.FindChild("pre_button").gameObject.SetActive(false);
                top02_item[b].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
                break;case 2:top03_item[b].transform.FindChild("pre_button").gameObject.SetActive(false);
                top03_item[b].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
                break;case 3:top04_item[b].transform.FindChild("pre_button").gameObject.SetActive(false);
                top04_item[b].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
                break;case 4:top05_item[b].transform.FindChild("pre_button").gameObject.SetActive(false);
                top05_item[b].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
                break;case 5:top06_item[b].transform.FindChild("pre_button").gameObject.SetActive(false);
                top06_item[b].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
                break;case 6:top07_item[b].transform.FindChild("pre_button").gameObject.SetActive(false);
                top07_item[b].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
                break;case 7:top08_item[b].transform.FindChild("pre_button").gameObject.SetActive(false);
                top08_item[b].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
                break;case 8:top09_item[b].transform.FindChild("pre_button").gameObject.SetActive(false);
                top09_item[b].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
                break;case 9:top10_item[b].transform.FindChild("pre_button").gameObject.SetActive(false);
                top10_item[b].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
                break;case 10:top11_item[b].transform.FindChild("pre_button").gameObject.SetActive(false);
                top11_item[b].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
                break;}}}}}
      // Same scan, driven by GIRL_RIGHT02_HAIR_ITEM.
      if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_right02")){
        for(int a = 0 ; a < 11 ; a ++){
          for(int b = 0 ; b < 10 ; b ++){
            if(GameVar.GIRL_RIGHT02_HAIR_ITEM[a , b] == 1){
              switch(a){
                case 0:top01_item[b].transform.FindChild("pre_button").gameObject.SetActive(false);
                top01_item[b].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
                break;case 1:top02_item[b].transform.FindChild("pre_button").gameObject.SetActive(false);
                top02_item[b].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
                break;case 2:top03_item[b].transform.FindChild("pre_button").gameObject.SetActive(false);
                top03_item[b].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
                break;case 3:top04_item[b].transform.FindChild("pre_button").gameObject.SetActive(false);
                top04_item[b].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
                break;case 4:top05_item[b].transform.FindChild("pre_button").gameObject.SetActive(false);
                top05_item[b].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
                break;case 5:top06_item[b].transform.FindChild("pre_button").gameObject.SetActive(false);
                top06_item[b].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
                break;case 6:top07_item[b].transform.FindChild("pre_button").gameObject.SetActive(false);
                top07_item[b].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
                break;case 7:top08_item[b].transform.FindChild("pre_button").gameObject.SetActive(false);
                top08_item[b].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
                break;case 8:top09_item[b].transform.FindChild("pre_button").gameObject.SetActive(false);
                top09_item[b].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
                break;case 9:top10_item[b].transform.FindChild("pre_button").gameObject.SetActive(false);
                top10_item[b].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
                break;case 10:top11_item[b].transform.FindChild("pre_button").gameObject.SetActive(false);
                top11_item[b].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
                break;}}}}}
      // Same scan, driven by GIRL_LEFT01_HAIR_ITEM.
      if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_left01")){
        for(int a = 0 ; a < 11 ; a ++){
          for(int b = 0 ; b < 10 ; b ++){
            if(GameVar.GIRL_LEFT01_HAIR_ITEM[a , b] == 1){
              switch(a){
                case 0:top01_item[b].transform.FindChild("pre_button").gameObject.SetActive(false);
                top01_item[b].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
                break;case 1:top02_item[b].transform.FindChild("pre_button").gameObject.SetActive(false);
                top02_item[b].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
                break;case 2:top03_item[b].transform.FindChild("pre_button").gameObject.SetActive(false);
                top03_item[b].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
                break;case 3:top04_item[b].transform.FindChild("pre_button").gameObject.SetActive(false);
                top04_item[b].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
                break;case 4:top05_item[b].transform.FindChild("pre_button").gameObject.SetActive(false);
                top05_item[b].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
                break;case 5:top06_item[b].transform.FindChild("pre_button").gameObject.SetActive(false);
                top06_item[b].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
                break;case 6:top07_item[b].transform.FindChild("pre_button").gameObject.SetActive(false);
                top07_item[b].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
                break;case 7:top08_item[b].transform.FindChild("pre_button").gameObject.SetActive(false);
                top08_item[b].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
                break;case 8:top09_item[b].transform.FindChild("pre_button").gameObject.SetActive(false);
                top09_item[b].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
                break;case 9:top10_item[b].transform.FindChild("pre_button").gameObject.SetActive(false);
                top10_item[b].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
                break;case 10:top11_item[b].transform.FindChild("pre_button").gameObject.SetActive(false);
                top11_item[b].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
                break;}}}}}
      // Last of the five scans. After it the method ends without touching the price labels, which
      // Start set once.
      if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_left02")){
        for(int a = 0 ; a < 11 ; a ++){
          for(int b = 0 ; b < 10 ; b ++){
            if(GameVar.GIRL_LEFT02_HAIR_ITEM[a , b] == 1){
              switch(a){
                case 0:top01_item[b].transform.FindChild("pre_button").gameObject.SetActive(false);
                top01_item[b].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
                break;case 1:top02_item[b].transform.FindChild("pre_button").gameObject.SetActive(false);
                top02_item[b].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
                break;case 2:top03_item[b].transform.FindChild("pre_button").gameObject.SetActive(false);
                top03_item[b].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
                break;case 3:top04_item[b].transform.FindChild("pre_button").gameObject.SetActive(false);
                top04_item[b].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
                break;case 4:top05_item[b].transform.FindChild("pre_button").gameObject.SetActive(false);
                top05_item[b].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
                break;case 5:top06_item[b].transform.FindChild("pre_button").gameObject.SetActive(false);
                top06_item[b].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
                break;case 6:top07_item[b].transform.FindChild("pre_button").gameObject.SetActive(false);
                top07_item[b].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
                break;case 7:top08_item[b].transform.FindChild("pre_button").gameObject.SetActive(false);
                top08_item[b].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
                break;case 8:top09_item[b].transform.FindChild("pre_button").gameObject.SetActive(false);
                top09_item[b].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
                break;case 9:top10_item[b].transform.FindChild("pre_button").gameObject.SetActive(false);
                top10_item[b].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
                break;case 10:top11_item[b].transform.FindChild("pre_button").gameObject.SetActive(false);
                top11_item[b].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
                break;}}}}}}
    /// <summary>
    /// Buy handler for category 1, where i is the 1-based item index from 1 to 10, and category 1
    /// is row 0 of the ownership arrays. An inactive selected character only gets an alert, and so
    /// does any click during a preview. An owned item is worn at once with no charge. Otherwise the
    /// confirm popup opens, and sort and item_no are stored for yes() to read when the player confirms.
    /// </summary>
    public void top01_btn (int i){if(!GameVar.t_SelectedGirl.gameObject.activeSelf){
      // The inactive-character check comes first. Outside a preview, the button sound plays before
      // any name check, so it plays even when the name matches none of the five blocks and nothing
      // else happens.
      Alert("무단결근 중입니다.");} else {if(!GameVar.ING_PRE){SoundManager.GetInstance.PlaySound("button",false);
      // Row 0 of each table is category 1. i-1 turns the 1-based style number into the column, so
      // an i outside 1 to 10 makes the array access throw.
      if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_front")){
        // An owned style goes straight to Wear_Item01. That path takes no money and writes no
        // ownership.
        if(GameVar.GIRL_FRONT_HAIR_ITEM[0 , i-1] == 1){Wear_Item01(i);} else {
          SelectPop.SetActive(true);
          // The popup gets this host name before it can be answered; sort and item_no below must be set
          // before the player confirms.
          SelectPop.SendMessage("SetHost" , "CtrHairScroll");
          SelectPop.SendMessage("SetText" , "선택한 아이템을 구매하겠습니까?");
          // item_no is the field that yes() and SaveData read.
          sort = 1 ; this.item_no = i ; }}
      // The remaining four blocks are identical except for the table they read. They all store the
      // same sort value; only SaveData later picks the character's table for the purchase.
      if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_right01")){
        if(GameVar.GIRL_RIGHT01_HAIR_ITEM[0 , i-1] == 1){Wear_Item01(i);} else {
          SelectPop.SetActive(true);
          SelectPop.SendMessage("SetHost" , "CtrHairScroll");
          SelectPop.SendMessage("SetText" , "선택한 아이템을 구매하겠습니까?");
          sort = 1 ; this.item_no = i ; }}
      // Same branch for the third character name.
      if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_right02")){
        if(GameVar.GIRL_RIGHT02_HAIR_ITEM[0 , i-1] == 1){Wear_Item01(i);} else {
          SelectPop.SetActive(true);
          SelectPop.SendMessage("SetHost" , "CtrHairScroll");
          SelectPop.SendMessage("SetText" , "선택한 아이템을 구매하겠습니까?");
          sort = 1 ; this.item_no = i ;}}
      if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_left01")){
        if(GameVar.GIRL_LEFT01_HAIR_ITEM[0 , i-1] == 1){Wear_Item01(i);} else {
          SelectPop.SetActive(true);
          SelectPop.SendMessage("SetHost" , "CtrHairScroll");
          SelectPop.SendMessage("SetText" , "선택한 아이템을 구매하겠습니까?");
          sort = 1 ; this.item_no = i ;}}
      // Same branch for the fifth character name.
      if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_left02")){
        if(GameVar.GIRL_LEFT02_HAIR_ITEM[0 , i-1] == 1){Wear_Item01(i);} else {
          SelectPop.SetActive(true);
          SelectPop.SendMessage("SetHost" , "CtrHairScroll");
          SelectPop.SendMessage("SetText" , "선택한 아이템을 구매하겠습니까?");
          sort = 1 ; this.item_no = i ;}}}else{
      // Reached when GameVar.ING_PRE is set. The click only raises an alert and stores nothing, so
      // sort and item_no keep their earlier values.
      Alert("입어보는 중입니다.");}}}
    /// <summary>
    /// Preview for category 1. The same inactive-character check applies. A second preview is
    /// refused rather than replacing the running one, so only one preview runs until the flag is
    /// cleared.
    /// </summary>
    public void pre_top01_btn (int i){if(!GameVar.t_SelectedGirl.gameObject.activeSelf){
      Alert("무단결근 중입니다.");} else {if(!GameVar.ING_PRE){
      // The flag is set before any texture work. Buy and preview clicks during the three-second
      // window are then turned away by the checks in every handler.
      GameVar.ING_PRE = true;
      SoundManager.GetInstance.PlaySound("wear",false);
      // If the hair object is hidden, the preview switches it on, and BE_HAIR false tells the
      // restore to hide it again. The snapshot names are left unchanged on this path, because a
      // restore with BE_HAIR false never reads them.
      if(!GameVar.t_SelectedGirl.FindChild("hair").gameObject.activeSelf){
        BE_HAIR = false;
        GameVar.t_SelectedGirl.FindChild("hair").gameObject.SetActive(true);}else{
        BE_HAIR = true;
        // With visible hair, the current texture names are captured for the restore. For example,
        // a texture named 1 hair_3_7 is later reloaded from Hair/1 hair_3_7.
        current_hair_name = GameVar.t_SelectedGirl.FindChild("hair").renderer.materials[0].mainTexture.name;
        current_hair_arm_name = GameVar.t_SelectedGirl.FindChild("hair").renderer.materials[1].mainTexture.name;}
      // Asset paths combine category and style: pre_top01_btn(4) loads Hair/1 hair_1_4 and looks
      // for Hair_Back/14 HairBack_1_4.
      t = Resources.Load("Hair/1 hair_1_" + i) as Texture;
      // Resources.Load returns null when no asset exists at a path, so a style without a back
      // texture gets the asset named Non. The back path is loaded once for the test and again for
      // the assignment.
      if(null==Resources.Load("Hair_Back/14 HairBack_1_" + i)){t_back = Resources.Load("Non") as Texture;}else{
        t_back = Resources.Load("Hair_Back/14 HairBack_1_" + i) as Texture;}
      // Both material slots are replaced together, front texture first, then back.
      GameVar.t_SelectedGirl.FindChild("hair").renderer.materials[0].mainTexture = t;
      GameVar.t_SelectedGirl.FindChild("hair").renderer.materials[1].mainTexture = t_back;
      // The coroutine runs on this component, so deactivating its GameObject stops it; OnDisable
      // covers that case.
      StartCoroutine (TimeToPreWear ());
      }else{Alert("입어보는 중입니다.");}}}
    /// <summary>
    /// Category 2 buy handler: the same flow as top01_btn, using row 1 of each table, sort 2 and
    /// Wear_Item02.
    /// </summary>
    public void top02_btn (int i){if(!GameVar.t_SelectedGirl.gameObject.activeSelf){
      Alert("무단결근 중입니다.");} else {if(!GameVar.ING_PRE){SoundManager.GetInstance.PlaySound("button",false);
      if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_front")){
        if(GameVar.GIRL_FRONT_HAIR_ITEM[1 , i-1] == 1){Wear_Item02(i);} else {
          SelectPop.SetActive(true);
          SelectPop.SendMessage("SetHost" , "CtrHairScroll");
          SelectPop.SendMessage("SetText" , "선택한 아이템을 구매하겠습니까?");
          sort = 2 ; this.item_no = i ;}}
      if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_right01")){
        if(GameVar.GIRL_RIGHT01_HAIR_ITEM[1 , i-1] == 1){Wear_Item02(i);} else {
          SelectPop.SetActive(true);
          SelectPop.SendMessage("SetHost" , "CtrHairScroll");
          SelectPop.SendMessage("SetText" , "선택한 아이템을 구매하겠습니까?");
          sort = 2 ; this.item_no = i ;}}
      if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_right02")){
        if(GameVar.GIRL_RIGHT02_HAIR_ITEM[1 , i-1] == 1){Wear_Item02(i);} else {
          SelectPop.SetActive(true);
          SelectPop.SendMessage("SetHost" , "CtrHairScroll");
          SelectPop.SendMessage("SetText" , "선택한 아이템을 구매하겠습니까?");
          sort = 2 ; this.item_no = i ;}}
      if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_left01")){
        if(GameVar.GIRL_LEFT01_HAIR_ITEM[1 , i-1] == 1){Wear_Item02(i);} else {
          SelectPop.SetActive(true);
          SelectPop.SendMessage("SetHost" , "CtrHairScroll");
          SelectPop.SendMessage("SetText" , "선택한 아이템을 구매하겠습니까?");
          sort = 2 ; this.item_no = i ;}}
      if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_left02")){
        if(GameVar.GIRL_LEFT02_HAIR_ITEM[1 , i-1] == 1){Wear_Item02(i);} else {
          SelectPop.SetActive(true);
          SelectPop.SendMessage("SetHost" , "CtrHairScroll");
          SelectPop.SendMessage("SetText" , "선택한 아이템을 구매하겠습니까?");
          sort = 2 ; this.item_no = i ;}}}else{
      Alert("입어보는 중입니다.");}}}
    /// <summary>
    /// Category 2 preview: the same steps as pre_top01_btn, with hair_2_ and HairBack_2_ in the
    /// paths.
    /// </summary>
    public void pre_top02_btn (int i){if(!GameVar.t_SelectedGirl.gameObject.activeSelf){
      Alert("무단결근 중입니다.");} else {if(!GameVar.ING_PRE){
      GameVar.ING_PRE = true;
      SoundManager.GetInstance.PlaySound("wear",false);
      if(!GameVar.t_SelectedGirl.FindChild("hair").gameObject.activeSelf){
        BE_HAIR = false;
        GameVar.t_SelectedGirl.FindChild("hair").gameObject.SetActive(true);}else{
        BE_HAIR = true;
        current_hair_name = GameVar.t_SelectedGirl.FindChild("hair").renderer.materials[0].mainTexture.name;
        current_hair_arm_name = GameVar.t_SelectedGirl.FindChild("hair").renderer.materials[1].mainTexture.name;}
      t = Resources.Load("Hair/1 hair_2_" + i) as Texture;
      if(null==Resources.Load("Hair_Back/14 HairBack_2_" + i)){t_back = Resources.Load("Non") as Texture;}else{
        t_back = Resources.Load("Hair_Back/14 HairBack_2_" + i) as Texture;}
      GameVar.t_SelectedGirl.FindChild("hair").renderer.materials[0].mainTexture = t;
      GameVar.t_SelectedGirl.FindChild("hair").renderer.materials[1].mainTexture = t_back;
      StartCoroutine (TimeToPreWear ());
      }else{Alert("입어보는 중입니다.");}}}
    /// <summary>
    /// Category 3 buy handler: row 2, sort 3. Its price of 1000000000000 means yes() succeeds only
    /// when GameVar.Money is at least that amount.
    /// </summary>
    public void top03_btn (int i){if(!GameVar.t_SelectedGirl.gameObject.activeSelf){
      Alert("무단결근 중입니다.");} else {if(!GameVar.ING_PRE){SoundManager.GetInstance.PlaySound("button",false);
      if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_front")){
        if(GameVar.GIRL_FRONT_HAIR_ITEM[2 , i-1] == 1){Wear_Item03(i);} else {
          SelectPop.SetActive(true);
          SelectPop.SendMessage("SetHost" , "CtrHairScroll");
          SelectPop.SendMessage("SetText" , "선택한 아이템을 구매하겠습니까?");
          sort = 3 ; this.item_no = i ;}}
      if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_right01")){
        if(GameVar.GIRL_RIGHT01_HAIR_ITEM[2 , i-1] == 1){Wear_Item03(i);} else {
          SelectPop.SetActive(true);
          SelectPop.SendMessage("SetHost" , "CtrHairScroll");
          SelectPop.SendMessage("SetText" , "선택한 아이템을 구매하겠습니까?");
          sort = 3 ; this.item_no = i ;}}
      if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_right02")){
        if(GameVar.GIRL_RIGHT02_HAIR_ITEM[2 , i-1] == 1){Wear_Item03(i);} else {
          SelectPop.SetActive(true);
          SelectPop.SendMessage("SetHost" , "CtrHairScroll");
          SelectPop.SendMessage("SetText" , "선택한 아이템을 구매하겠습니까?");
          sort = 3 ; this.item_no = i ;}}
      if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_left01")){
        if(GameVar.GIRL_LEFT01_HAIR_ITEM[2 , i-1] == 1){Wear_Item03(i);} else {
          SelectPop.SetActive(true);
          SelectPop.SendMessage("SetHost" , "CtrHairScroll");
          SelectPop.SendMessage("SetText" , "선택한 아이템을 구매하겠습니까?");
          sort = 3 ; this.item_no = i ;}}
      if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_left02")){
        if(GameVar.GIRL_LEFT02_HAIR_ITEM[2 , i-1] == 1){Wear_Item03(i);} else {
          SelectPop.SetActive(true);
          SelectPop.SendMessage("SetHost" , "CtrHairScroll");
          SelectPop.SendMessage("SetText" , "선택한 아이템을 구매하겠습니까?");
          sort = 3 ; this.item_no = i ;}}}else{
      Alert("입어보는 중입니다.");}}}
    /// <summary>
    /// Category 3 preview: hair_3_ and HairBack_3_ paths, same snapshot and restore.
    /// </summary>
    public void pre_top03_btn (int i){if(!GameVar.t_SelectedGirl.gameObject.activeSelf){
      Alert("무단결근 중입니다.");} else {if(!GameVar.ING_PRE){
      GameVar.ING_PRE = true;
      SoundManager.GetInstance.PlaySound("wear",false);
      if(!GameVar.t_SelectedGirl.FindChild("hair").gameObject.activeSelf){
        BE_HAIR = false;
        GameVar.t_SelectedGirl.FindChild("hair").gameObject.SetActive(true);}else{
        BE_HAIR = true;
        current_hair_name = GameVar.t_SelectedGirl.FindChild("hair").renderer.materials[0].mainTexture.name;
        current_hair_arm_name = GameVar.t_SelectedGirl.FindChild("hair").renderer.materials[1].mainTexture.name;}
      t = Resources.Load("Hair/1 hair_3_" + i) as Texture;
      if(null==Resources.Load("Hair_Back/14 HairBack_3_" + i)){t_back = Resources.Load("Non") as Texture;}else{
        t_back = Resources.Load("Hair_Back/14 HairBack_3_" + i) as Texture;}
      GameVar.t_SelectedGirl.FindChild("hair").renderer.materials[0].mainTexture = t;
      GameVar.t_SelectedGirl.FindChild("hair").renderer.materials[1].mainTexture = t_back;
      StartCoroutine (TimeToPreWear ());
      }else{Alert("입어보는 중입니다.");}}}
    /// <summary>
    /// Category 4 buy handler: row 3 of each table, sort 4 and Wear_Item04.
    /// </summary>
    public void top04_btn (int i){if(!GameVar.t_SelectedGirl.gameObject.activeSelf){
      Alert("무단결근 중입니다.");} else {if(!GameVar.ING_PRE){SoundManager.GetInstance.PlaySound("button",false);
      if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_front")){
        if(GameVar.GIRL_FRONT_HAIR_ITEM[3 , i-1] == 1){Wear_Item04(i);} else {
          SelectPop.SetActive(true);
          SelectPop.SendMessage("SetHost" , "CtrHairScroll");
          SelectPop.SendMessage("SetText" , "선택한 아이템을 구매하겠습니까?");
          sort = 4 ; this.item_no = i ;}}
      if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_right01")){
        if(GameVar.GIRL_RIGHT01_HAIR_ITEM[3 , i-1] == 1){Wear_Item04(i);} else {
          SelectPop.SetActive(true);
          SelectPop.SendMessage("SetHost" , "CtrHairScroll");
          SelectPop.SendMessage("SetText" , "선택한 아이템을 구매하겠습니까?");
          sort = 4 ; this.item_no = i ;}}
      if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_right02")){
        if(GameVar.GIRL_RIGHT02_HAIR_ITEM[3 , i-1] == 1){Wear_Item04(i);} else {
          SelectPop.SetActive(true);
          SelectPop.SendMessage("SetHost" , "CtrHairScroll");
          SelectPop.SendMessage("SetText" , "선택한 아이템을 구매하겠습니까?");
          sort = 4 ; this.item_no = i ;}}
      if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_left01")){
        if(GameVar.GIRL_LEFT01_HAIR_ITEM[3 , i-1] == 1){Wear_Item04(i);} else {
          SelectPop.SetActive(true);
          SelectPop.SendMessage("SetHost" , "CtrHairScroll");
          SelectPop.SendMessage("SetText" , "선택한 아이템을 구매하겠습니까?");
          sort = 4 ; this.item_no = i ;}}
      if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_left02")){
        if(GameVar.GIRL_LEFT02_HAIR_ITEM[3 , i-1] == 1){Wear_Item04(i);} else {
          SelectPop.SetActive(true);
          SelectPop.SendMessage("SetHost" , "CtrHairScroll");
          SelectPop.SendMessage("SetText" , "선택한 아이템을 구매하겠습니까?");
          sort = 4 ; this.item_no = i ;}}}else{
      Alert("입어보는 중입니다.");}}}
    /// <summary>
    /// Category 4 preview: it does the Hair_Back lookup, using HairBack_4_i when that asset exists
    /// and Non otherwise.
    /// </summary>
    public void pre_top04_btn (int i){if(!GameVar.t_SelectedGirl.gameObject.activeSelf){
      Alert("무단결근 중입니다.");} else {if(!GameVar.ING_PRE){
      GameVar.ING_PRE = true;
      SoundManager.GetInstance.PlaySound("wear",false);
      if(!GameVar.t_SelectedGirl.FindChild("hair").gameObject.activeSelf){
        BE_HAIR = false;
        GameVar.t_SelectedGirl.FindChild("hair").gameObject.SetActive(true);}else{
        BE_HAIR = true;
        current_hair_name = GameVar.t_SelectedGirl.FindChild("hair").renderer.materials[0].mainTexture.name;
        current_hair_arm_name = GameVar.t_SelectedGirl.FindChild("hair").renderer.materials[1].mainTexture.name;}
      t = Resources.Load("Hair/1 hair_4_" + i) as Texture;
      if(null==Resources.Load("Hair_Back/14 HairBack_4_" + i)){t_back = Resources.Load("Non") as Texture;}else{
        t_back = Resources.Load("Hair_Back/14 HairBack_4_" + i) as Texture;}
      GameVar.t_SelectedGirl.FindChild("hair").renderer.materials[0].mainTexture = t;
      GameVar.t_SelectedGirl.FindChild("hair").renderer.materials[1].mainTexture = t_back;
      StartCoroutine (TimeToPreWear ());
      }else{Alert("입어보는 중입니다.");}}}
    /// <summary>
    /// Category 5 buy handler: row 4, sort 5. Its price of 500000000 shows as 5억.
    /// </summary>
    public void top05_btn (int i){if(!GameVar.t_SelectedGirl.gameObject.activeSelf){
      Alert("무단결근 중입니다.");} else {if(!GameVar.ING_PRE){SoundManager.GetInstance.PlaySound("button",false);
      if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_front")){
        if(GameVar.GIRL_FRONT_HAIR_ITEM[4 , i-1] == 1){Wear_Item05(i);} else {
          SelectPop.SetActive(true);
          SelectPop.SendMessage("SetHost" , "CtrHairScroll");
          SelectPop.SendMessage("SetText" , "선택한 아이템을 구매하겠습니까?");
          sort = 5 ; this.item_no = i ;}}
      if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_right01")){
        if(GameVar.GIRL_RIGHT01_HAIR_ITEM[4 , i-1] == 1){Wear_Item05(i);} else {
          SelectPop.SetActive(true);
          SelectPop.SendMessage("SetHost" , "CtrHairScroll");
          SelectPop.SendMessage("SetText" , "선택한 아이템을 구매하겠습니까?");
          sort = 5 ; this.item_no = i ;}}
      if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_right02")){
        if(GameVar.GIRL_RIGHT02_HAIR_ITEM[4 , i-1] == 1){Wear_Item05(i);} else {
          SelectPop.SetActive(true);
          SelectPop.SendMessage("SetHost" , "CtrHairScroll");
          SelectPop.SendMessage("SetText" , "선택한 아이템을 구매하겠습니까?");
          sort = 5 ; this.item_no = i ;}}
      if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_left01")){
        if(GameVar.GIRL_LEFT01_HAIR_ITEM[4 , i-1] == 1){Wear_Item05(i);} else {
          SelectPop.SetActive(true);
          SelectPop.SendMessage("SetHost" , "CtrHairScroll");
          SelectPop.SendMessage("SetText" , "선택한 아이템을 구매하겠습니까?");
          sort = 5 ; this.item_no = i ;}}
      if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_left02")){
        if(GameVar.GIRL_LEFT02_HAIR_ITEM[4 , i-1] == 1){Wear_Item05(i);} else {
          SelectPop.SetActive(true);
          SelectPop.SendMessage("SetHost" , "CtrHairScroll");
          SelectPop.SendMessage("SetText" , "선택한 아이템을 구매하겠습니까?");
          sort = 5 ; this.item_no = i ;}}}else{
      Alert("입어보는 중입니다.");}}}
    /// <summary>
    /// Category 5 preview: hair_5_ and HairBack_5_ paths.
    /// </summary>
    public void pre_top05_btn (int i){if(!GameVar.t_SelectedGirl.gameObject.activeSelf){
      Alert("무단결근 중입니다.");} else {if(!GameVar.ING_PRE){
      GameVar.ING_PRE = true;
      SoundManager.GetInstance.PlaySound("wear",false);
      if(!GameVar.t_SelectedGirl.FindChild("hair").gameObject.activeSelf){
        BE_HAIR = false;
        GameVar.t_SelectedGirl.FindChild("hair").gameObject.SetActive(true);}else{
        BE_HAIR = true;
        current_hair_name = GameVar.t_SelectedGirl.FindChild("hair").renderer.materials[0].mainTexture.name;
        current_hair_arm_name = GameVar.t_SelectedGirl.FindChild("hair").renderer.materials[1].mainTexture.name;}
      t = Resources.Load("Hair/1 hair_5_" + i) as Texture;
      if(null==Resources.Load("Hair_Back/14 HairBack_5_" + i)){t_back = Resources.Load("Non") as Texture;}else{
        t_back = Resources.Load("Hair_Back/14 HairBack_5_" + i) as Texture;}
      GameVar.t_SelectedGirl.FindChild("hair").renderer.materials[0].mainTexture = t;
      GameVar.t_SelectedGirl.FindChild("hair").renderer.materials[1].mainTexture = t_back;
      StartCoroutine (TimeToPreWear ());
      }else{Alert("입어보는 중입니다.");}}}
    /// <summary>
    /// Category 6 buy handler: row 5, sort 6, Wear_Item06.
    /// </summary>
    public void top06_btn (int i){if(!GameVar.t_SelectedGirl.gameObject.activeSelf){
      Alert("무단결근 중입니다.");} else {if(!GameVar.ING_PRE){SoundManager.GetInstance.PlaySound("button",false);
      if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_front")){
        if(GameVar.GIRL_FRONT_HAIR_ITEM[5 , i-1] == 1){Wear_Item06(i);} else {
          SelectPop.SetActive(true);
          SelectPop.SendMessage("SetHost" , "CtrHairScroll");
          SelectPop.SendMessage("SetText" , "선택한 아이템을 구매하겠습니까?");
          sort = 6 ; this.item_no = i ;}}
      if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_right01")){
        if(GameVar.GIRL_RIGHT01_HAIR_ITEM[5 , i-1] == 1){Wear_Item06(i);} else {
          SelectPop.SetActive(true);
          SelectPop.SendMessage("SetHost" , "CtrHairScroll");
          SelectPop.SendMessage("SetText" , "선택한 아이템을 구매하겠습니까?");
          sort = 6 ; this.item_no = i ;}}
      if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_right02")){
        if(GameVar.GIRL_RIGHT02_HAIR_ITEM[5 , i-1] == 1){Wear_Item06(i);} else {
          SelectPop.SetActive(true);
          SelectPop.SendMessage("SetHost" , "CtrHairScroll");
          SelectPop.SendMessage("SetText" , "선택한 아이템을 구매하겠습니까?");
          sort = 6 ; this.item_no = i ;}}
      if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_left01")){
        if(GameVar.GIRL_LEFT01_HAIR_ITEM[5 , i-1] == 1){Wear_Item06(i);} else {
          SelectPop.SetActive(true);
          SelectPop.SendMessage("SetHost" , "CtrHairScroll");
          SelectPop.SendMessage("SetText" , "선택한 아이템을 구매하겠습니까?");
          sort = 6 ; this.item_no = i ;}}
      if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_left02")){
        if(GameVar.GIRL_LEFT02_HAIR_ITEM[5 , i-1] == 1){Wear_Item06(i);} else {
          SelectPop.SetActive(true);
          SelectPop.SendMessage("SetHost" , "CtrHairScroll");
          SelectPop.SendMessage("SetText" , "선택한 아이템을 구매하겠습니까?");
          sort = 6 ; this.item_no = i ;}}}else{
      Alert("입어보는 중입니다.");}}}
    /// <summary>
    /// Category 6 preview: hair_6_ and HairBack_6_ paths.
    /// </summary>
    public void pre_top06_btn (int i){if(!GameVar.t_SelectedGirl.gameObject.activeSelf){
      Alert("무단결근 중입니다.");} else {if(!GameVar.ING_PRE){
      GameVar.ING_PRE = true;
      SoundManager.GetInstance.PlaySound("wear",false);
      if(!GameVar.t_SelectedGirl.FindChild("hair").gameObject.activeSelf){
        BE_HAIR = false;
        GameVar.t_SelectedGirl.FindChild("hair").gameObject.SetActive(true);}else{
        BE_HAIR = true;
        current_hair_name = GameVar.t_SelectedGirl.FindChild("hair").renderer.materials[0].mainTexture.name;
        current_hair_arm_name = GameVar.t_SelectedGirl.FindChild("hair").renderer.materials[1].mainTexture.name;}
      t = Resources.Load("Hair/1 hair_6_" + i) as Texture;
      if(null==Resources.Load("Hair_Back/14 HairBack_6_" + i)){t_back = Resources.Load("Non") as Texture;}else{
        t_back = Resources.Load("Hair_Back/14 HairBack_6_" + i) as Texture;}
      GameVar.t_SelectedGirl.FindChild("hair").renderer.materials[0].mainTexture = t;
      GameVar.t_SelectedGirl.FindChild("hair").renderer.materials[1].mainTexture = t_back;
      StartCoroutine (TimeToPreWear ());
      }else{Alert("입어보는 중입니다.");}}}
    /// <summary>
    /// Category 7 buy handler: row 6, sort 7, Wear_Item07.
    /// </summary>
    public void top07_btn (int i){if(!GameVar.t_SelectedGirl.gameObject.activeSelf){
      Alert("무단결근 중입니다.");} else {if(!GameVar.ING_PRE){SoundManager.GetInstance.PlaySound("button",false);
      if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_front")){
        if(GameVar.GIRL_FRONT_HAIR_ITEM[6 , i-1] == 1){Wear_Item07(i);} else {
          SelectPop.SetActive(true);
          SelectPop.SendMessage("SetHost" , "CtrHairScroll");
          SelectPop.SendMessage("SetText" , "선택한 아이템을 구매하겠습니까?");
          sort = 7 ; this.item_no = i ;}}
      if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_right01")){
        if(GameVar.GIRL_RIGHT01_HAIR_ITEM[6 , i-1] == 1){Wear_Item07(i);} else {
          SelectPop.SetActive(true);
          SelectPop.SendMessage("SetHost" , "CtrHairScroll");
          SelectPop.SendMessage("SetText" , "선택한 아이템을 구매하겠습니까?");
          sort = 7 ; this.item_no = i ;}}
      if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_right02")){
        if(GameVar.GIRL_RIGHT02_HAIR_ITEM[6 , i-1] == 1){Wear_Item07(i);} else {
          SelectPop.SetActive(true);
          SelectPop.SendMessage("SetHost" , "CtrHairScroll");
          SelectPop.SendMessage("SetText" , "선택한 아이템을 구매하겠습니까?");
          sort = 7 ; this.item_no = i ;}}
      if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_left01")){
        if(GameVar.GIRL_LEFT01_HAIR_ITEM[6 , i-1] == 1){Wear_Item07(i);} else {
          SelectPop.SetActive(true);
          SelectPop.SendMessage("SetHost" , "CtrHairScroll");
          SelectPop.SendMessage("SetText" , "선택한 아이템을 구매하겠습니까?");
          sort = 7 ; this.item_no = i ;}}
      if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_left02")){
        if(GameVar.GIRL_LEFT02_HAIR_ITEM[6 , i-1] == 1){Wear_Item07(i);} else {
          SelectPop.SetActive(true);
          SelectPop.SendMessage("SetHost" , "CtrHairScroll");
          SelectPop.SendMessage("SetText" , "선택한 아이템을 구매하겠습니까?");
          sort = 7 ; this.item_no = i ;}}}else{
      Alert("입어보는 중입니다.");}}}
    /// <summary>
    /// Category 7 preview, with the same Hair_Back lookup and Non fallback as the others.
    /// </summary>
    public void pre_top07_btn (int i){if(!GameVar.t_SelectedGirl.gameObject.activeSelf){
      Alert("무단결근 중입니다.");} else {if(!GameVar.ING_PRE){
      GameVar.ING_PRE = true;
      SoundManager.GetInstance.PlaySound("wear",false);
      if(!GameVar.t_SelectedGirl.FindChild("hair").gameObject.activeSelf){
        BE_HAIR = false;
        GameVar.t_SelectedGirl.FindChild("hair").gameObject.SetActive(true);}else{
        BE_HAIR = true;
        current_hair_name = GameVar.t_SelectedGirl.FindChild("hair").renderer.materials[0].mainTexture.name;
        current_hair_arm_name = GameVar.t_SelectedGirl.FindChild("hair").renderer.materials[1].mainTexture.name;}
      t = Resources.Load("Hair/1 hair_7_" + i) as Texture;
      if(null==Resources.Load("Hair_Back/14 HairBack_7_" + i)){t_back = Resources.Load("Non") as Texture;}else{
        t_back = Resources.Load("Hair_Back/14 HairBack_7_" + i) as Texture;}
      GameVar.t_SelectedGirl.FindChild("hair").renderer.materials[0].mainTexture = t;
      GameVar.t_SelectedGirl.FindChild("hair").renderer.materials[1].mainTexture = t_back;
      StartCoroutine (TimeToPreWear ());
      }else{Alert("입어보는 중입니다.");}}}
    /// <summary>
    /// Category 8 buy handler: row 7, sort 8, Wear_Item08.
    /// </summary>
    public void top08_btn (int i){if(!GameVar.t_SelectedGirl.gameObject.activeSelf){
      Alert("무단결근 중입니다.");} else {if(!GameVar.ING_PRE){SoundManager.GetInstance.PlaySound("button",false);
      if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_front")){
        if(GameVar.GIRL_FRONT_HAIR_ITEM[7 , i-1] == 1){Wear_Item08(i);} else {
          SelectPop.SetActive(true);
          SelectPop.SendMessage("SetHost" , "CtrHairScroll");
          SelectPop.SendMessage("SetText" , "선택한 아이템을 구매하겠습니까?");
          sort = 8 ; this.item_no = i ;}}
      if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_right01")){
        if(GameVar.GIRL_RIGHT01_HAIR_ITEM[7 , i-1] == 1){Wear_Item08(i);} else {
          SelectPop.SetActive(true);
          SelectPop.SendMessage("SetHost" , "CtrHairScroll");
          SelectPop.SendMessage("SetText" , "선택한 아이템을 구매하겠습니까?");
          sort = 8 ; this.item_no = i ;}}
      if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_right02")){
        if(GameVar.GIRL_RIGHT02_HAIR_ITEM[7 , i-1] == 1){Wear_Item08(i);} else {
          SelectPop.SetActive(true);
          SelectPop.SendMessage("SetHost" , "CtrHairScroll");
          SelectPop.SendMessage("SetText" , "선택한 아이템을 구매하겠습니까?");
          sort = 8 ; this.item_no = i ;}}
      if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_left01")){
        if(GameVar.GIRL_LEFT01_HAIR_ITEM[7 , i-1] == 1){Wear_Item08(i);} else {
          SelectPop.SetActive(true);
          SelectPop.SendMessage("SetHost" , "CtrHairScroll");
          SelectPop.SendMessage("SetText" , "선택한 아이템을 구매하겠습니까?");
          sort = 8 ; this.item_no = i ;}}
      if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_left02")){
        if(GameVar.GIRL_LEFT02_HAIR_ITEM[7 , i-1] == 1){Wear_Item08(i);} else {
          SelectPop.SetActive(true);
          SelectPop.SendMessage("SetHost" , "CtrHairScroll");
          SelectPop.SendMessage("SetText" , "선택한 아이템을 구매하겠습니까?");
          sort = 8 ; this.item_no = i ;}}}else{
      Alert("입어보는 중입니다.");}}}
    /// <summary>
    /// Category 8 preview: hair_8_ and HairBack_8_ paths.
    /// </summary>
    public void pre_top08_btn (int i){if(!GameVar.t_SelectedGirl.gameObject.activeSelf){
      Alert("무단결근 중입니다.");} else {if(!GameVar.ING_PRE){
      GameVar.ING_PRE = true;
      SoundManager.GetInstance.PlaySound("wear",false);
      if(!GameVar.t_SelectedGirl.FindChild("hair").gameObject.activeSelf){
        BE_HAIR = false;
        GameVar.t_SelectedGirl.FindChild("hair").gameObject.SetActive(true);}else{
        BE_HAIR = true;
        current_hair_name = GameVar.t_SelectedGirl.FindChild("hair").renderer.materials[0].mainTexture.name;
        current_hair_arm_name = GameVar.t_SelectedGirl.FindChild("hair").renderer.materials[1].mainTexture.name;}
      t = Resources.Load("Hair/1 hair_8_" + i) as Texture;
      if(null==Resources.Load("Hair_Back/14 HairBack_8_" + i)){t_back = Resources.Load("Non") as Texture;}else{
        t_back = Resources.Load("Hair_Back/14 HairBack_8_" + i) as Texture;}
      GameVar.t_SelectedGirl.FindChild("hair").renderer.materials[0].mainTexture = t;
      GameVar.t_SelectedGirl.FindChild("hair").renderer.materials[1].mainTexture = t_back;
      StartCoroutine (TimeToPreWear ());
      }else{Alert("입어보는 중입니다.");}}}
    /// <summary>
    /// Category 9 buy handler: row 8, sort 9, Wear_Item09.
    /// </summary>
    public void top09_btn (int i){if(!GameVar.t_SelectedGirl.gameObject.activeSelf){
      Alert("무단결근 중입니다.");} else {if(!GameVar.ING_PRE){SoundManager.GetInstance.PlaySound("button",false);
      if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_front")){
        if(GameVar.GIRL_FRONT_HAIR_ITEM[8 , i-1] == 1){Wear_Item09(i);} else {
          SelectPop.SetActive(true);
          SelectPop.SendMessage("SetHost" , "CtrHairScroll");
          SelectPop.SendMessage("SetText" , "선택한 아이템을 구매하겠습니까?");
          sort = 9 ; this.item_no = i ;}}
      if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_right01")){
        if(GameVar.GIRL_RIGHT01_HAIR_ITEM[8 , i-1] == 1){Wear_Item09(i);} else {
          SelectPop.SetActive(true);
          SelectPop.SendMessage("SetHost" , "CtrHairScroll");
          SelectPop.SendMessage("SetText" , "선택한 아이템을 구매하겠습니까?");
          sort = 9 ; this.item_no = i ;}}
      if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_right02")){
        if(GameVar.GIRL_RIGHT02_HAIR_ITEM[8 , i-1] == 1){Wear_Item09(i);} else {
          SelectPop.SetActive(true);
          SelectPop.SendMessage("SetHost" , "CtrHairScroll");
          SelectPop.SendMessage("SetText" , "선택한 아이템을 구매하겠습니까?");
          sort = 9 ; this.item_no = i ;}}
      if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_left01")){
        if(GameVar.GIRL_LEFT01_HAIR_ITEM[8 , i-1] == 1){Wear_Item09(i);} else {
          SelectPop.SetActive(true);
          SelectPop.SendMessage("SetHost" , "CtrHairScroll");
          SelectPop.SendMessage("SetText" , "선택한 아이템을 구매하겠습니까?");
          sort = 9 ; this.item_no = i ;}}
      if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_left02")){
        if(GameVar.GIRL_LEFT02_HAIR_ITEM[8 , i-1] == 1){Wear_Item09(i);} else {
          SelectPop.SetActive(true);
          SelectPop.SendMessage("SetHost" , "CtrHairScroll");
          SelectPop.SendMessage("SetText" , "선택한 아이템을 구매하겠습니까?");
          sort = 9 ; this.item_no = i ;}}}else{
      Alert("입어보는 중입니다.");}}}
    /// <summary>
    /// Category 9 preview. The flag is set on the same line as its check, with the same effect as
    /// in the other previews.
    /// </summary>
    public void pre_top09_btn (int i){if(!GameVar.t_SelectedGirl.gameObject.activeSelf){
      Alert("무단결근 중입니다.");} else {if(!GameVar.ING_PRE){GameVar.ING_PRE = true;
      SoundManager.GetInstance.PlaySound("wear",false);
      if(!GameVar.t_SelectedGirl.FindChild("hair").gameObject.activeSelf){
        BE_HAIR = false;
        GameVar.t_SelectedGirl.FindChild("hair").gameObject.SetActive(true);}else{
        BE_HAIR = true;
        current_hair_name = GameVar.t_SelectedGirl.FindChild("hair").renderer.materials[0].mainTexture.name;
        current_hair_arm_name = GameVar.t_SelectedGirl.FindChild("hair").renderer.materials[1].mainTexture.name;}
      t = Resources.Load("Hair/1 hair_9_" + i) as Texture;
      if(null==Resources.Load("Hair_Back/14 HairBack_9_" + i)){t_back = Resources.Load("Non") as Texture;}else{
        t_back = Resources.Load("Hair_Back/14 HairBack_9_" + i) as Texture;}
      GameVar.t_SelectedGirl.FindChild("hair").renderer.materials[0].mainTexture = t;
      GameVar.t_SelectedGirl.FindChild("hair").renderer.materials[1].mainTexture = t_back;
      StartCoroutine (TimeToPreWear ());
      }else{Alert("입어보는 중입니다.");}}}
    /// <summary>
    /// Category 10 buy handler: row 9 and sort 10. The style number still runs from 1 to 10.
    /// </summary>
    public void top10_btn (int i){if(!GameVar.t_SelectedGirl.gameObject.activeSelf){
      Alert("무단결근 중입니다.");} else {if(!GameVar.ING_PRE){SoundManager.GetInstance.PlaySound("button",false);
      if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_front")){
        if(GameVar.GIRL_FRONT_HAIR_ITEM[9 , i-1] == 1){Wear_Item10(i);} else {
          SelectPop.SetActive(true);
          SelectPop.SendMessage("SetHost" , "CtrHairScroll");
          SelectPop.SendMessage("SetText" , "선택한 아이템을 구매하겠습니까?");
          sort = 10 ; this.item_no = i ;}}
      if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_right01")){
        if(GameVar.GIRL_RIGHT01_HAIR_ITEM[9 , i-1] == 1){Wear_Item10(i);} else {
          SelectPop.SetActive(true);
          SelectPop.SendMessage("SetHost" , "CtrHairScroll");
          SelectPop.SendMessage("SetText" , "선택한 아이템을 구매하겠습니까?");
          sort = 10 ; this.item_no = i ;}}
      if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_right02")){
        if(GameVar.GIRL_RIGHT02_HAIR_ITEM[9 , i-1] == 1){Wear_Item10(i);} else {
          SelectPop.SetActive(true);
          SelectPop.SendMessage("SetHost" , "CtrHairScroll");
          SelectPop.SendMessage("SetText" , "선택한 아이템을 구매하겠습니까?");
          sort = 10 ; this.item_no = i ;}}
      if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_left01")){
        if(GameVar.GIRL_LEFT01_HAIR_ITEM[9 , i-1] == 1){Wear_Item10(i);} else {
          SelectPop.SetActive(true);
          SelectPop.SendMessage("SetHost" , "CtrHairScroll");
          SelectPop.SendMessage("SetText" , "선택한 아이템을 구매하겠습니까?");
          sort = 10 ; this.item_no = i ;}}
      if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_left02")){
        if(GameVar.GIRL_LEFT02_HAIR_ITEM[9 , i-1] == 1){Wear_Item10(i);} else {
          SelectPop.SetActive(true);
          SelectPop.SendMessage("SetHost" , "CtrHairScroll");
          SelectPop.SendMessage("SetText" , "선택한 아이템을 구매하겠습니까?");
          sort = 10 ; this.item_no = i ;}}}else{
      Alert("입어보는 중입니다.");}}}
    /// <summary>
    /// Category 10 preview.
    /// </summary>
    public void pre_top10_btn (int i){if(!GameVar.t_SelectedGirl.gameObject.activeSelf){
      Alert("무단결근 중입니다.");} else {if(!GameVar.ING_PRE){
      GameVar.ING_PRE = true;
      SoundManager.GetInstance.PlaySound("wear",false);
      if(!GameVar.t_SelectedGirl.FindChild("hair").gameObject.activeSelf){
        BE_HAIR = false;
        GameVar.t_SelectedGirl.FindChild("hair").gameObject.SetActive(true);}else{
        BE_HAIR = true;
        current_hair_name = GameVar.t_SelectedGirl.FindChild("hair").renderer.materials[0].mainTexture.name;
        current_hair_arm_name = GameVar.t_SelectedGirl.FindChild("hair").renderer.materials[1].mainTexture.name;}
      // Two-digit categories keep the same pattern: style 3 of category 10 loads Hair/1 hair_10_3.
      t = Resources.Load("Hair/1 hair_10_" + i) as Texture;
      if(null==Resources.Load("Hair_Back/14 HairBack_10_" + i)){t_back = Resources.Load("Non") as Texture;}else{
        t_back = Resources.Load("Hair_Back/14 HairBack_10_" + i) as Texture;}
      GameVar.t_SelectedGirl.FindChild("hair").renderer.materials[0].mainTexture = t;
      GameVar.t_SelectedGirl.FindChild("hair").renderer.materials[1].mainTexture = t_back;
      StartCoroutine (TimeToPreWear ());
      }else{Alert("입어보는 중입니다.");}}}
    /// <summary>
    /// Category 11 buy handler: row 10, which is the last row OnEnable scans (a = 10), with sort
    /// 11.
    /// </summary>
    public void top11_btn (int i){if(!GameVar.t_SelectedGirl.gameObject.activeSelf){
      Alert("무단결근 중입니다.");} else {if(!GameVar.ING_PRE){SoundManager.GetInstance.PlaySound("button",false);
      if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_front")){
        if(GameVar.GIRL_FRONT_HAIR_ITEM[10 , i-1] == 1){Wear_Item11(i);} else {
          SelectPop.SetActive(true);
          SelectPop.SendMessage("SetHost" , "CtrHairScroll");
          SelectPop.SendMessage("SetText" , "선택한 아이템을 구매하겠습니까?");
          sort = 11 ; this.item_no = i ;}}
      if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_right01")){
        if(GameVar.GIRL_RIGHT01_HAIR_ITEM[10 , i-1] == 1){Wear_Item11(i);} else {
          SelectPop.SetActive(true);
          SelectPop.SendMessage("SetHost" , "CtrHairScroll");
          SelectPop.SendMessage("SetText" , "선택한 아이템을 구매하겠습니까?");
          sort = 11 ; this.item_no = i ;}}
      if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_right02")){
        if(GameVar.GIRL_RIGHT02_HAIR_ITEM[10 , i-1] == 1){Wear_Item11(i);} else {
          SelectPop.SetActive(true);
          SelectPop.SendMessage("SetHost" , "CtrHairScroll");
          SelectPop.SendMessage("SetText" , "선택한 아이템을 구매하겠습니까?");
          sort = 11 ; this.item_no = i ;}}
      if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_left01")){
        if(GameVar.GIRL_LEFT01_HAIR_ITEM[10 , i-1] == 1){Wear_Item11(i);} else {
          SelectPop.SetActive(true);
          SelectPop.SendMessage("SetHost" , "CtrHairScroll");
          SelectPop.SendMessage("SetText" , "선택한 아이템을 구매하겠습니까?");
          sort = 11 ; this.item_no = i ;}}
      if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_left02")){
        if(GameVar.GIRL_LEFT02_HAIR_ITEM[10 , i-1] == 1){Wear_Item11(i);} else {
          SelectPop.SetActive(true);
          SelectPop.SendMessage("SetHost" , "CtrHairScroll");
          SelectPop.SendMessage("SetText" , "선택한 아이템을 구매하겠습니까?");
          sort = 11 ; this.item_no = i ;}}}else{
      Alert("입어보는 중입니다.");}}}
    /// <summary>
    /// Category 11 preview, the last of the eleven preview handlers.
    /// </summary>
    public void pre_top11_btn (int i){if(!GameVar.t_SelectedGirl.gameObject.activeSelf){
      Alert("무단결근 중입니다.");} else {if(!GameVar.ING_PRE){GameVar.ING_PRE = true;
      SoundManager.GetInstance.PlaySound("wear",false);
      if(!GameVar.t_SelectedGirl.FindChild("hair").gameObject.activeSelf){
        BE_HAIR = false;
        GameVar.t_SelectedGirl.FindChild("hair").gameObject.SetActive(true);}else{
        BE_HAIR = true;
        current_hair_name = GameVar.t_SelectedGirl.FindChild("hair").renderer.materials[0].mainTexture.name;
        current_hair_arm_name = GameVar.t_SelectedGirl.FindChild("hair").renderer.materials[1].mainTexture.name;}
      // Style 5 of category 11, for example, loads Hair/1 hair_11_5.
      t = Resources.Load("Hair/1 hair_11_" + i) as Texture;
      if(null==Resources.Load("Hair_Back/14 HairBack_11_" + i)){t_back = Resources.Load("Non") as Texture;}else{
        t_back = Resources.Load("Hair_Back/14 HairBack_11_" + i) as Texture;}
      GameVar.t_SelectedGirl.FindChild("hair").renderer.materials[0].mainTexture = t;
      GameVar.t_SelectedGirl.FindChild("hair").renderer.materials[1].mainTexture = t_back;
      StartCoroutine (TimeToPreWear ());
      }else{Alert("입어보는 중입니다.");}}}
    /// <summary>
    /// Confirms the purchase stored by the last buy click. sort selects the price array and item_no-1
    /// selects the item, so item_no must be 1 to 10 and sort 1 to 11. Money is taken only when it covers
    /// the price; the steps then run as deduct, wear, SaveData. A shortfall only raises the alert
    /// and changes nothing. Example: sort 4 with item_no 2 costs top04_price[1], which is 20000000 and is
    /// shown as 2000만.
    /// </summary>
    public void yes(){
      // The else-if chain picks one price array by sort. A sort outside 1 to 11 matches nothing,
      // and the call does nothing.
      if(sort == 1){
        // The check uses >=, so a balance equal to the price is accepted and leaves 0. Wear_Item01
        // runs before SaveData and reads only its argument. SaveData reads the sort and item_no
        // fields, so both must still hold the confirmed item when it runs.
        if(GameVar.Money >= top01_price[item_no-1]){GameVar.Money -= top01_price[item_no-1];Wear_Item01(item_no);SaveData();} else {
          // Every category shows the same shortfall message. Alert drops it if the message popup
          // is already showing.
          Alert("돈이 없는데?? 너에겐 사치야..");}} else if(sort == 2){
        if(GameVar.Money >= top02_price[item_no-1]){GameVar.Money -= top02_price[item_no-1];Wear_Item02(item_no);SaveData();} else {
          Alert("돈이 없는데?? 너에겐 사치야..");}} else if(sort == 3){
        if(GameVar.Money >= top03_price[item_no-1]){GameVar.Money -= top03_price[item_no-1];Wear_Item03(item_no);SaveData();} else {
          Alert("돈이 없는데?? 너에겐 사치야..");}} else if(sort == 4){
        if(GameVar.Money >= top04_price[item_no-1]){GameVar.Money -= top04_price[item_no-1];Wear_Item04(item_no);SaveData();} else {
          Alert("돈이 없는데?? 너에겐 사치야..");}} else if(sort == 5){
        if(GameVar.Money >= top05_price[item_no-1]){GameVar.Money -= top05_price[item_no-1];Wear_Item05(item_no);SaveData();} else {
          Alert("돈이 없는데?? 너에겐 사치야..");}} else if(sort == 6){
        if(GameVar.Money >= top06_price[item_no-1]){GameVar.Money -= top06_price[item_no-1];Wear_Item06(item_no);SaveData();} else {
          Alert("돈이 없는데?? 너에겐 사치야..");}} else if(sort == 7){
        if(GameVar.Money >= top07_price[item_no-1]){GameVar.Money -= top07_price[item_no-1];Wear_Item07(item_no);SaveData();} else {
          Alert("돈이 없는데?? 너에겐 사치야..");}} else if(sort == 8){
        if(GameVar.Money >= top08_price[item_no-1]){GameVar.Money -= top08_price[item_no-1];Wear_Item08(item_no);SaveData();} else {
          Alert("돈이 없는데?? 너에겐 사치야..");}} else if(sort == 9){
        if(GameVar.Money >= top09_price[item_no-1]){GameVar.Money -= top09_price[item_no-1];Wear_Item09(item_no);SaveData();} else {
          Alert("돈이 없는데?? 너에겐 사치야..");}} else if(sort == 10){
        if(GameVar.Money >= top10_price[item_no-1]){GameVar.Money -= top10_price[item_no-1];Wear_Item10(item_no);SaveData();} else {
          Alert("돈이 없는데?? 너에겐 사치야..");}} else if(sort == 11){
        // The last branch. Category 11 costs 30000000, so a balance of at least that much
        // completes this purchase.
        if(GameVar.Money >= top11_price[item_no-1]){GameVar.Money -= top11_price[item_no-1];Wear_Item11(item_no);SaveData();} else {
          Alert("돈이 없는데?? 너에겐 사치야..");}}}
    /// <summary>
    /// Declining changes nothing; sort and item_no stay until the next buy click overwrites them.
    /// </summary>
    public void no(){
    }
    /// <summary>
    /// Puts style i of category 1 on the selected character and shows the hair object if it is
    /// hidden. It also marks entry i-1 as owned on screen and records the style as last worn. It
    /// neither charges money nor writes the ownership arrays; yes() and SaveData do that for
    /// purchases. The back texture comes from Hair_Back, or is "Non" when it holds none, as in the
    /// preview.
    /// </summary>
    void Wear_Item01(int i){EffectLoader.GetInstance.SpawnEffect ("change_bomb",GameVar.t_SelectedGirl.FindChild("hair").position);
      // The effect is spawned at the hair's position before the hair is switched on. The wear
      // sound plays for every wear, both when an owned style is worn again and when a purchase
      // completes.
      SoundManager.GetInstance.PlaySound("wear",false);
      // Worn hair is always shown. Unlike a preview, nothing records the earlier visibility, so it
      // stays shown.
      if(!GameVar.t_SelectedGirl.FindChild("hair").gameObject.activeSelf){
        GameVar.t_SelectedGirl.FindChild("hair").gameObject.SetActive(true);}
      t = Resources.Load("Hair/1 hair_1_" + i) as Texture;
      if(null==Resources.Load("Hair_Back/14 HairBack_1_" + i)){t_back = Resources.Load("Non") as Texture;}else{
        t_back = Resources.Load("Hair_Back/14 HairBack_1_" + i) as Texture;}
      GameVar.t_SelectedGirl.FindChild("hair").renderer.materials[0].mainTexture = t;
      GameVar.t_SelectedGirl.FindChild("hair").renderer.materials[1].mainTexture = t_back;
      // Only this style's row changes; OnEnable set the rest. For a purchase, this change is only
      // visual, and yes() writes the ownership through SaveData afterwards.
      top01_item[i-1].transform.FindChild("pre_button").gameObject.SetActive(false);
      top01_item[i-1].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
      // SaveLastWear reads the texture names back from the renderer, so it must run after the two
      // assignments above.
      SaveLastWear();}
    /// <summary>
    /// Wear_Item02 repeats Wear_Item01 with category 2 paths and top02_item.
    /// </summary>
    void Wear_Item02(int i){EffectLoader.GetInstance.SpawnEffect ("change_bomb",GameVar.t_SelectedGirl.FindChild("hair").position);
      SoundManager.GetInstance.PlaySound("wear",false);
      if(!GameVar.t_SelectedGirl.FindChild("hair").gameObject.activeSelf){
        GameVar.t_SelectedGirl.FindChild("hair").gameObject.SetActive(true);}
      t = Resources.Load("Hair/1 hair_2_" + i) as Texture;
      if(null==Resources.Load("Hair_Back/14 HairBack_2_" + i)){t_back = Resources.Load("Non") as Texture;}else{
        t_back = Resources.Load("Hair_Back/14 HairBack_2_" + i) as Texture;}
      GameVar.t_SelectedGirl.FindChild("hair").renderer.materials[0].mainTexture = t;
      GameVar.t_SelectedGirl.FindChild("hair").renderer.materials[1].mainTexture = t_back;
      top02_item[i-1].transform.FindChild("pre_button").gameObject.SetActive(false);
      top02_item[i-1].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
      SaveLastWear();}
    /// <summary>
    /// Category 3 wear, with the Hair_Back lookup and Non fallback.
    /// </summary>
    void Wear_Item03(int i){EffectLoader.GetInstance.SpawnEffect ("change_bomb",GameVar.t_SelectedGirl.FindChild("hair").position);
      SoundManager.GetInstance.PlaySound("wear",false);
      if(!GameVar.t_SelectedGirl.FindChild("hair").gameObject.activeSelf){
        GameVar.t_SelectedGirl.FindChild("hair").gameObject.SetActive(true);}
      t = Resources.Load("Hair/1 hair_3_" + i) as Texture;
      if(null==Resources.Load("Hair_Back/14 HairBack_3_" + i)){t_back = Resources.Load("Non") as Texture;}else{
        t_back = Resources.Load("Hair_Back/14 HairBack_3_" + i) as Texture;}
      GameVar.t_SelectedGirl.FindChild("hair").renderer.materials[0].mainTexture = t;
      GameVar.t_SelectedGirl.FindChild("hair").renderer.materials[1].mainTexture = t_back;
      top03_item[i-1].transform.FindChild("pre_button").gameObject.SetActive(false);
      top03_item[i-1].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
      SaveLastWear();}
    /// <summary>
    /// Wear_Item04 assigns Non to materials[1] without looking in Hair_Back. Wear_Item07 and
    /// Wear_Item09 do the same, and the other eight Wear methods use the Hair_Back lookup.
    /// </summary>
    void Wear_Item04(int i){EffectLoader.GetInstance.SpawnEffect ("change_bomb",GameVar.t_SelectedGirl.FindChild("hair").position);
      SoundManager.GetInstance.PlaySound("wear",false);
      if(!GameVar.t_SelectedGirl.FindChild("hair").gameObject.activeSelf){
        GameVar.t_SelectedGirl.FindChild("hair").gameObject.SetActive(true);}
      t = Resources.Load("Hair/1 hair_4_" + i) as Texture;
      t_back = Resources.Load("Non") as Texture;
      GameVar.t_SelectedGirl.FindChild("hair").renderer.materials[0].mainTexture = t;
      GameVar.t_SelectedGirl.FindChild("hair").renderer.materials[1].mainTexture = t_back;
      top04_item[i-1].transform.FindChild("pre_button").gameObject.SetActive(false);
      top04_item[i-1].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
      SaveLastWear();}
    /// <summary>
    /// Category 5 wear, back texture from HairBack_5_i when it exists.
    /// </summary>
    void Wear_Item05(int i){EffectLoader.GetInstance.SpawnEffect ("change_bomb",GameVar.t_SelectedGirl.FindChild("hair").position);
      SoundManager.GetInstance.PlaySound("wear",false);
      if(!GameVar.t_SelectedGirl.FindChild("hair").gameObject.activeSelf){
        GameVar.t_SelectedGirl.FindChild("hair").gameObject.SetActive(true);}
      t = Resources.Load("Hair/1 hair_5_" + i) as Texture;
      if(null==Resources.Load("Hair_Back/14 HairBack_5_" + i)){t_back = Resources.Load("Non") as Texture;}else{
        t_back = Resources.Load("Hair_Back/14 HairBack_5_" + i) as Texture;}
      GameVar.t_SelectedGirl.FindChild("hair").renderer.materials[0].mainTexture = t;
      GameVar.t_SelectedGirl.FindChild("hair").renderer.materials[1].mainTexture = t_back;
      top05_item[i-1].transform.FindChild("pre_button").gameObject.SetActive(false);
      top05_item[i-1].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
      SaveLastWear();}
    /// <summary>
    /// Category 6 wear, same lookup.
    /// </summary>
    void Wear_Item06(int i){EffectLoader.GetInstance.SpawnEffect ("change_bomb",GameVar.t_SelectedGirl.FindChild("hair").position);
      SoundManager.GetInstance.PlaySound("wear",false);
      if(!GameVar.t_SelectedGirl.FindChild("hair").gameObject.activeSelf){
        GameVar.t_SelectedGirl.FindChild("hair").gameObject.SetActive(true);}
      t = Resources.Load("Hair/1 hair_6_" + i) as Texture;
      if(null==Resources.Load("Hair_Back/14 HairBack_6_" + i)){t_back = Resources.Load("Non") as Texture;}else{
        t_back = Resources.Load("Hair_Back/14 HairBack_6_" + i) as Texture;}
      GameVar.t_SelectedGirl.FindChild("hair").renderer.materials[0].mainTexture = t;
      GameVar.t_SelectedGirl.FindChild("hair").renderer.materials[1].mainTexture = t_back;
      top06_item[i-1].transform.FindChild("pre_button").gameObject.SetActive(false);
      top06_item[i-1].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
      SaveLastWear();}
    /// <summary>
    /// Category 7 wear: Non goes into the back slot, as in Wear_Item04.
    /// </summary>
    void Wear_Item07(int i){EffectLoader.GetInstance.SpawnEffect ("change_bomb",GameVar.t_SelectedGirl.FindChild("hair").position);
      SoundManager.GetInstance.PlaySound("wear",false);
      if(!GameVar.t_SelectedGirl.FindChild("hair").gameObject.activeSelf){
        GameVar.t_SelectedGirl.FindChild("hair").gameObject.SetActive(true);}
      t = Resources.Load("Hair/1 hair_7_" + i) as Texture;
      t_back = Resources.Load("Non") as Texture;
      GameVar.t_SelectedGirl.FindChild("hair").renderer.materials[0].mainTexture = t;
      GameVar.t_SelectedGirl.FindChild("hair").renderer.materials[1].mainTexture = t_back;
      top07_item[i-1].transform.FindChild("pre_button").gameObject.SetActive(false);
      top07_item[i-1].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
      SaveLastWear();}
    /// <summary>
    /// Category 8 wear, with the Hair_Back lookup.
    /// </summary>
    void Wear_Item08(int i){EffectLoader.GetInstance.SpawnEffect ("change_bomb",GameVar.t_SelectedGirl.FindChild("hair").position);
      SoundManager.GetInstance.PlaySound("wear",false);
      if(!GameVar.t_SelectedGirl.FindChild("hair").gameObject.activeSelf){
        GameVar.t_SelectedGirl.FindChild("hair").gameObject.SetActive(true);}
      t = Resources.Load("Hair/1 hair_8_" + i) as Texture;
      if(null==Resources.Load("Hair_Back/14 HairBack_8_" + i)){t_back = Resources.Load("Non") as Texture;}else{
        t_back = Resources.Load("Hair_Back/14 HairBack_8_" + i) as Texture;}
      GameVar.t_SelectedGirl.FindChild("hair").renderer.materials[0].mainTexture = t;
      GameVar.t_SelectedGirl.FindChild("hair").renderer.materials[1].mainTexture = t_back;
      top08_item[i-1].transform.FindChild("pre_button").gameObject.SetActive(false);
      top08_item[i-1].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
      SaveLastWear();}
    /// <summary>
    /// Category 9 wear: Non goes into the back slot.
    /// </summary>
    void Wear_Item09(int i){EffectLoader.GetInstance.SpawnEffect ("change_bomb",GameVar.t_SelectedGirl.FindChild("hair").position);
      SoundManager.GetInstance.PlaySound("wear",false);
      if(!GameVar.t_SelectedGirl.FindChild("hair").gameObject.activeSelf){
        GameVar.t_SelectedGirl.FindChild("hair").gameObject.SetActive(true);}
      t = Resources.Load("Hair/1 hair_9_" + i) as Texture;
      t_back = Resources.Load("Non") as Texture;
      GameVar.t_SelectedGirl.FindChild("hair").renderer.materials[0].mainTexture = t;
      GameVar.t_SelectedGirl.FindChild("hair").renderer.materials[1].mainTexture = t_back;
      top09_item[i-1].transform.FindChild("pre_button").gameObject.SetActive(false);
      top09_item[i-1].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
      SaveLastWear();}
    /// <summary>
    /// Category 10 wear, with the Hair_Back lookup and the two-digit category in the path.
    /// </summary>
    void Wear_Item10(int i){EffectLoader.GetInstance.SpawnEffect ("change_bomb",GameVar.t_SelectedGirl.FindChild("hair").position);
      SoundManager.GetInstance.PlaySound("wear",false);
      if(!GameVar.t_SelectedGirl.FindChild("hair").gameObject.activeSelf){
        GameVar.t_SelectedGirl.FindChild("hair").gameObject.SetActive(true);}
      t = Resources.Load("Hair/1 hair_10_" + i) as Texture;
      if(null==Resources.Load("Hair_Back/14 HairBack_10_" + i)){t_back = Resources.Load("Non") as Texture;}else{
        t_back = Resources.Load("Hair_Back/14 HairBack_10_" + i) as Texture;}
      GameVar.t_SelectedGirl.FindChild("hair").renderer.materials[0].mainTexture = t;
      GameVar.t_SelectedGirl.FindChild("hair").renderer.materials[1].mainTexture = t_back;
      top10_item[i-1].transform.FindChild("pre_button").gameObject.SetActive(false);
      top10_item[i-1].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
      SaveLastWear();}
    /// <summary>
    /// The last wear method. SaveLastWear is called on the same line as the label update, still
    /// after the textures are set.
    /// </summary>
    void Wear_Item11(int i){EffectLoader.GetInstance.SpawnEffect ("change_bomb",GameVar.t_SelectedGirl.FindChild("hair").position);
      SoundManager.GetInstance.PlaySound("wear",false);
      if(!GameVar.t_SelectedGirl.FindChild("hair").gameObject.activeSelf){
        GameVar.t_SelectedGirl.FindChild("hair").gameObject.SetActive(true);}
      t = Resources.Load("Hair/1 hair_11_" + i) as Texture;
      if(null==Resources.Load("Hair_Back/14 HairBack_11_" + i)){t_back = Resources.Load("Non") as Texture;}else{
        t_back = Resources.Load("Hair_Back/14 HairBack_11_" + i) as Texture;}
      GameVar.t_SelectedGirl.FindChild("hair").renderer.materials[0].mainTexture = t;
      GameVar.t_SelectedGirl.FindChild("hair").renderer.materials[1].mainTexture = t_back;
      top11_item[i-1].transform.FindChild("pre_button").gameObject.SetActive(false);
      top11_item[i-1].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";SaveLastWear();}
    /// <summary>
    /// Shows a message in the message popup. If that popup is already active, the new message is
    /// dropped, sound included, so two quick refusals show only the first text. Every shown alert
    /// plays the sound named not_money, whatever the message.
    /// </summary>
    void Alert(string s ){if(!MomentMessagePopObj.activeSelf){SoundManager.GetInstance.PlaySound("not_money" , false);
      MomentMessagePopObj.SetActive(true);
      MomentMessagePopObj.SendMessage("SetText" , s);}}
    /// <summary>
    /// Marks entry [sort-1, item_no-1] as owned (1) for the selected character only, using the fields set
    /// by the last buy click, so ownership is tracked per character. Example: sort 3 with item_no 7 sets
    /// index [2, 6]. A character whose name matches none of the five records nothing.
    /// </summary>
    void SaveData (){
      // The else-if chain writes at most one table. item_no comes unchanged from the buy click's
      // argument, so indices stay in range only while the clicks pass 1 to 10.
      if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_front")){GameVar.GIRL_FRONT_HAIR_ITEM[sort-1 , item_no-1] = 1;}
      else if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_right01")){GameVar.GIRL_RIGHT01_HAIR_ITEM[sort-1 ,item_no-1] =1 ;}
      else if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_right02")){GameVar.GIRL_RIGHT02_HAIR_ITEM[sort-1 , item_no-1] = 1;}
      else if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_left01")){GameVar.GIRL_LEFT01_HAIR_ITEM[sort-1 , item_no-1] =1 ;}
      else if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_left02")){GameVar.GIRL_LEFT02_HAIR_ITEM[sort-1 , item_no-1] =1 ;}}
    /// <summary>
    /// Records the renderer's current texture names as the selected character's last worn hair, one
    /// pair of GameVar strings per character name. The names are asset file names, the same form
    /// the restore reloads by, so a stored name can be turned back into a Hair/ or Hair_Back/ path.
    /// Non marks an empty back slot. A character with any other name records nothing.
    /// </summary>
    void SaveLastWear (){
      if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_front")){GameVar.GIRL_FRONT_LAST_WEAR_HAIR_NAME =
        GameVar.t_SelectedGirl.FindChild("hair").renderer.materials[0].mainTexture.name;
        GameVar.GIRL_FRONT_LAST_WEAR_HAIR_ARM_NAME = GameVar.t_SelectedGirl.FindChild("hair").renderer.materials[1].mainTexture.name;}
      else if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_right01")){GameVar.GIRL_RIGHT01_LAST_WEAR_HAIR_NAME =
        GameVar.t_SelectedGirl.FindChild("hair").renderer.materials[0].mainTexture.name;
        GameVar.GIRL_RIGHT01_LAST_WEAR_HAIR_ARM_NAME = GameVar.t_SelectedGirl.FindChild("hair").renderer.materials[1].mainTexture.name;}
      else if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_right02")){GameVar.GIRL_RIGHT02_LAST_WEAR_HAIR_NAME =
        GameVar.t_SelectedGirl.FindChild("hair").renderer.materials[0].mainTexture.name;
        GameVar.GIRL_RIGHT02_LAST_WEAR_HAIR_ARM_NAME = GameVar.t_SelectedGirl.FindChild("hair").renderer.materials[1].mainTexture.name;}
      else if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_left01")){GameVar.GIRL_LEFT01_LAST_WEAR_HAIR_NAME =
        GameVar.t_SelectedGirl.FindChild("hair").renderer.materials[0].mainTexture.name;
        GameVar.GIRL_LEFT01_LAST_WEAR_HAIR_ARM_NAME = GameVar.t_SelectedGirl.FindChild("hair").renderer.materials[1].mainTexture.name;}
      else if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_left02")){GameVar.GIRL_LEFT02_LAST_WEAR_HAIR_NAME =
        GameVar.t_SelectedGirl.FindChild("hair").renderer.materials[0].mainTexture.name;
        GameVar.GIRL_LEFT02_LAST_WEAR_HAIR_ARM_NAME = GameVar.t_SelectedGirl.FindChild("hair").renderer.materials[1].mainTexture.name;}}
    /// <summary>
    /// Ends a preview after three seconds of scaled game time. WaitForSeconds uses scaled time, so
    /// with Time.timeScale at 0 the preview stays on.
    /// </summary>
    IEnumerator TimeToPreWear () {yield return new WaitForSeconds (3f);
      // The flag is cleared before the restore, so clicks are accepted again from this frame on.
      GameVar.ING_PRE = false;
      // BE_HAIR false means the hair was hidden before the preview, so hiding it again is the
      // whole restore. Otherwise the snapshot names are reloaded.
      if(!BE_HAIR){GameVar.t_SelectedGirl.FindChild("hair").gameObject.SetActive(false);}else{
      // Non is loaded from the Resources root, and any other name is looked up under Hair.
      // Example: 1 hair_5_2 reloads from Hair/1 hair_5_2. A name with no asset under Hair makes
      // Resources.Load return null, and that null is assigned.
      if(current_hair_name.Equals("Non")) {t = Resources.Load("Non") as Texture;}else{t = Resources.Load("Hair/"+current_hair_name) as Texture;}
      // The back name is resolved the same way under Hair_Back. Names captured in Start or at
      // preview start are used as they stand.
      if(current_hair_arm_name.Equals("Non")) {t_back = Resources.Load("Non") as Texture;}else{
        t_back = Resources.Load("Hair_Back/"+current_hair_arm_name) as Texture;}
      // Both slots are written back together, restoring what the preview replaced.
      GameVar.t_SelectedGirl.FindChild("hair").renderer.materials[0].mainTexture = t;
      GameVar.t_SelectedGirl.FindChild("hair").renderer.materials[1].mainTexture = t_back;}}
    /// <summary>
    /// Deactivating the GameObject stops its coroutines, so a preview still running would never be
    /// undone by TimeToPreWear. This handler clears ING_PRE and, as TimeToPreWear does, hides the
    /// hair again when it was hidden (BE_HAIR false) or else puts back the saved textures.
    /// </summary>
    void OnDisable () {if(GameVar.ING_PRE){GameVar.ING_PRE = false;
      // Returning right after hiding skips the texture reload when the preview had switched the
      // hair on itself.
      if(!BE_HAIR){GameVar.t_SelectedGirl.FindChild("hair").gameObject.SetActive(false);return;}
      // The same restore as TimeToPreWear, run at once because the stopped coroutine will not
      // resume.
      if(current_hair_name.Equals("Non")) {t = Resources.Load("Non") as Texture;}else{t = Resources.Load("Hair/"+current_hair_name) as Texture;}
      if(current_hair_arm_name.Equals("Non")) {t_back = Resources.Load("Non") as Texture;}else{
        t_back = Resources.Load("Hair_Back/"+current_hair_arm_name) as Texture;}
      GameVar.t_SelectedGirl.FindChild("hair").renderer.materials[0].mainTexture = t;
      GameVar.t_SelectedGirl.FindChild("hair").renderer.materials[1].mainTexture = t_back;}}
}
