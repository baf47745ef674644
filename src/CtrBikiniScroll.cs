/*
 * Runs a shop panel of bikini items for the currently selected girl: six categories of ten rows,
 * each row with a price label, a preview button and a buy button. Start writes the price labels
 * through Literal, and OnEnable rebuilds each row's owned or buyable look from the GameVar
 * ownership table that matches the girl's GameObject name. A buy press either wears an owned item
 * at once or opens SelectPop after storing sort and item_no, which yes() later reads to charge
 * GameVar.Money, wear the item and record ownership. A preview press swaps the bikini texture,
 * sets GameVar.ING_PRE and starts TimeToPreWear, which restores the earlier look after three
 * seconds; OnDisable does the same restore if the panel closes first. BE_BIKINI,
 * current_bikini_name and t carry state from the start of a preview to its restore.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

/// <summary>
/// Every method reads the girl from GameVar.t_SelectedGirl and expects it to have children named
/// "bikini", "top" and "bottom". The six item arrays and both popups are assigned in the inspector.
/// </summary>
public class CtrBikiniScroll : MonoBehaviour {

    // Texture
    Texture t;
    /// <summary>
    /// Set when a preview starts. True means the bikini layer was already visible. False means the
    /// preview had to show the layer and hide top and bottom. TimeToPreWear and OnDisable read it
    /// to choose how to undo the preview.
    /// </summary>
    bool BE_BIKINI;

    /// <summary>
    /// Confirmation popup for purchases. The buy handlers activate it and pass it a host string and
    /// a prompt through SendMessage. yes() then acts on the stored choice.
    /// </summary>
    public GameObject SelectPop;
    /// <summary>
    /// Short message popup that Alert drives. While it is active, further alerts are dropped.
    /// </summary>
    public GameObject MomentMessagePopObj;

    /// <summary>
    /// Texture name of the bikini shown before a preview, captured only when the bikini layer was
    /// already visible. The restore reloads it from the Resources "Bikini" folder, except the value
    /// "Non", which is loaded from the Resources root.
    /// </summary>
    string current_bikini_name = string.Empty;

    /// <summary>
    /// Category (1 to 6) of the item waiting for confirmation. The topNN_btn handlers set it, and
    /// yes() and SaveData read it, SaveData as row sort - 1.
    /// </summary>
    int sort = 1;
    /// <summary>
    /// 1-based item number (1 to 10) paired with sort. Every array access using it subtracts one.
    /// </summary>
    int item_no = 1;

    /// <summary>
    /// Category-one prices, indexed by item number minus one, with ten entries to match the ten
    /// rows. They are long because the values exceed int range: 300000000000 is far above
    /// 2147483647.
    /// </summary>
    long[] top01_price = {
        300000000000, 300000000000, 300000000000, 300000000000, 300000000000, 300000000000, 300000000000, 300000000000, 300000000000, 300000000000
    };
    /// <summary>
    /// Category-two prices. Literal shows 100000000000000 as "100조": the value has 15 digits, so
    /// the top 3 digits are kept with the 10^12 unit.
    /// </summary>
    long[] top02_price = {
        100000000000000, 100000000000000, 100000000000000, 100000000000000, 100000000000000, 100000000000000, 100000000000000, 100000000000000, 100000000000000, 100000000000000
    };
    /// <summary>
    /// Categories three to six repeat the category-one price in every slot. Changing one entry
    /// changes only that row's label and the amount yes() charges for it.
    /// </summary>
    long[] top03_price = {
        300000000000, 300000000000, 300000000000, 300000000000, 300000000000, 300000000000, 300000000000, 300000000000, 300000000000, 300000000000
    };
    long[] top04_price = {
        300000000000, 300000000000, 300000000000, 300000000000, 300000000000, 300000000000, 300000000000, 300000000000, 300000000000, 300000000000
    };
    long[] top05_price = {
        300000000000, 300000000000, 300000000000, 300000000000, 300000000000, 300000000000, 300000000000, 300000000000, 300000000000, 300000000000
    };
    long[] top06_price = {
        300000000000, 300000000000, 300000000000, 300000000000, 300000000000, 300000000000, 300000000000, 300000000000, 300000000000, 300000000000
    };

    /// <summary>
    /// Row objects per category, with slot index equal to item number minus one. Start and OnEnable
    /// loop over indices 0 to 9, so each array needs ten assigned entries. Each entry needs
    /// children named "price_txt", "pre_button" and "buy_button", and "buy_button" must hold a
    /// "txt" child with a Text component.
    /// </summary>
    public GameObject[] top01_item = new GameObject[10],top02_item = new GameObject[10],top03_item = new GameObject[10],
                        top04_item = new GameObject[10],top05_item = new GameObject[10],top06_item = new GameObject[10];
	
	// Use this for initialization
	void Start ()
    {
        // Start runs once, so price labels are written only on the first activation and are not
        // refreshed by later OnEnable calls. With the current values, every category-one label
        // reads "3000억".
        for (int i = 0; i < 10; i++)
            top01_item[i].transform.FindChild("price_txt").GetComponent<Text>().text = Literal(top01_price[i]);
        // With the current prices, every category-two label reads "100조".
        for (int i = 0; i < 10; i++)
            top02_item[i].transform.FindChild("price_txt").GetComponent<Text>().text = Literal(top02_price[i]);
        // Categories three to six use the same loop against their own price arrays, so their
        // labels also read "3000억".
        for (int i = 0; i < 10; i++)
            top03_item[i].transform.FindChild("price_txt").GetComponent<Text>().text = Literal(top03_price[i]);
        for (int i = 0; i < 10; i++)
            top04_item[i].transform.FindChild("price_txt").GetComponent<Text>().text = Literal(top04_price[i]);
        for (int i = 0; i < 10; i++)
            top05_item[i].transform.FindChild("price_txt").GetComponent<Text>().text = Literal(top05_price[i]);
        for (int i = 0; i < 10; i++)
            top06_item[i].transform.FindChild("price_txt").GetComponent<Text>().text = Literal(top06_price[i]);

        // Unity calls Start after the first OnEnable, so on the first opening this name is set
        // after OnEnable has cleared the field. It reads mainTexture.name, so the bikini's first
        // material needs a texture assigned when the panel first starts.
        current_bikini_name = GameVar.t_SelectedGirl.FindChild("bikini").renderer.materials[0].mainTexture.name;
    }

    /// <summary>
    /// Turns an amount into a short label using the Korean four-digit units: 만 for 10^4, 억 for
    /// 10^8, 조 for 10^12 and 경 for 10^16. Each check overwrites the one before, so the largest unit
    /// that fits wins. Digits below that unit are dropped, not rounded.
    /// </summary>
    string Literal(long m)
    {
        // Returned as is for amounts under 10000, because none of the checks below passes.
        string m_str = string.Empty;

        // The "##" format gives the plain digits with no group separators, so its length is the
        // digit count. Example: 300000000000 has 12 digits, so this step keeps 12 - 4 = 8 digits,
        // "30000000만", before later checks replace it.
        if (m.ToString("##").Length >= 5)
            m_str = m.ToString("##").Substring(0, m.ToString("##").Length - 4) + "만";
        // For the same 12-digit value this keeps 12 - 8 = 4 digits, giving "3000억". For 123456789
        // (9 digits) it gives "1억", and the remaining 23456789 is not shown.
        if (m.ToString("##").Length >= 9)
            m_str = m.ToString("##").Substring(0, m.ToString("##").Length - 8) + "억";
        // From 13 digits up. 100000000000000 (15 digits) keeps 3 digits, giving "100조".
        if (m.ToString("##").Length >= 13)
            m_str = m.ToString("##").Substring(0, m.ToString("##").Length - 12) + "조";
        // Only 17 digits or more reach here. A long has at most 19 digits, so at most three digits
        // come before 경.
        if (m.ToString("##").Length >= 17)
            m_str = m.ToString("##").Substring(0, m.ToString("##").Length - 16) + "경";

        return m_str;
    }
    
    /// <summary>
    /// Runs each time the panel becomes active. Every row is first reset to the buyable look, then
    /// the owned rows are marked, so marks from a previously selected girl do not carry over to a
    /// different one.
    /// </summary>
    void OnEnable()
    {
        // Reset so no restore acts on a value left from an earlier preview.
        BE_BIKINI = false;

        // The flag lives in GameVar. Clearing it here lets the buy and preview buttons respond as
        // soon as the panel opens.
        GameVar.ING_PRE = false;

        // Emptied on each opening. A preview started over a visible bikini fills it again before
        // it is needed.
        current_bikini_name = string.Empty;

        // Default for category one: the preview button is shown and the buy label reads "구매". The
        // five loops after this do the same for the other categories.
        for (int i = 0; i < 10; i++)
        {
            top01_item[i].transform.FindChild("pre_button").gameObject.SetActive(true);
            // The label is set on the "txt" child of "buy_button", the same object that owned rows
            // relabel below.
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

        // The girl's GameObject name picks the ownership table. Each table is indexed [row,
        // column], where row is category minus one, column is item number minus one, and 1 means
        // owned. A name other than these five leaves every row buyable.
        if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_front"))
        {
            // Row index i maps to a category through the switch below, from 0 for category one to
            // 5 for category six.
            for (int i = 0; i < 6; i++)
            {
                for (int j = 0; j < 10; j++)
                {
                    // Only the value 1 counts as owned. Any other value keeps the buyable look
                    // from the reset above.
                    if (GameVar.GIRL_FRONT_BIKINI_ITEM[i, j] == 1)
                    {
                        switch (i)
                        {
                            case 0:
                                // Owned rows lose the preview button and get the "내것" label, the
                                // same look Wear_Item01 gives after a purchase.
                                this.top01_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
                                this.top01_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
                                break;
                            case 1:
                                this.top02_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
                                this.top02_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
                                break;
                            case 2:
                                this.top03_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
                                this.top03_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
                                break;
                            case 3:
                                this.top04_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
                                this.top04_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
                                break;
                            case 4:
                                this.top05_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
                                this.top05_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
                                break;
                            case 5:
                                this.top06_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
                                this.top06_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
                                break;
                        }
                    }
                }
            }
        }
        else if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_right01"))
        {
            // Same marking as above, read from the Rana_right01 table.
            for (int i = 0; i < 6; i++)
            {
                for (int j = 0; j < 10; j++)
                {
                    if (GameVar.GIRL_RIGHT01_BIKINI_ITEM[i, j] == 1)
                    {
                        switch (i)
                        {
                            case 0:
                                this.top01_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
                                this.top01_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
                                break;
                            case 1:
                                this.top02_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
                                this.top02_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
                                break;
                            case 2:
                                this.top03_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
                                this.top03_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
                                break;
                            case 3:
                                this.top04_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
                                this.top04_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
                                break;
                            case 4:
                                this.top05_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
                                this.top05_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
                                break;
                            case 5:
                                this.top06_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
                                this.top06_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
                                break;
                        }
                    }
                }
            }
        }
        else if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_right02"))
        {
            // Same marking, read from the Rana_right02 table.
            for (int i = 0; i < 6; i++)
            {
                for (int j = 0; j < 10; j++)
                {
                    if (GameVar.GIRL_RIGHT02_BIKINI_ITEM[i, j] == 1)
                    {
                        switch (i)
                        {
                            case 0:
                                this.top01_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
                                this.top01_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
                                break;
                            case 1:
                                this.top02_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
                                this.top02_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
                                break;
                            case 2:
                                this.top03_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
                                this.top03_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
                                break;
                            case 3:
                                this.top04_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
                                this.top04_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
                                break;
                            case 4:
                                this.top05_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
                                this.top05_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
                                break;
                            case 5:
                                this.top06_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
                                this.top06_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
                                break;
                        }
                    }
                }
            }
        }
        else if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_left01"))
        {
            // Same marking, read from the Rana_left01 table.
            for (int i = 0; i < 6; i++)
            {
                for (int j = 0; j < 10; j++)
                {
                    if (GameVar.GIRL_LEFT01_BIKINI_ITEM[i, j] == 1)
                    {
                        switch (i)
                        {
                            case 0:
                                this.top01_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
                                this.top01_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
                                break;
                            case 1:
                                this.top02_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
                                this.top02_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
                                break;
                            case 2:
                                this.top03_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
                                this.top03_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
                                break;
                            case 3:
                                this.top04_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
                                this.top04_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
                                break;
                            case 4:
                                this.top05_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
                                this.top05_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
                                break;
                            case 5:
                                this.top06_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
                                this.top06_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
                                break;
                        }
                    }
                }
            }
        }
        else if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_left02"))
        {
            // Same marking, read from the Rana_left02 table.
            for (int i = 0; i < 6; i++)
            {
                for (int j = 0; j < 10; j++)
                {
                    if (GameVar.GIRL_LEFT02_BIKINI_ITEM[i, j] == 1)
                    {
                        switch (i)
                        {
                            case 0:
                                this.top01_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
                                this.top01_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
                                break;
                            case 1:
                                this.top02_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
                                this.top02_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
                                break;
                            case 2:
                                this.top03_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
                                this.top03_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
                                break;
                            case 3:
                                this.top04_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
                                this.top04_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
                                break;
                            case 4:
                                this.top05_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
                                this.top05_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
                                break;
                            case 5:
                                this.top06_item[j].transform.FindChild("pre_button").gameObject.SetActive(false);
                                this.top06_item[j].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
                                break;
                        }
                    }
                }
            }
        }

    }

    #region button

    /// <summary>
    /// Buy handler for the first category. i is the 1-based item number, so index i - 1 is used
    /// against the 10-entry arrays. An owned item is worn at once with no charge. Otherwise the
    /// confirm popup opens and the choice is held in sort and item_no for yes() to read.
    /// </summary>
    public void top01_btn(int i)
    {
        // An inactive selected girl blocks buying with an alert and no click sound. The early
        // return also skips the ING_PRE check below.
        if (GameVar.t_SelectedGirl.gameObject.activeSelf == false)
        {
            Alert("무단결근 중입니다.");

            return;
        }

        // Buying is refused while a preview runs. Otherwise Wear_Item could set a new bikini while
        // TimeToPreWear is still waiting to put the old one back.
        if (GameVar.ING_PRE == false)
        {
            // The click sound plays before the ownership check, so it sounds for owned and unowned
            // items alike.
            SoundManager.GetInstance.PlaySound("button", false);

            // The name picks the table, and row 0 is read because this is category one. For a name
            // outside the five, only the sound plays.
            if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_front"))
            {
                // An owned item is worn at once, with no popup and no charge.
                if (GameVar.GIRL_FRONT_BIKINI_ITEM[0, i - 1] == 1) Wear_Item01(i);
                else
                {
                    // An unowned item opens the popup. The choice is stored in sort and item_no
                    // here for yes().
                    this.SelectPop.SetActive(true);
                    // The host is passed as a plain string, so the compiler does not check it
                    // against this class name.
                    this.SelectPop.SendMessage("SetHost", "CtrBikiniScroll");
                    this.SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
                    // sort 1 makes yes() use top01_price and Wear_Item01, and makes SaveData write
                    // ownership row 0.
                    sort = 1;
                    // item_no keeps the item number for yes().
                    this.item_no = i;
                }
            }
            else if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_right01"))
            {
                // Rana_right01 table, same row 0 and same popup flow.
                if (GameVar.GIRL_RIGHT01_BIKINI_ITEM[0, i - 1] == 1) Wear_Item01(i);
                else
                {
                    this.SelectPop.SetActive(true);
                    this.SelectPop.SendMessage("SetHost", "CtrBikiniScroll");
                    this.SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
                    sort = 1;
                    this.item_no = i;
                }
            }
            else if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_right02"))
            {
                // Rana_right02 table, row 0.
                if (GameVar.GIRL_RIGHT02_BIKINI_ITEM[0, i - 1] == 1) Wear_Item01(i);
                else
                {
                    this.SelectPop.SetActive(true);
                    this.SelectPop.SendMessage("SetHost", "CtrBikiniScroll");
                    this.SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
                    sort = 1;
                    this.item_no = i;
                }
            }
            else if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_left01"))
            {
                // Rana_left01 table, row 0.
                if (GameVar.GIRL_LEFT01_BIKINI_ITEM[0, i - 1] == 1) Wear_Item01(i);
                else
                {
                    this.SelectPop.SetActive(true);
                    this.SelectPop.SendMessage("SetHost", "CtrBikiniScroll");
                    this.SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
                    sort = 1;
                    this.item_no = i;
                }
            }
            else if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_left02"))
            {
                // Rana_left02 table, row 0.
                if (GameVar.GIRL_LEFT02_BIKINI_ITEM[0, i - 1] == 1) Wear_Item01(i);
                else
                {
                    this.SelectPop.SetActive(true);
                    this.SelectPop.SendMessage("SetHost", "CtrBikiniScroll");
                    this.SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
                    sort = 1;
                    this.item_no = i;
                }
            }
        }
        else
        {
            // A press during a preview only shows this alert. The request is dropped, not queued.
            Alert("입어보는 중입니다.");
        }
    }

    /// <summary>
    /// Previews category-one item i for three seconds without buying. Ownership is not checked, so
    /// owned and unowned items can both be previewed.
    /// </summary>
    public void pre_top01_btn(int i)
    {
        // Same inactive-girl guard as the buy handlers, applied before ING_PRE is touched.
        if (GameVar.t_SelectedGirl.gameObject.activeSelf == false)
        {
            Alert("무단결근 중입니다.");

            return;
        }

        if (GameVar.ING_PRE == false)
        {
            // Set first so that a second press within the three seconds is refused. TimeToPreWear
            // or OnDisable clears it again.
            GameVar.ING_PRE = true;

            // The preview plays the "wear" sound, while buy presses play "button".
            SoundManager.GetInstance.PlaySound("wear", false);

            // When the bikini layer is hidden, the layer is shown, top and bottom are hidden, and
            // BE_BIKINI = false tells TimeToPreWear to undo all three. When the layer is already
            // shown, only its current texture name is kept for the restore.
            if (GameVar.t_SelectedGirl.FindChild("bikini").gameObject.activeSelf == false)
            {
                BE_BIKINI = false;

                GameVar.t_SelectedGirl.FindChild("bikini").gameObject.SetActive(true);
                GameVar.t_SelectedGirl.FindChild("top").gameObject.SetActive(false);
                GameVar.t_SelectedGirl.FindChild("bottom").gameObject.SetActive(false);
            }
            else
            {
                BE_BIKINI = true;

                current_bikini_name = GameVar.t_SelectedGirl.FindChild("bikini").renderer.materials[0].mainTexture.name;
            }

            // Same path pattern as Wear_Item01, so the preview matches what buying would show.
            // Example: i = 4 loads "Bikini/7 underwear 1_4".
            t = Resources.Load("Bikini/7 underwear 1_" + i) as Texture;
            // The texture is replaced in the material's first slot. The previous texture comes
            // back only through current_bikini_name.
            GameVar.t_SelectedGirl.FindChild("bikini").renderer.materials[0].mainTexture = t;

            // The restore runs on a timer. If this GameObject is deactivated first, the coroutine
            // stops, and OnDisable undoes the preview instead.
            StartCoroutine(TimeToPreWear());
        }
        else
        {
            // Same dropped-press alert as the buy handler.
            Alert("입어보는 중입니다.");
        }
    }

    /// <summary>
    /// Buy handler for category two. It follows top01_btn step for step, but reads row 1 of the
    /// ownership tables, stores sort = 2 and wears items with Wear_Item02.
    /// </summary>
    public void top02_btn(int i)
    {
        if (GameVar.t_SelectedGirl.gameObject.activeSelf == false)
        {
            Alert("무단결근 중입니다.");

            return;
        }

        if (GameVar.ING_PRE == false)
        {
            SoundManager.GetInstance.PlaySound("button", false);

            if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_front"))
            {
                // Row 1 holds category two. i is 1-based as in top01_btn, so item 1 is column 0.
                if (GameVar.GIRL_FRONT_BIKINI_ITEM[1, i - 1] == 1) Wear_Item02(i);
                else
                {
                    this.SelectPop.SetActive(true);
                    this.SelectPop.SendMessage("SetHost", "CtrBikiniScroll");
                    this.SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
                    // sort 2 makes yes() charge top02_price, whose entries are far higher than
                    // those of the other categories.
                    sort = 2;
                    this.item_no = i;
                }
            }
            else if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_right01"))
            {
                // Rana_right01 table, row 1.
                if (GameVar.GIRL_RIGHT01_BIKINI_ITEM[1, i - 1] == 1) Wear_Item02(i);
                else
                {
                    this.SelectPop.SetActive(true);
                    this.SelectPop.SendMessage("SetHost", "CtrBikiniScroll");
                    this.SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
                    sort = 2;
                    this.item_no = i;
                }
            }
            else if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_right02"))
            {
                if (GameVar.GIRL_RIGHT02_BIKINI_ITEM[1, i - 1] == 1) Wear_Item02(i);
                else
                {
                    this.SelectPop.SetActive(true);
                    this.SelectPop.SendMessage("SetHost", "CtrBikiniScroll");
                    this.SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
                    sort = 2;
                    this.item_no = i;
                }
            }
            else if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_left01"))
            {
                // Rana_left01 table, row 1.
                if (GameVar.GIRL_LEFT01_BIKINI_ITEM[1, i - 1] == 1) Wear_Item02(i);
                else
                {
                    this.SelectPop.SetActive(true);
                    this.SelectPop.SendMessage("SetHost", "CtrBikiniScroll");
                    this.SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
                    sort = 2;
                    this.item_no = i;
                }
            }
            else if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_left02"))
            {
                if (GameVar.GIRL_LEFT02_BIKINI_ITEM[1, i - 1] == 1) Wear_Item02(i);
                else
                {
                    this.SelectPop.SetActive(true);
                    this.SelectPop.SendMessage("SetHost", "CtrBikiniScroll");
                    this.SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
                    sort = 2;
                    this.item_no = i;
                }
            }
        }
        else
        {
            // Same dropped-press alert as the other buy handlers.
            Alert("입어보는 중입니다.");
        }
    }

    /// <summary>
    /// Preview for category two, loading "Bikini/7 underwear 2_" + i and otherwise following
    /// pre_top01_btn.
    /// </summary>
    public void pre_top02_btn(int i)
    {
        if (GameVar.t_SelectedGirl.gameObject.activeSelf == false)
        {
            Alert("무단결근 중입니다.");

            return;
        }

        if (GameVar.ING_PRE == false)
        {
            GameVar.ING_PRE = true;

            SoundManager.GetInstance.PlaySound("wear", false);

            // BE_BIKINI and current_bikini_name are captured before the texture swap below.
            // Capturing after it would record the preview texture as the one to restore.
            if (GameVar.t_SelectedGirl.FindChild("bikini").gameObject.activeSelf == false)
            {
                BE_BIKINI = false;

                GameVar.t_SelectedGirl.FindChild("bikini").gameObject.SetActive(true);
                GameVar.t_SelectedGirl.FindChild("top").gameObject.SetActive(false);
                GameVar.t_SelectedGirl.FindChild("bottom").gameObject.SetActive(false);
            }
            else
            {
                BE_BIKINI = true;

                current_bikini_name = GameVar.t_SelectedGirl.FindChild("bikini").renderer.materials[0].mainTexture.name;
            }

            // Example: i = 7 loads "Bikini/7 underwear 2_7".
            t = Resources.Load("Bikini/7 underwear 2_" + i) as Texture;
            GameVar.t_SelectedGirl.FindChild("bikini").renderer.materials[0].mainTexture = t;

            // Only one preview can be pending at a time, because ING_PRE was set above and every
            // button checks it.
            StartCoroutine(TimeToPreWear());
        }
        else
        {
            Alert("입어보는 중입니다.");
        }
    }

    /// <summary>
    /// Buy handler for category three. It reads ownership row 2, stores sort = 3 and wears items
    /// with Wear_Item03.
    /// </summary>
    public void top03_btn(int i)
    {
        if (GameVar.t_SelectedGirl.gameObject.activeSelf == false)
        {
            Alert("무단결근 중입니다.");

            return;
        }

        if (GameVar.ING_PRE == false)
        {
            SoundManager.GetInstance.PlaySound("button", false);

            if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_front"))
            {
                // Row 2 is category three. Owned items skip the popup and charge.
                if (GameVar.GIRL_FRONT_BIKINI_ITEM[2, i - 1] == 1) Wear_Item03(i);
                else
                {
                    this.SelectPop.SetActive(true);
                    this.SelectPop.SendMessage("SetHost", "CtrBikiniScroll");
                    this.SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
                    // sort 3 selects top03_price and Wear_Item03 in yes().
                    sort = 3;
                    this.item_no = i;
                }
            }
            else if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_right01"))
            {
                if (GameVar.GIRL_RIGHT01_BIKINI_ITEM[2, i - 1] == 1) Wear_Item03(i);
                else
                {
                    this.SelectPop.SetActive(true);
                    this.SelectPop.SendMessage("SetHost", "CtrBikiniScroll");
                    this.SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
                    sort = 3;
                    this.item_no = i;
                }
            }
            else if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_right02"))
            {
                if (GameVar.GIRL_RIGHT02_BIKINI_ITEM[2, i - 1] == 1) Wear_Item03(i);
                else
                {
                    this.SelectPop.SetActive(true);
                    this.SelectPop.SendMessage("SetHost", "CtrBikiniScroll");
                    this.SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
                    sort = 3;
                    this.item_no = i;
                }
            }
            else if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_left01"))
            {
                if (GameVar.GIRL_LEFT01_BIKINI_ITEM[2, i - 1] == 1) Wear_Item03(i);
                else
                {
                    this.SelectPop.SetActive(true);
                    this.SelectPop.SendMessage("SetHost", "CtrBikiniScroll");
                    this.SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
                    sort = 3;
                    this.item_no = i;
                }
            }
            else if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_left02"))
            {
                if (GameVar.GIRL_LEFT02_BIKINI_ITEM[2, i - 1] == 1) Wear_Item03(i);
                else
                {
                    this.SelectPop.SetActive(true);
                    this.SelectPop.SendMessage("SetHost", "CtrBikiniScroll");
                    this.SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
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
    /// Preview for category three, using textures "Bikini/7 underwear 3_" + i.
    /// </summary>
    public void pre_top03_btn(int i)
    {
        if (GameVar.t_SelectedGirl.gameObject.activeSelf == false)
        {
            Alert("무단결근 중입니다.");

            return;
        }

        if (GameVar.ING_PRE == false)
        {
            GameVar.ING_PRE = true;

            SoundManager.GetInstance.PlaySound("wear", false);

            // Top and bottom are hidden only when the bikini was hidden. This matches the false
            // branch of TimeToPreWear, which shows them again.
            if (GameVar.t_SelectedGirl.FindChild("bikini").gameObject.activeSelf == false)
            {
                BE_BIKINI = false;

                GameVar.t_SelectedGirl.FindChild("bikini").gameObject.SetActive(true);
                GameVar.t_SelectedGirl.FindChild("top").gameObject.SetActive(false);
                GameVar.t_SelectedGirl.FindChild("bottom").gameObject.SetActive(false);
            }
            else
            {
                BE_BIKINI = true;

                current_bikini_name = GameVar.t_SelectedGirl.FindChild("bikini").renderer.materials[0].mainTexture.name;
            }

            // Example: i = 1 loads "Bikini/7 underwear 3_1".
            t = Resources.Load("Bikini/7 underwear 3_" + i) as Texture;
            GameVar.t_SelectedGirl.FindChild("bikini").renderer.materials[0].mainTexture = t;

            StartCoroutine(TimeToPreWear());
        }
        else
        {
            Alert("입어보는 중입니다.");
        }
    }

    /// <summary>
    /// Buy handler for category four. It reads ownership row 3, stores sort = 4 and wears items
    /// with Wear_Item04.
    /// </summary>
    public void top04_btn(int i)
    {
        if (GameVar.t_SelectedGirl.gameObject.activeSelf == false)
        {
            Alert("무단결근 중입니다.");

            return;
        }

        if (GameVar.ING_PRE == false)
        {
            SoundManager.GetInstance.PlaySound("button", false);

            if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_front"))
            {
                // Row 3 is category four.
                if (GameVar.GIRL_FRONT_BIKINI_ITEM[3, i - 1] == 1) Wear_Item04(i);
                else
                {
                    this.SelectPop.SetActive(true);
                    this.SelectPop.SendMessage("SetHost", "CtrBikiniScroll");
                    this.SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
                    // sort 4 selects top04_price and Wear_Item04 in yes().
                    sort = 4;
                    this.item_no = i;
                }
            }
            else if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_right01"))
            {
                if (GameVar.GIRL_RIGHT01_BIKINI_ITEM[3, i - 1] == 1) Wear_Item04(i);
                else
                {
                    this.SelectPop.SetActive(true);
                    this.SelectPop.SendMessage("SetHost", "CtrBikiniScroll");
                    this.SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
                    sort = 4;
                    this.item_no = i;
                }
            }
            else if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_right02"))
            {
                if (GameVar.GIRL_RIGHT02_BIKINI_ITEM[3, i - 1] == 1) Wear_Item04(i);
                else
                {
                    this.SelectPop.SetActive(true);
                    this.SelectPop.SendMessage("SetHost", "CtrBikiniScroll");
                    this.SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
                    sort = 4;
                    this.item_no = i;
                }
            }
            else if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_left01"))
            {
                if (GameVar.GIRL_LEFT01_BIKINI_ITEM[3, i - 1] == 1) Wear_Item04(i);
                else
                {
                    this.SelectPop.SetActive(true);
                    this.SelectPop.SendMessage("SetHost", "CtrBikiniScroll");
                    this.SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
                    sort = 4;
                    this.item_no = i;
                }
            }
            else if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_left02"))
            {
                if (GameVar.GIRL_LEFT02_BIKINI_ITEM[3, i - 1] == 1) Wear_Item04(i);
                else
                {
                    this.SelectPop.SetActive(true);
                    this.SelectPop.SendMessage("SetHost", "CtrBikiniScroll");
                    this.SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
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
    /// Preview for category four, using textures "Bikini/7 underwear 4_" + i.
    /// </summary>
    public void pre_top04_btn(int i)
    {
        if (GameVar.t_SelectedGirl.gameObject.activeSelf == false)
        {
            Alert("무단결근 중입니다.");

            return;
        }

        if (GameVar.ING_PRE == false)
        {
            GameVar.ING_PRE = true;

            SoundManager.GetInstance.PlaySound("wear", false);

            if (GameVar.t_SelectedGirl.FindChild("bikini").gameObject.activeSelf == false)
            {
                BE_BIKINI = false;

                GameVar.t_SelectedGirl.FindChild("bikini").gameObject.SetActive(true);
                GameVar.t_SelectedGirl.FindChild("top").gameObject.SetActive(false);
                GameVar.t_SelectedGirl.FindChild("bottom").gameObject.SetActive(false);
            }
            else
            {
                BE_BIKINI = true;

                // Only this branch updates current_bikini_name. When the bikini was hidden, the
                // field keeps whatever it held and is not used by the restore.
                current_bikini_name = GameVar.t_SelectedGirl.FindChild("bikini").renderer.materials[0].mainTexture.name;
            }

            // Example: i = 10 loads "Bikini/7 underwear 4_10".
            t = Resources.Load("Bikini/7 underwear 4_" + i) as Texture;
            GameVar.t_SelectedGirl.FindChild("bikini").renderer.materials[0].mainTexture = t;

            StartCoroutine(TimeToPreWear());
        }
        else
        {
            Alert("입어보는 중입니다.");
        }
    }

    /// <summary>
    /// Buy handler for category five. It reads ownership row 4, stores sort = 5 and wears items
    /// with Wear_Item05.
    /// </summary>
    public void top05_btn(int i)
    {
        if (GameVar.t_SelectedGirl.gameObject.activeSelf == false)
        {
            Alert("무단결근 중입니다.");

            return;
        }

        if (GameVar.ING_PRE == false)
        {
            SoundManager.GetInstance.PlaySound("button", false);

            if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_front"))
            {
                // Row 4 is category five.
                if (GameVar.GIRL_FRONT_BIKINI_ITEM[4, i - 1] == 1) Wear_Item05(i);
                else
                {
                    this.SelectPop.SetActive(true);
                    this.SelectPop.SendMessage("SetHost", "CtrBikiniScroll");
                    this.SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
                    // sort 5 selects top05_price and Wear_Item05 in yes().
                    sort = 5;
                    this.item_no = i;
                }
            }
            else if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_right01"))
            {
                if (GameVar.GIRL_RIGHT01_BIKINI_ITEM[4, i - 1] == 1) Wear_Item05(i);
                else
                {
                    this.SelectPop.SetActive(true);
                    this.SelectPop.SendMessage("SetHost", "CtrBikiniScroll");
                    this.SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
                    sort = 5;
                    this.item_no = i;
                }
            }
            else if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_right02"))
            {
                if (GameVar.GIRL_RIGHT02_BIKINI_ITEM[4, i - 1] == 1) Wear_Item05(i);
                else
                {
                    this.SelectPop.SetActive(true);
                    this.SelectPop.SendMessage("SetHost", "CtrBikiniScroll");
                    this.SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
                    sort = 5;
                    this.item_no = i;
                }
            }
            else if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_left01"))
            {
                if (GameVar.GIRL_LEFT01_BIKINI_ITEM[4, i - 1] == 1) Wear_Item05(i);
                else
                {
                    this.SelectPop.SetActive(true);
                    this.SelectPop.SendMessage("SetHost", "CtrBikiniScroll");
                    this.SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
                    sort = 5;
                    this.item_no = i;
                }
            }
            else if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_left02"))
            {
                if (GameVar.GIRL_LEFT02_BIKINI_ITEM[4, i - 1] == 1) Wear_Item05(i);
                else
                {
                    this.SelectPop.SetActive(true);
                    this.SelectPop.SendMessage("SetHost", "CtrBikiniScroll");
                    this.SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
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
    /// Preview for category five, using textures "Bikini/7 underwear 5_" + i.
    /// </summary>
    public void pre_top05_btn(int i)
    {
        if (GameVar.t_SelectedGirl.gameObject.activeSelf == false)
        {
            Alert("무단결근 중입니다.");

            return;
        }

        if (GameVar.ING_PRE == false)
        {
            GameVar.ING_PRE = true;

            SoundManager.GetInstance.PlaySound("wear", false);

            if (GameVar.t_SelectedGirl.FindChild("bikini").gameObject.activeSelf == false)
            {
                BE_BIKINI = false;

                GameVar.t_SelectedGirl.FindChild("bikini").gameObject.SetActive(true);
                GameVar.t_SelectedGirl.FindChild("top").gameObject.SetActive(false);
                GameVar.t_SelectedGirl.FindChild("bottom").gameObject.SetActive(false);
            }
            else
            {
                BE_BIKINI = true;

                current_bikini_name = GameVar.t_SelectedGirl.FindChild("bikini").renderer.materials[0].mainTexture.name;
            }

            // Example: i = 3 loads "Bikini/7 underwear 5_3".
            t = Resources.Load("Bikini/7 underwear 5_" + i) as Texture;
            GameVar.t_SelectedGirl.FindChild("bikini").renderer.materials[0].mainTexture = t;

            StartCoroutine(TimeToPreWear());
        }
        else
        {
            Alert("입어보는 중입니다.");
        }
    }

    /// <summary>
    /// Buy handler for category six. It reads ownership row 5, the last row of each table, stores
    /// sort = 6 and wears items with Wear_Item06.
    /// </summary>
    public void top06_btn(int i)
    {
        if (GameVar.t_SelectedGirl.gameObject.activeSelf == false)
        {
            Alert("무단결근 중입니다.");

            return;
        }

        if (GameVar.ING_PRE == false)
        {
            SoundManager.GetInstance.PlaySound("button", false);

            if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_front"))
            {
                // Row 5 is category six.
                if (GameVar.GIRL_FRONT_BIKINI_ITEM[5, i - 1] == 1) Wear_Item06(i);
                else
                {
                    this.SelectPop.SetActive(true);
                    this.SelectPop.SendMessage("SetHost", "CtrBikiniScroll");
                    this.SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
                    // sort 6 selects top06_price and Wear_Item06 in yes().
                    sort = 6;
                    this.item_no = i;
                }
            }
            else if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_right01"))
            {
                if (GameVar.GIRL_RIGHT01_BIKINI_ITEM[5, i - 1] == 1) Wear_Item06(i);
                else
                {
                    this.SelectPop.SetActive(true);
                    this.SelectPop.SendMessage("SetHost", "CtrBikiniScroll");
                    this.SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
                    sort = 6;
                    this.item_no = i;
                }
            }
            else if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_right02"))
            {
                if (GameVar.GIRL_RIGHT02_BIKINI_ITEM[5, i - 1] == 1) Wear_Item06(i);
                else
                {
                    this.SelectPop.SetActive(true);
                    this.SelectPop.SendMessage("SetHost", "CtrBikiniScroll");
                    this.SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
                    sort = 6;
                    this.item_no = i;
                }
            }
            else if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_left01"))
            {
                if (GameVar.GIRL_LEFT01_BIKINI_ITEM[5, i - 1] == 1) Wear_Item06(i);
                else
                {
                    this.SelectPop.SetActive(true);
                    this.SelectPop.SendMessage("SetHost", "CtrBikiniScroll");
                    this.SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
                    sort = 6;
                    this.item_no = i;
                }
            }
            else if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_left02"))
            {
                if (GameVar.GIRL_LEFT02_BIKINI_ITEM[5, i - 1] == 1) Wear_Item06(i);
                else
                {
                    this.SelectPop.SetActive(true);
                    this.SelectPop.SendMessage("SetHost", "CtrBikiniScroll");
                    this.SelectPop.SendMessage("SetText", "선택한 아이템을 구매하겠습니까?");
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
    /// Preview for category six, using textures "Bikini/7 underwear 6_" + i.
    /// </summary>
    public void pre_top06_btn(int i)
    {
        if (GameVar.t_SelectedGirl.gameObject.activeSelf == false)
        {
            Alert("무단결근 중입니다.");

            return;
        }

        if (GameVar.ING_PRE == false)
        {
            GameVar.ING_PRE = true;

            SoundManager.GetInstance.PlaySound("wear", false);

            if (GameVar.t_SelectedGirl.FindChild("bikini").gameObject.activeSelf == false)
            {
                BE_BIKINI = false;

                GameVar.t_SelectedGirl.FindChild("bikini").gameObject.SetActive(true);
                GameVar.t_SelectedGirl.FindChild("top").gameObject.SetActive(false);
                GameVar.t_SelectedGirl.FindChild("bottom").gameObject.SetActive(false);
            }
            else
            {
                BE_BIKINI = true;

                current_bikini_name = GameVar.t_SelectedGirl.FindChild("bikini").renderer.materials[0].mainTexture.name;
            }

            // Example: i = 10 loads "Bikini/7 underwear 6_10".
            t = Resources.Load("Bikini/7 underwear 6_" + i) as Texture;
            GameVar.t_SelectedGirl.FindChild("bikini").renderer.materials[0].mainTexture = t;

            StartCoroutine(TimeToPreWear());
        }
        else
        {
            Alert("입어보는 중입니다.");
        }
    }

    /// <summary>
    /// Called once the confirm popup is accepted. It reads the sort (1 to 6) and item_no (1 to 10) stored
    /// by the button that opened the popup. Money is checked and deducted before Wear_Item and
    /// SaveData run, so nothing is worn or marked owned when the balance is short. A price equal to
    /// the balance is accepted and leaves exactly zero.
    /// </summary>
    public void yes()
    {
        // Only sort values 1 to 6 act here. Any other value makes yes() do nothing.
        if (sort == 1)
        {
            // Example: with Money 500000000000, any category-one item (300000000000) passes and
            // leaves 200000000000. With Money 299999999999, the alert shows and the balance is
            // unchanged.
            if (GameVar.Money >= top01_price[item_no - 1])
            {
                // The subtraction follows the check, so this path cannot take Money below zero.
                GameVar.Money = GameVar.Money - top01_price[item_no - 1];

                // Wear_Item01 puts the item on and marks its row owned in the list. SaveData then
                // records ownership in GameVar.
                Wear_Item01(item_no);

                // SaveData reads sort and item_no, which still hold the values used by this
                // branch.
                SaveData();
            }
            else
            {
                // A short balance only shows this alert. sort and item_no stay as they are until
                // the next buy press.
                Alert("돈이 없는데?? 너에겐 사치야..");
            }
        }
        else if (sort == 2)
        {
            // Category two needs at least 100000000000000. With any less, the alert shows and
            // nothing else changes.
            if (GameVar.Money >= top02_price[item_no - 1])
            {
                GameVar.Money = GameVar.Money - top02_price[item_no - 1];

                // Wear_Item02 marks the category-two row owned and records the last worn name.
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
            // Category three: same check, charge, wear and save, against top03_price.
            if (GameVar.Money >= top03_price[item_no - 1])
            {
                GameVar.Money = GameVar.Money - top03_price[item_no - 1];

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
            // Category four, against top04_price.
            if (GameVar.Money >= top04_price[item_no - 1])
            {
                GameVar.Money = GameVar.Money - top04_price[item_no - 1];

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
            // Category five, against top05_price.
            if (GameVar.Money >= top05_price[item_no - 1])
            {
                GameVar.Money = GameVar.Money - top05_price[item_no - 1];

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
            // Category six, against top06_price.
            if (GameVar.Money >= top06_price[item_no - 1])
            {
                GameVar.Money = GameVar.Money - top06_price[item_no - 1];

                Wear_Item06(item_no);

                SaveData();
            }
            else
            {
                Alert("돈이 없는데?? 너에겐 사치야..");
            }
        }
    }

    /// <summary>
    /// Declining needs no cleanup, since sort and item_no are overwritten the next time a buy button
    /// opens the popup.
    /// </summary>
    public void no()
    {

    }

    #endregion

    #region Wear_Item

    /// <summary>
    /// Puts category-one item i on the girl and marks its row owned. top01_btn calls it for owned
    /// items and yes() calls it after payment. It changes neither Money nor the ownership table.
    /// </summary>
    void Wear_Item01(int i)
    {
        // The effect is spawned at the bikini child's position before the layer is shown.
        // Transform position can be read while the object is inactive.
        EffectLoader.GetInstance.SpawnEffect("change_bomb", GameVar.t_SelectedGirl.FindChild("bikini").position);
        SoundManager.GetInstance.PlaySound("wear", false);

        // Shows the bikini layer if it is hidden. An already visible layer just gets the new
        // texture.
        if (GameVar.t_SelectedGirl.FindChild("bikini").gameObject.activeSelf == false)
            GameVar.t_SelectedGirl.FindChild("bikini").gameObject.SetActive(true);

        // Top and bottom are hidden on every call, even when the bikini was already visible.
        GameVar.t_SelectedGirl.FindChild("top").gameObject.SetActive(false);
        GameVar.t_SelectedGirl.FindChild("bottom").gameObject.SetActive(false);

        // Same path as pre_top01_btn. For example, i = 2 loads "Bikini/7 underwear 1_2".
        t = Resources.Load("Bikini/7 underwear 1_" + i) as Texture;
        GameVar.t_SelectedGirl.FindChild("bikini").renderer.materials[0].mainTexture = t;

        // i - 1 turns the 1-based item number into the row index. The owned look matches what
        // OnEnable sets.
        this.top01_item[i - 1].transform.FindChild("pre_button").gameObject.SetActive(false);
        this.top01_item[i - 1].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";

        // Must follow the texture assignment, because SaveLastWear reads the name back from the
        // material.
        SaveLastWear();
    }

    /// <summary>
    /// Category-two version of Wear_Item01, using "Bikini/7 underwear 2_" + i and top02_item.
    /// </summary>
    void Wear_Item02(int i)
    {
        EffectLoader.GetInstance.SpawnEffect("change_bomb", GameVar.t_SelectedGirl.FindChild("bikini").position);
        SoundManager.GetInstance.PlaySound("wear", false);

        if (GameVar.t_SelectedGirl.FindChild("bikini").gameObject.activeSelf == false)
            GameVar.t_SelectedGirl.FindChild("bikini").gameObject.SetActive(true);

        GameVar.t_SelectedGirl.FindChild("top").gameObject.SetActive(false);
        GameVar.t_SelectedGirl.FindChild("bottom").gameObject.SetActive(false);

        t = Resources.Load("Bikini/7 underwear 2_" + i) as Texture;
        // The texture goes into the first material slot, where SaveLastWear and the preview
        // restore also read it.
        GameVar.t_SelectedGirl.FindChild("bikini").renderer.materials[0].mainTexture = t;

        this.top02_item[i - 1].transform.FindChild("pre_button").gameObject.SetActive(false);
        this.top02_item[i - 1].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";

        // Called after the texture swap so the recorded name is the new item's.
        SaveLastWear();
    }

    /// <summary>
    /// Category-three version, using "Bikini/7 underwear 3_" + i and top03_item.
    /// </summary>
    void Wear_Item03(int i)
    {
        EffectLoader.GetInstance.SpawnEffect("change_bomb", GameVar.t_SelectedGirl.FindChild("bikini").position);
        SoundManager.GetInstance.PlaySound("wear", false);

        if (GameVar.t_SelectedGirl.FindChild("bikini").gameObject.activeSelf == false)
            GameVar.t_SelectedGirl.FindChild("bikini").gameObject.SetActive(true);

        GameVar.t_SelectedGirl.FindChild("top").gameObject.SetActive(false);
        GameVar.t_SelectedGirl.FindChild("bottom").gameObject.SetActive(false);

        t = Resources.Load("Bikini/7 underwear 3_" + i) as Texture;
        GameVar.t_SelectedGirl.FindChild("bikini").renderer.materials[0].mainTexture = t;

        this.top03_item[i - 1].transform.FindChild("pre_button").gameObject.SetActive(false);
        this.top03_item[i - 1].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";

        // As in the other Wear_Item methods, the last-worn record follows the texture swap.
        SaveLastWear();
    }

    /// <summary>
    /// Category-four version, using "Bikini/7 underwear 4_" + i and top04_item.
    /// </summary>
    void Wear_Item04(int i)
    {
        EffectLoader.GetInstance.SpawnEffect("change_bomb", GameVar.t_SelectedGirl.FindChild("bikini").position);
        SoundManager.GetInstance.PlaySound("wear", false);

        if (GameVar.t_SelectedGirl.FindChild("bikini").gameObject.activeSelf == false)
            GameVar.t_SelectedGirl.FindChild("bikini").gameObject.SetActive(true);

        GameVar.t_SelectedGirl.FindChild("top").gameObject.SetActive(false);
        GameVar.t_SelectedGirl.FindChild("bottom").gameObject.SetActive(false);

        t = Resources.Load("Bikini/7 underwear 4_" + i) as Texture;
        GameVar.t_SelectedGirl.FindChild("bikini").renderer.materials[0].mainTexture = t;

        this.top04_item[i - 1].transform.FindChild("pre_button").gameObject.SetActive(false);
        this.top04_item[i - 1].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";

        SaveLastWear();
    }

    /// <summary>
    /// Category-five version, using "Bikini/7 underwear 5_" + i and top05_item.
    /// </summary>
    void Wear_Item05(int i)
    {
        EffectLoader.GetInstance.SpawnEffect("change_bomb", GameVar.t_SelectedGirl.FindChild("bikini").position);
        SoundManager.GetInstance.PlaySound("wear", false);

        if (GameVar.t_SelectedGirl.FindChild("bikini").gameObject.activeSelf == false)
            GameVar.t_SelectedGirl.FindChild("bikini").gameObject.SetActive(true);

        GameVar.t_SelectedGirl.FindChild("top").gameObject.SetActive(false);
        GameVar.t_SelectedGirl.FindChild("bottom").gameObject.SetActive(false);

        t = Resources.Load("Bikini/7 underwear 5_" + i) as Texture;
        GameVar.t_SelectedGirl.FindChild("bikini").renderer.materials[0].mainTexture = t;

        this.top05_item[i - 1].transform.FindChild("pre_button").gameObject.SetActive(false);
        this.top05_item[i - 1].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";

        SaveLastWear();
    }

    /// <summary>
    /// Category-six version, using "Bikini/7 underwear 6_" + i and top06_item.
    /// </summary>
    void Wear_Item06(int i)
    {
        EffectLoader.GetInstance.SpawnEffect("change_bomb", GameVar.t_SelectedGirl.FindChild("bikini").position);
        SoundManager.GetInstance.PlaySound("wear", false);

        if (GameVar.t_SelectedGirl.FindChild("bikini").gameObject.activeSelf == false)
            GameVar.t_SelectedGirl.FindChild("bikini").gameObject.SetActive(true);

        GameVar.t_SelectedGirl.FindChild("top").gameObject.SetActive(false);
        GameVar.t_SelectedGirl.FindChild("bottom").gameObject.SetActive(false);

        t = Resources.Load("Bikini/7 underwear 6_" + i) as Texture;
        GameVar.t_SelectedGirl.FindChild("bikini").renderer.materials[0].mainTexture = t;

        // Row index i - 1: item 10 updates top06_item[9], the last slot.
        this.top06_item[i - 1].transform.FindChild("pre_button").gameObject.SetActive(false);
        this.top06_item[i - 1].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";

        SaveLastWear();
    }

    #endregion

    /// <summary>
    /// Shows s in the message popup, with the "not_money" sound for every message, whatever the
    /// reason.
    /// </summary>
    void Alert(string s)
    {
        // If the popup is already open, both the new message and its sound are skipped, so rapid
        // presses show only the first message.
        if (MomentMessagePopObj.activeSelf == false)
        {
            SoundManager.GetInstance.PlaySound("not_money", false);

            MomentMessagePopObj.SetActive(true);
            // The text is passed through SendMessage after activation, on the popup's own object.
            MomentMessagePopObj.SendMessage("SetText", s);
        }
    }

    /// <summary>
    /// Marks the pending purchase as owned for the selected girl at row sort - 1, column item_no - 1.
    /// Example: sort 3 and item_no 7 set [2, 6]. A girl name outside the five listed writes nothing.
    /// </summary>
    void SaveData()
    {
        // Runs only after payment in yes(). The value written here is what OnEnable reads the next
        // time the panel opens.
        if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_front"))
            GameVar.GIRL_FRONT_BIKINI_ITEM[sort - 1, item_no - 1] = 1;
        else if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_right01"))
            GameVar.GIRL_RIGHT01_BIKINI_ITEM[sort - 1, item_no - 1] = 1;
        else if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_right02"))
            GameVar.GIRL_RIGHT02_BIKINI_ITEM[sort - 1, item_no - 1] = 1;
        else if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_left01"))
            GameVar.GIRL_LEFT01_BIKINI_ITEM[sort - 1, item_no - 1] = 1;
        else if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_left02"))
            GameVar.GIRL_LEFT02_BIKINI_ITEM[sort - 1, item_no - 1] = 1;
    }

    /// <summary>
    /// Records the texture name now on the bikini material as the selected girl's last worn item,
    /// and sets that girl's LAST_CLOTH_OR_BIKINI flag to false. The name is the loaded asset's
    /// name, such as "7 underwear 3_5", without the "Bikini/" folder.
    /// </summary>
    void SaveLastWear()
    {
        // A girl name outside the five records nothing.
        if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_front"))
        {
            // The name is read from the material, so it reflects whatever texture was assigned
            // just before this call.
            GameVar.GIRL_FRONT_LAST_WEAR_BIKINI_NAME = GameVar.t_SelectedGirl.FindChild("bikini").renderer.materials[0].mainTexture.name;
            GameVar.GIRL_FRONT_LAST_CLOTH_OR_BIKINI = false;
        }
        else if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_right01"))
        {
            GameVar.GIRL_RIGHT01_LAST_WEAR_BIKINI_NAME = GameVar.t_SelectedGirl.FindChild("bikini").renderer.materials[0].mainTexture.name;
            GameVar.GIRL_RIGHT01_LAST_CLOTH_OR_BIKINI = false;
        }
        else if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_right02"))
        {
            GameVar.GIRL_RIGHT02_LAST_WEAR_BIKINI_NAME = GameVar.t_SelectedGirl.FindChild("bikini").renderer.materials[0].mainTexture.name;
            GameVar.GIRL_RIGHT02_LAST_CLOTH_OR_BIKINI = false;
        }
        else if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_left01"))
        {
            GameVar.GIRL_LEFT01_LAST_WEAR_BIKINI_NAME = GameVar.t_SelectedGirl.FindChild("bikini").renderer.materials[0].mainTexture.name;
            GameVar.GIRL_LEFT01_LAST_CLOTH_OR_BIKINI = false;
        }
        else if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_left02"))
        {
            GameVar.GIRL_LEFT02_LAST_WEAR_BIKINI_NAME = GameVar.t_SelectedGirl.FindChild("bikini").renderer.materials[0].mainTexture.name;
            GameVar.GIRL_LEFT02_LAST_CLOTH_OR_BIKINI = false;
        }
    }

    /// <summary>
    /// Runs three seconds after a preview starts, clears ING_PRE and puts back what was shown
    /// before. WaitForSeconds follows Time.timeScale, so a paused or slowed game stretches the
    /// preview. BE_BIKINI picks the branch. False means the bikini layer was hidden when the preview
    /// began, so it is hidden again and top and bottom come back. True means only the texture is
    /// restored from current_bikini_name.
    /// </summary>
    IEnumerator TimeToPreWear()
    {
        // ING_PRE stays set during this wait, so no new preview can overwrite BE_BIKINI or
        // current_bikini_name before the restore reads them.
        yield return new WaitForSeconds(3f);

        // Cleared before the restore, so buttons respond again from this point.
        GameVar.ING_PRE = false;

        if (this.BE_BIKINI == false)
        {
            //Wear cloth
            GameVar.t_SelectedGirl.FindChild("bikini").gameObject.SetActive(false);
            // Top and bottom come back only in this branch. The preview texture stays on the
            // hidden bikini material until the next wear or preview replaces it.
            GameVar.t_SelectedGirl.FindChild("top").gameObject.SetActive(true);
            GameVar.t_SelectedGirl.FindChild("bottom").gameObject.SetActive(true);
        }
        else
        {
            //Wear bikini

            if (current_bikini_name.Equals("Non"))
                t = Resources.Load("Non") as Texture;
            else
                t = Resources.Load("Bikini/" + current_bikini_name) as Texture;

            // Example: a saved name "7 underwear 2_4" reloads "Bikini/7 underwear 2_4", and "Non"
            // loads "Non" from the Resources root.
            GameVar.t_SelectedGirl.FindChild("bikini").renderer.materials[0].mainTexture = t;
        }
    }

    /// <summary>
    /// Deactivating this GameObject stops a pending TimeToPreWear coroutine, so a preview still
    /// running at that point is undone here instead. ING_PRE is cleared so the flag does not stay
    /// set after the screen closes. BE_BIKINI picks the branch, as in TimeToPreWear.
    /// </summary>
    void OnDisable()
    {
        // Acts only while a preview is pending. Otherwise the girl already shows her chosen look.
        if (GameVar.ING_PRE == true)
        {
            // Cleared first so the flag is not left set after the panel closes.
            GameVar.ING_PRE = false;

            if (this.BE_BIKINI == false)
            {
                //Wear cloth
                GameVar.t_SelectedGirl.FindChild("bikini").gameObject.SetActive(false);
                GameVar.t_SelectedGirl.FindChild("top").gameObject.SetActive(true);
                GameVar.t_SelectedGirl.FindChild("bottom").gameObject.SetActive(true);
                // Returning here keeps the texture restore below for the bikini-visible case only,
                // matching the else branch of TimeToPreWear.
                return;
            }

            //Wear bikini

            if (current_bikini_name.Equals("Non"))
                t = Resources.Load("Non") as Texture;
            else
                t = Resources.Load("Bikini/" + current_bikini_name) as Texture;

            // Same reload as in TimeToPreWear, done at once because the coroutine will not run
            // after deactivation.
            GameVar.t_SelectedGirl.FindChild("bikini").renderer.materials[0].mainTexture = t;
        }
    }
}
