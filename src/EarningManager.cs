/*
 * Shows the item counts and shows which of four entries are unlocked, based on the flags
 * GameVar.TONGRO_02 to TONGRO_05. An unlocked entry gets an opaque sprite and hides its hand and
 * money objects. A locked entry is drawn at 30% alpha with both objects shown. Tapping a locked
 * entry plays a sound, opens GrimPop and sends it "SetSort" with that entry's level key. SetPVC
 * runs only from Start here, so it must be called again after a flag changes.
 */
using UnityEngine;

public class EarningManager : MonoBehaviour {
	public GameObject GrimPop;
	public TextMesh booster;
	public TextMesh gold_booster;
	/// <summary>
	/// Alpha 0.3 marks a locked entry, and white RGB keeps the sprite's own colors.
	/// </summary>
	private Color trans_color = new Color(1, 1, 1, 0.3f);
	private Color orizin_color = new Color(1, 1, 1, 1);
	public tk2dSprite pvc02_sprite;
	public tk2dSprite pvc03_sprite;
	public tk2dSprite pvc04_sprite;
	public tk2dSprite pvc05_sprite;
	public GameObject hand02;
	public GameObject money02;
	public GameObject hand03;
	public GameObject money03;
	public GameObject hand04;
	public GameObject money04;
	public GameObject hand05;
	public GameObject money05;

	void Start() {
		SetPVC ();
	}

	void LateUpdate() {
		// LateUpdate runs every frame, so both counts stay current without a change event.
		booster.text = "X" + GameVar.ITEM;
		gold_booster.text = "X" + GameVar.GOLD_ITEM;
	}

	public void pvc02() {
		// Only a locked entry reacts, so once TONGRO_02 is true the tap does nothing.
		if(!GameVar.TONGRO_02) {
			SoundManager.GetInstance.PlaySound("button", false);
			GrimPop.SetActive(true);
			// The string tells the popup which entry it serves, and pvc03 to pvc05 repeat this
			// with their own keys.
			GrimPop.SendMessage("SetSort", "pvc02_level");
		}
	}

	public void pvc03() {
		if(!GameVar.TONGRO_03) {
			SoundManager.GetInstance.PlaySound("button", false);
			GrimPop.SetActive(true);
			GrimPop.SendMessage("SetSort", "pvc03_level");
		}
	}

	public void pvc04() {
		if(!GameVar.TONGRO_04) {
			SoundManager.GetInstance.PlaySound("button", false);
			GrimPop.SetActive(true);
			GrimPop.SendMessage("SetSort", "pvc04_level");
		}
	}

	public void pvc05() {
		if(!GameVar.TONGRO_05) {
			SoundManager.GetInstance.PlaySound("button", false);
			GrimPop.SetActive(true);
			GrimPop.SendMessage("SetSort", "pvc05_level");
		}
	}

	public void SetPVC() {
		// Each entry's sprite color, hand and money follow one flag, so a locked entry shows both
		// objects and an unlocked one shows neither.
		pvc02_sprite.color = GameVar.TONGRO_02 ? orizin_color : trans_color;
		pvc03_sprite.color = GameVar.TONGRO_03 ? orizin_color : trans_color;
		pvc04_sprite.color = GameVar.TONGRO_04 ? orizin_color : trans_color;
		pvc05_sprite.color = GameVar.TONGRO_05 ? orizin_color : trans_color;

		hand02.SetActive(!GameVar.TONGRO_02);
		hand03.SetActive(!GameVar.TONGRO_03);
		hand04.SetActive(!GameVar.TONGRO_04);
		hand05.SetActive(!GameVar.TONGRO_05);

		money02.SetActive(!GameVar.TONGRO_02);
		money03.SetActive(!GameVar.TONGRO_03);
		money04.SetActive(!GameVar.TONGRO_04);
		money05.SetActive(!GameVar.TONGRO_05);
	}
}
