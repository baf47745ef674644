/*
 * Runs a twelve-slot face shop for the object in GameVar.t_SelectedGirl. It matches that object by
 * name against five known names, and each name selects its own ownership array and last-worn slot
 * in GameVar. OnEnable resets try-on state and relabels owned rows. top01_btn either wears an
 * owned face or opens SelectPop and remembers item_no; yes later charges that item's price, wears
 * it and records ownership. pre_top01_btn swaps in a face texture for three seconds, keeping the
 * previous face so TimeToPreWear, or OnDisable if the panel closes first, can restore it. The
 * shared GameVar.ING_PRE flag blocks buying and other try-ons while a preview runs.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
public class CtrFaceScroll : MonoBehaviour {

	/// <summary>
	/// Prices by slot, where index i-1 holds item number i. The type is long because ten of the
	/// twelve values, 50000000000, exceed int range.
	/// </summary>
	long[] top01_price = new long[12]{10000000,1000000000,50000000000,50000000000,50000000000,50000000000,
		50000000000,50000000000,50000000000,50000000000,50000000000,50000000000};
	
	/// <summary>
	/// Rows in slot order. Each row is searched by name for price_txt, pre_button and
	/// buy_button/txt children.
	/// </summary>
	public GameObject [] top01_item = new GameObject[12];
	public GameObject SelectPop;
	public GameObject MomentMessagePopObj;
	
	Texture t;
	bool BE_FACE = false;
	string current_face_name = string.Empty;
	/// <summary>
	/// 1-based item number chosen in top01_btn and read later by yes and SaveData. It is kept in a
	/// field because the purchase completes on a separate click.
	/// </summary>
	int item_no = 1;
	void Start()
	{
		for(int i = 0 ; i<12 ; i++)
		{
			top01_item[i].transform.FindChild("price_txt").GetComponent<Text>().text = Literal(top01_price[i]);
		}
		current_face_name = GameVar.t_SelectedGirl.FindChild("face").renderer.materials [0].mainTexture.name;
	}
	
	/// <summary>
	/// Shortens a price to its leading digits plus the largest Korean unit that fits (만 = 10^4, 억 =
	/// 10^8, 조 = 10^12, 경 = 10^16), dropping the remainder; each later test overwrites s. 10000000
	/// (8 digits) gives 1000만. 1000000000 (10 digits) first becomes 100000만, then 10억. 50000000000
	/// gives 500억. Values under 5 digits, including 0 where "##" prints nothing, return an empty
	/// string.
	/// </summary>
	string Literal(long m)
	{
		string s = string.Empty;
		if(m.ToString("##").Length >= 5)
		{
			s = m.ToString("##").Substring(0,m.ToString("##").Length - 4 )+"만";
		}
		if(m.ToString("##").Length >= 9)
		{
			s = m.ToString("##").Substring(0,m.ToString("##").Length - 8 )+"억";
		}
		if(m.ToString("##").Length >= 13)
		{
			s = m.ToString("##").Substring(0,m.ToString("##").Length - 12 )+"조";
		}
		if(m.ToString("##").Length >= 17)
		{
			s = m.ToString("##").Substring(0,m.ToString("##").Length - 16 )+"경";
		}
		return s;
	}
	
	
	
	
	void OnEnable(){
		BE_FACE = false;
		// The shared try-on flag is cleared so buttons start unblocked each time the panel opens.
		GameVar.ING_PRE = false;
		current_face_name = string.Empty;
		// Every row is first reset to the buyable state; the owned ones are relabelled below.
		for (int i = 0; i < 12; i++) {
			top01_item [i].transform.FindChild ("pre_button").gameObject.SetActive (true);
			top01_item [i].transform.FindChild ("buy_button").FindChild ("txt").GetComponent<Text> ().text = "구매";
		}
		// Only these five names are recognised; for any other selected object all rows stay
		// buyable.
		if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_front")){
			for (int i = 0; i < 12; i++) {
				if(GameVar.GIRL_FRONT_FACE_ITEM[i] == 1){
					top01_item [i].transform.FindChild ("pre_button").gameObject.SetActive (false);
					top01_item[i].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
				}
			}
		}else if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_right01")){
			for (int i = 0; i < 12; i++) {
				if(GameVar.GIRL_RIGHT01_FACE_ITEM[i] == 1){
					top01_item [i].transform.FindChild ("pre_button").gameObject.SetActive (false);
					top01_item[i].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
				}
			}
		}else if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_right02")){
			for (int i = 0; i < 12; i++) {
				if(GameVar.GIRL_RIGHT02_FACE_ITEM[i] == 1){
					top01_item [i].transform.FindChild ("pre_button").gameObject.SetActive (false);
					top01_item[i].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
				}
			}
		}else if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_left01")){
			for (int i = 0; i < 12; i++) {
				if(GameVar.GIRL_LEFT01_FACE_ITEM[i] == 1){
					top01_item [i].transform.FindChild ("pre_button").gameObject.SetActive (false);
					top01_item[i].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
				}
			}
		}else if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_left02")){
			for (int i = 0; i < 12; i++) {
				if(GameVar.GIRL_LEFT02_FACE_ITEM[i] == 1){
					top01_item [i].transform.FindChild ("pre_button").gameObject.SetActive (false);
					top01_item[i].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
				}
			}
		}
	}

	public void top01_btn(int i)
	{
		// i is the 1-based slot number. An inactive girl gets only the message, with no click
		// sound.
		if(!GameVar.t_SelectedGirl.gameObject.activeSelf)
		{
			Alert ("무단결근 중입니다.");
			return;
		}
		if(!GameVar.ING_PRE)
		{
			SoundManager.GetInstance.PlaySound ("button", false);
			// An owned face is worn at once. Otherwise the confirmation popup is opened and told
			// this class is its host, and item_no holds the choice until yes or no.
			if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_front")){
				if (GameVar.GIRL_FRONT_FACE_ITEM [i-1] == 1) {
						Wear_Item01 (i);
				}else{
					SelectPop.SetActive(true);
					SelectPop.SendMessage("SetHost","CtrFaceScroll");
					SelectPop.SendMessage("SetText","선택한 아이템을 구매하겠습니까?");
					this.item_no = i;
				}
			}else if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_right01")){
					if (GameVar.GIRL_RIGHT01_FACE_ITEM [i-1] == 1) {
						Wear_Item01 (i);
					}else{
						SelectPop.SetActive(true);
						SelectPop.SendMessage("SetHost","CtrFaceScroll");
						SelectPop.SendMessage("SetText","선택한 아이템을 구매하겠습니까?");
						this.item_no = i;
					}
			}else if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_right02")){
					if (GameVar.GIRL_RIGHT02_FACE_ITEM [i-1] == 1) {
						Wear_Item01 (i);
					}else{
						SelectPop.SetActive(true);
						SelectPop.SendMessage("SetHost","CtrFaceScroll");
						SelectPop.SendMessage("SetText","선택한 아이템을 구매하겠습니까?");
						this.item_no = i;
					}
			}else if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_left01")){
					if (GameVar.GIRL_LEFT01_FACE_ITEM [i-1] == 1) {
						Wear_Item01 (i);
					}else{
						SelectPop.SetActive(true);
						SelectPop.SendMessage("SetHost","CtrFaceScroll");
						SelectPop.SendMessage("SetText","선택한 아이템을 구매하겠습니까?");
						this.item_no = i;
					}
			}else if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_left02")){
					if (GameVar.GIRL_LEFT02_FACE_ITEM [i-1] == 1) {
						Wear_Item01 (i);
					}else{
						SelectPop.SetActive(true);
						SelectPop.SendMessage("SetHost","CtrFaceScroll");
						SelectPop.SendMessage("SetText","선택한 아이템을 구매하겠습니까?");
						this.item_no = i;
					}
			}
		}else{
			Alert ("입어보는 중입니다.");
		}
	}

	public void pre_top01_btn(int i)
	{
		if(!GameVar.t_SelectedGirl.gameObject.activeSelf)
		{
			Alert ("무단결근 중입니다.");
			return;
		}
		if(!GameVar.ING_PRE)
		{
			// The flag is set first, so a second tap within the three seconds gets the busy
			// message.
			GameVar.ING_PRE = true;
			SoundManager.GetInstance.PlaySound ("wear", false);
			// Records whether a face was showing, so the restore knows whether to hide it again or
			// reload the previous texture by name.
			if(!GameVar.t_SelectedGirl.FindChild("face").gameObject.activeSelf)
			{
				BE_FACE = false;
				GameVar.t_SelectedGirl.FindChild("face").gameObject.SetActive(true);
			}else{
				BE_FACE = true;
				current_face_name = GameVar.t_SelectedGirl.FindChild("face").renderer.materials [0].mainTexture.name;
			}
			// Slot i loads Face/4 face_i, the same path Wear_Item01 uses for a permanent change.
			t = Resources.Load ("Face/4 face_" + i) as Texture;
			GameVar.t_SelectedGirl.FindChild("face").renderer.materials[0].mainTexture = t;
			StartCoroutine (TimeToPreWear ());
		}else{
			Alert ("입어보는 중입니다.");
		}
	}

	/// <summary>
	/// Confirm handler; charges the price for item_no and records ownership only when money covers
	/// it.
	/// </summary>
	public void yes()
	{
		// Index item_no-1 picks the price, so before any selection the default 1 charges slot 1.
		// When money is short, nothing changes except the alert.
		if (GameVar.Money >= top01_price [item_no - 1]) {
				GameVar.Money = GameVar.Money - top01_price [item_no - 1];
				Wear_Item01 (item_no);
				// Ownership is saved after wearing; SaveData reads item_no too, so both refer to
				// the same slot.
				SaveData ();
		} else {
				Alert ("돈이 없는데?? 너에겐 사치야..");
		}
	}

	/// <summary>
	/// Declining needs no cleanup, because nothing was charged or changed when the popup opened.
	/// </summary>
	public void no()
	{

	}

	/// <summary>
	/// Applies slot i permanently: it spawns an effect at the face position, shows the face if
	/// hidden, loads the texture as the try-on does, and marks the row owned. SaveLastWear reads
	/// the name back from the material, so it must run after the texture is assigned.
	/// </summary>
	void Wear_Item01(int i)
	{
		EffectLoader.GetInstance.SpawnEffect ("change_bomb", GameVar.t_SelectedGirl.FindChild("face").position);
		SoundManager.GetInstance.PlaySound ("wear", false);
		if(!GameVar.t_SelectedGirl.FindChild("face").gameObject.activeSelf)
		{
			GameVar.t_SelectedGirl.FindChild("face").gameObject.SetActive(true);
		}

		t = Resources.Load("Face/4 face_"+i) as Texture;
		GameVar.t_SelectedGirl.FindChild("face").renderer.materials[0].mainTexture = t;

		top01_item[i-1].transform.FindChild("pre_button").gameObject.SetActive(false);
		top01_item[i-1].transform.FindChild("buy_button").FindChild("txt").GetComponent<Text>().text = "내것";
		SaveLastWear ();
	}

	void Alert(string s)
	{
		// A message arriving while the popup is already visible is dropped, sound included.
		if(!MomentMessagePopObj.activeSelf)
		{
			SoundManager.GetInstance.PlaySound ("not_money", false);
			MomentMessagePopObj.SetActive(true);
			MomentMessagePopObj.SendMessage("SetText",s);
		}
	}

	void SaveData()
	{
		// Writes 1 at item_no-1 in the array matching the selected name; a name outside these five
		// records nothing.
		if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_front")){
			GameVar.GIRL_FRONT_FACE_ITEM [item_no - 1] = 1;
		}else if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_right01")){
			GameVar.GIRL_RIGHT01_FACE_ITEM [item_no - 1] = 1;
		}else if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_right02")){
			GameVar.GIRL_RIGHT02_FACE_ITEM [item_no - 1] = 1;
		}else if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_left01")){
			GameVar.GIRL_LEFT01_FACE_ITEM [item_no - 1] = 1;
		}else if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_left02")){
			GameVar.GIRL_LEFT02_FACE_ITEM [item_no - 1] = 1;
		}
	}
	
	void SaveLastWear()
	{
		// Stores the worn texture's name in the selected girl's last-wear slot, using the same
		// five-way name match as SaveData.
		if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_front")){
			GameVar.GIRL_FRONT_LAST_WEAR_FACE_NAME =GameVar.t_SelectedGirl.FindChild("face").renderer.materials [0].mainTexture.name;
		}else if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_right01")){
			GameVar.GIRL_RIGHT01_LAST_WEAR_FACE_NAME =GameVar.t_SelectedGirl.FindChild("face").renderer.materials [0].mainTexture.name;
		}else if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_right02")){
			GameVar.GIRL_RIGHT02_LAST_WEAR_FACE_NAME =GameVar.t_SelectedGirl.FindChild("face").renderer.materials [0].mainTexture.name;
		}else if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_left01")){
			GameVar.GIRL_LEFT01_LAST_WEAR_FACE_NAME =GameVar.t_SelectedGirl.FindChild("face").renderer.materials [0].mainTexture.name;
		}else if(GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_left02")){
			GameVar.GIRL_LEFT02_LAST_WEAR_FACE_NAME =GameVar.t_SelectedGirl.FindChild("face").renderer.materials [0].mainTexture.name;
		}
	}

	/// <summary>
	/// The restore depends on BE_FACE and current_face_name set when the try-on began.
	/// </summary>
	IEnumerator TimeToPreWear()
	{
		// ING_PRE stays set for the whole wait, so top01_btn and pre_top01_btn refuse input until
		// it ends.
		yield return new WaitForSeconds (3.0f);
		GameVar.ING_PRE = false;
		if (!BE_FACE) {
				GameVar.t_SelectedGirl.FindChild ("face").gameObject.SetActive (false);
		} else {
				// The name Non is loaded from the Resources root rather than from the Face folder.
				if (current_face_name.Equals ("Non")) {
						t = Resources.Load ("Non") as Texture;
				} else {
						t = Resources.Load ("Face/" + current_face_name) as Texture;
				}
				GameVar.t_SelectedGirl.FindChild ("face").renderer.materials [0].mainTexture = t;
		}
	}

	/// <summary>
	/// Leaving mid try-on stops the wait with the coroutine, so the previous face is restored here
	/// instead, or hidden again as TimeToPreWear does when it was hidden.
	/// </summary>
	void OnDisable(){
		if (GameVar.ING_PRE) {
			GameVar.ING_PRE = false;
			if (!BE_FACE) {
				GameVar.t_SelectedGirl.FindChild ("face").gameObject.SetActive (false);
				return;
			}
			if (current_face_name.Equals ("Non")) {
				t = Resources.Load ("Non") as Texture;
			} else {
				t = Resources.Load ("Face/" + current_face_name) as Texture;
			}
			GameVar.t_SelectedGirl.FindChild ("face").renderer.materials [0].mainTexture = t;
		}
	}
}
