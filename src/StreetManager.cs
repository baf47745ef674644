using UnityEngine;
using System.Collections;

/// <summary>
/// The street: one button per building. Each opens GrimPop with the case key its condition picks;
/// CtrGrimPop shows the texts and acts on yes or no.
/// </summary>
public class StreetManager : MonoBehaviour {

	public GameObject GrimPop;
	public GameObject MomentMessagePopObj;

	/// <summary>
	/// Casting agency: member N = GIRL_NUMBER + 1 costs price_Nth. SetSort may refuse her and roll
	/// the count back (CtrGrimPop refunds on yes); otherwise she is present from now on.
	/// </summary>
	public void casting(){

		if (GameVar.GIRL_NUMBER >= 5)
			return;

		int n = GameVar.GIRL_NUMBER + 1;
		long price = new long[] { GameVar.price_1th, GameVar.price_2th, GameVar.price_3th, GameVar.price_4th, GameVar.price_5th } [n - 1];

		if (GameVar.Money < price) {
			Alert ("ㅉㅉㅉ. 돈은 모으고 사업해라.");
			return;
		}

		GameVar.Money -= price;
		GameVar.GIRL_NUMBER = n;
		OpenGrimPop ("agly01_level");

		if (GameVar.GIRL_NUMBER == n) {
			if (n == 1) GameVar.GIRL_FRONT = true;
			else if (n == 2) GameVar.GIRL_LEFT01 = true;
			else if (n == 3) GameVar.GIRL_RIGHT01 = true;
			else if (n == 4) GameVar.GIRL_LEFT02 = true;
			else GameVar.GIRL_RIGHT02 = true;
		}
	}

	/// <summary>
	/// Choreographer: teaches the smile once every member has a face item, then the dance once every
	/// member wears a bought top and hair and has a face item from the second on.
	/// </summary>
	public void dancer(){

		if (GameVar.GIRL_NUMBER == 0 || (GameVar.SMAILE && GameVar.DANCE)) {
			OpenGrimPop ("dancer_level_angry");
		} else if (!GameVar.SMAILE) {
			OpenGrimPop (AllMembers (0, false) ? "dancer_level" : "dancer_level_again");
		} else {
			OpenGrimPop (AllMembers (1, true) ? "dancer_level_dance" : "dancer_level_again_again");
		}
	}

	public void pd(){

		if (GameVar.PD_ADMIN)
			OpenGrimPop ("pd_level_nomore");
		else if (GameVar.PD_START)
			OpenGrimPop ("pd_level");
		else
			OpenGrimPop ("pd_level_angry");
	}

	/// <summary>
	/// Broadcaster: lets the group in after mission 9 with a PD and five tops, bottoms, socks and
	/// shoes for each member; once in, offers the live broadcast.
	/// </summary>
	public void bangsong(){

		if (GameVar.BANGSONGKUK_IN) {
			OpenGrimPop ("bangsong_level_air_enter");
		} else if (!GameVar.MISSION09) {
			OpenGrimPop ("bangsong_level_just_angry");
		} else if (!GameVar.PD_ADMIN) {
			OpenGrimPop ("bangsong_level_angry");
		} else {
			bool dressed = true;
			for (int n = 1; n <= GameVar.GIRL_NUMBER; n++) {
				int[][,] items = Items (n);
				if (Count (items[0]) < 5 || Count (items[1]) < 5 || Count (items[2]) < 5 || Count (items[3]) < 5)
					dressed = false;
			}
			OpenGrimPop (dressed ? "bangsong_level" : "bangsong_level_cloth_angry");
		}
	}

	public void factory(){

		OpenGrimPop (GameVar.SANGIN_ACTIVITY ? "factory_level_ask" : "factory_level_normal");
	}

	public void x() {
		AutoFade.LoadLevel ("LifeScene", 0.5f, 0, Color.black);
	}

	void OpenGrimPop(string sort){
		GrimPop.SetActive (true);
		GrimPop.SendMessage ("SetSort", sort);
	}

	/// <summary>
	/// True when every cast member owns a face item from index firstFace on and, if dressed is
	/// asked, wears a bought top and hair.
	/// </summary>
	bool AllMembers(int firstFace, bool dressed){
		for (int n = 1; n <= GameVar.GIRL_NUMBER; n++) {
			int[] face = new int[][] { GameVar.GIRL_FRONT_FACE_ITEM, GameVar.GIRL_LEFT01_FACE_ITEM, GameVar.GIRL_RIGHT01_FACE_ITEM, GameVar.GIRL_LEFT02_FACE_ITEM, GameVar.GIRL_RIGHT02_FACE_ITEM } [n - 1];
			bool owned = false;
			for (int i = firstFace; i < face.Length; i++)
				if (face[i] == 1) owned = true;
			if (!owned)
				return false;
			if (dressed) {
				string top = new string[] { GameVar.GIRL_FRONT_LAST_WEAR_TOP_NAME, GameVar.GIRL_LEFT01_LAST_WEAR_TOP_NAME, GameVar.GIRL_RIGHT01_LAST_WEAR_TOP_NAME, GameVar.GIRL_LEFT02_LAST_WEAR_TOP_NAME, GameVar.GIRL_RIGHT02_LAST_WEAR_TOP_NAME } [n - 1];
				string hair = new string[] { GameVar.GIRL_FRONT_LAST_WEAR_HAIR_NAME, GameVar.GIRL_LEFT01_LAST_WEAR_HAIR_NAME, GameVar.GIRL_RIGHT01_LAST_WEAR_HAIR_NAME, GameVar.GIRL_LEFT02_LAST_WEAR_HAIR_NAME, GameVar.GIRL_RIGHT02_LAST_WEAR_HAIR_NAME } [n - 1];
				if (top.Equals (string.Empty) || hair.Equals (string.Empty))
					return false;
			}
		}
		return true;
	}

	/// <summary>
	/// Member n's tops, bottoms, socks and shoes.
	/// </summary>
	int[][,] Items(int n){
		if (n == 1) return new int[][,] { GameVar.GIRL_FRONT_TOP_ITEM, GameVar.GIRL_FRONT_BOTTOM_ITEM, GameVar.GIRL_FRONT_SOCKS_ITEM, GameVar.GIRL_FRONT_SHOES_ITEM };
		if (n == 2) return new int[][,] { GameVar.GIRL_LEFT01_TOP_ITEM, GameVar.GIRL_LEFT01_BOTTOM_ITEM, GameVar.GIRL_LEFT01_SOCKS_ITEM, GameVar.GIRL_LEFT01_SHOES_ITEM };
		if (n == 3) return new int[][,] { GameVar.GIRL_RIGHT01_TOP_ITEM, GameVar.GIRL_RIGHT01_BOTTOM_ITEM, GameVar.GIRL_RIGHT01_SOCKS_ITEM, GameVar.GIRL_RIGHT01_SHOES_ITEM };
		if (n == 4) return new int[][,] { GameVar.GIRL_LEFT02_TOP_ITEM, GameVar.GIRL_LEFT02_BOTTOM_ITEM, GameVar.GIRL_LEFT02_SOCKS_ITEM, GameVar.GIRL_LEFT02_SHOES_ITEM };
		return new int[][,] { GameVar.GIRL_RIGHT02_TOP_ITEM, GameVar.GIRL_RIGHT02_BOTTOM_ITEM, GameVar.GIRL_RIGHT02_SOCKS_ITEM, GameVar.GIRL_RIGHT02_SHOES_ITEM };
	}

	int Count(int[,] items){
		int count = 0;
		foreach (int item in items)
			if (item == 1) count++;
		return count;
	}

	void Alert(string s){
		if(!MomentMessagePopObj.activeSelf){
			SoundManager.GetInstance.PlaySound("not_money", false);
			MomentMessagePopObj.SetActive(true);
			MomentMessagePopObj.SendMessage("SetText",s);
		}
	}
}
