using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public static partial class Scenes
{
	/// <summary>The members in TouchManager's order (front, left01, right01, left02, right02), their places and their clothes.</summary>
	static readonly string[] Members = { "front", "left01", "right01", "left02", "right02" };
	static readonly float[] MemberX = { 0, -200, 200, -400, 400 };
	static readonly string[] Parts = { "top", "hair", "bottom", "socks", "shoes", "face", "bikini" };

	/// <summary>The jewels in CtrBomulScroll's order: the index is each one's sort into GameVar.price01.</summary>
	public static readonly string[] Jewels = { "item_star03", "item_star02", "item_star01", "item_cup03", "item_cup02", "item_cup01",
		"item_normal04", "item_normal03", "item_normal02", "item_normal01", "item_fruite04", "item_fruite03", "item_fruite02", "item_fruite01",
		"item_rock04", "item_rock03", "item_rock02", "item_rock01" };
	/// <summary>Each jewel prefab's Bumul.name: the name the factory boss asks for (CtrGrimPop.GetBomul), in the same order.</summary>
	static readonly string[] JewelNames = { "브론드스타", "실버스타", "골드스타", "브론드우승컵", "실버우승컵", "골드우승컵",
		"그린비치쥬얼리", "레드다이아몬드", "아스로루비", "트라이앵글캐럿", "희귀생명체 무", "희귀생명체 파프리카", "희귀생명체 포도", "희귀생명체 딸기",
		"행운석 희망", "행운석 소망", "행운석 나눔", "행운석 사랑" };

	/// <summary>Every sprite name CtrMissionScroll asks GetSprite for.</summary>
	static readonly string[] MissionSprites = { "level_mission_m02", "level_mission_m03", "level_mission_m04", "level_mission_m05",
		"level_mission_smile", "level_mission_dance", "level_mission_bakance", "level_mission_faceoff", "level_mission_bansongkuk",
		"level_mission_onair", "level_mission_one", "level_mission_love" };

	/// <summary>
	/// The main scene: the managers, the five members and their dress-up shops, the earning page, the
	/// room, the popups, and a place for each small part. Popups, panels, Back and the dress-up UI
	/// start inactive, as in the Unity scene.
	/// </summary>
	static void LifeScene()
	{
		GameObject cam = Kit.Obj("Main Camera");
		cam.tag = "MainCamera";
		Camera camera = cam.AddComponent<Camera>();
		// The zoom script on a child of its own, so the player's `send CamZoom ...` can reach it ("Main Camera" holds a space).
		Kit.Obj<CtrlCamZoomMove>("CamZoom", cam).aTk2dZoomCam = cam.AddComponent<tk2dCamera>();

		GameManager game = Kit.Obj<GameManager>("GameManager");
		game.tag = "gamemanager";
		Kit.Obj<SaveRoutine>("SaveRoutine");
		Kit.Obj<AutoSave>("AutoSave");
		Kit.Obj<HUDFPS>("HUDFPS");
		UIManager ui = Kit.Obj<UIManager>("UIManager");
		ui.mute_img = Kit.Obj<tk2dSprite>("mute_img", ui.gameObject);
		ui.mute_img.spriteName = "mute_button";

		// The members: a collider each for touches, an Animator, and the clothes' renderers.
		TouchManager touch = Kit.Obj<TouchManager>("TouchManager");
		touch.MainCamera = camera;
		GirlManager girls = Kit.Obj<GirlManager>("GirlManager");
		GameObject group = Kit.Obj("Girls");
		GameObject phones = Kit.Obj("Phones");
		for (int i = 0; i < Members.Length; i++)
		{
			GameObject girl = Kit.At("Rana_" + Members[i], group, MemberX[i], -60);
			girl.AddComponent<BoxCollider2D>().size = new Vector2(150, 400);
			girl.AddComponent<Animator>();
			foreach (string part in Parts) Clothes(girl, part);
			touch.Girls[i] = girl;
			Put(girls, "Girl_" + Members[i], girl.transform);
			GameObject phone = Kit.At(Members[i] + "_phone", phones, MemberX[i], -300);
			phone.SetActive(false);
			Put(touch, phone.name, phone);
		}

		// The earning page: a big background behind the members, so an earning tap lands on it.
		touch.EarningBG = Kit.Obj("EarningBG", null, false);
		touch.EarningBG.transform.position = new Vector3(0, 250, 10);
		touch.EarningBG.AddComponent<BoxCollider2D>().size = new Vector2(1136, 1200);
		string[] coins = { "Coin", "Coin01", "Coin02", "Coin03", "Coin04" };
		foreach (string name in coins)
		{
			GameObject coin = GameObject.Prefab(name);
			coin.AddComponent<Rigidbody2D>();
			coin.AddComponent<Coin>();
			Put(touch, name, coin);
		}

		// The HUD: money, the page button groups, the booster texts and counters, the street deal timer.
		GameObject hud = Kit.Obj("UI");
		touch.money_txt = Kit.Obj<tk2dTextMesh>("money_txt", hud);
		touch.main_ui_group = Kit.Obj("main_ui_group", hud);
		touch.earning_btn_group = Kit.Obj("earning_btn_group", hud, false);
		touch.room_btn_group = Kit.Obj("room_btn_group", hud, false);
		foreach (string name in new[] { "BoosterText", "ItemNumText", "CounterText", "BoosterTextG", "ItemNumTextG", "CounterTextG" })
			Put(touch, name, Kit.Obj<TextMesh>(name, touch.earning_btn_group, !name.StartsWith("Counter")));
		touch.EarnText = Kit.Obj<Text>("EarnText", hud, false);
		touch.StarGroup = Kit.Obj("StarGroup", hud, false);
		Kit.Obj<tk2dTextMesh>("besu", touch.StarGroup);
		touch.sangin = Kit.Obj("sangin", hud, false);
		Kit.Obj<tk2dTextMesh>("txt", touch.sangin).text = "15";
		touch.perfor_txt = Kit.Obj<TextMesh>("perfor_txt", touch.earning_btn_group);
		touch.perfor_txt.text = "고사양\nON";
		touch.x_upgrade_btn = Kit.Obj("x_upgrade_btn", hud, false);
		touch.LeftScrollBG = Kit.Obj("LeftScrollBG", hud, false);
		touch.RightScrollBG = Kit.Obj("RightScrollBG", hud, false);
		touch.RightScrollBG01 = Kit.Obj("RightScrollBG01", hud, false);
		touch.fill = Kit.Obj("fill", touch.main_ui_group);
		touch.aCtrAddFunction = Kit.Obj<CtrAddFunction>("CtrAddFunction", hud);

		// The dress-up UI: the profiles, the category buttons and the seven shops in TotalScroll.
		touch.CustimUI = Kit.Obj("CustimUI", null, false);
		foreach (string member in Members)
		{
			GameObject profile = Kit.Obj("Profile_" + char.ToUpper(member[0]) + member.Substring(1), touch.CustimUI, false);
			Kit.Txt(profile);
			Put(touch, profile.name, profile);
		}
		for (int i = 1; i <= 7; i++) Put(touch, "button0" + i + "_sprite", Kit.Obj<tk2dSprite>("button0" + i + "_sprite", touch.CustimUI));
		touch.TotalScroll = Kit.Obj("TotalScroll", touch.CustimUI);
		CtrHairScroll hair = Shop<CtrHairScroll>("HairRect", touch.TotalScroll);
		CtrTopScroll top = Shop<CtrTopScroll>("TopRect", touch.TotalScroll);
		CtrBottomScroll bottom = Shop<CtrBottomScroll>("BottomRect", touch.TotalScroll);
		CtrSocksScroll socks = Shop<CtrSocksScroll>("SocksRect", touch.TotalScroll);
		CtrShoesScroll shoes = Shop<CtrShoesScroll>("ShoesRect", touch.TotalScroll);
		CtrBikiniScroll bikini = Shop<CtrBikiniScroll>("BikiniRect", touch.TotalScroll);
		CtrFaceScroll face = Shop<CtrFaceScroll>("FaceRect", touch.TotalScroll);

		// The popups and panels, all closed at the start. The one Back blocks touches behind the
		// panels and dialogs; GivePop, NoticePop and VoicePop have their own (TouchManager checks
		// the GIVEPOP and NOTICEPOP flags for those).
		GameObject popups = Kit.Obj("Popups");
		touch.Back = Kit.Obj("Back", popups, false);
		GameObject moment = MomentMessagePop(popups);
		CtrSelectPop select = Kit.Obj<CtrSelectPop>("SelectPop", popups, false);
		select.Back = touch.Back;
		select.aCtrHairScroll = hair;
		select.aCtrTopScroll = top;
		select.aCtrBottomScroll = bottom;
		select.aCtrSocksScroll = socks;
		select.aCtrShoesScroll = shoes;
		select.aCtrBikiniScroll = bikini;
		select.aCtrFaceScroll = face;
		CtrExit exit = Kit.Obj<CtrExit>("ExitPop", popups, false);
		exit.Back = touch.Back;
		game.ExitPop = exit.gameObject;
		CtrNoticePop notice = Kit.Obj<CtrNoticePop>("NoticePop", popups, false);
		notice.Back = Kit.Obj("Back", notice.gameObject, false);
		touch.NoticePop = notice.gameObject;
		CtrGivePop give = Kit.Obj<CtrGivePop>("GivePop", popups, false);
		give.Back = Kit.Obj("Back", give.gameObject, false);
		touch.GivePop = give.gameObject;
		game.GivePop = give.gameObject;
		// Nothing in the scripts opens CheckPop, so it stands open for its SetText.
		Kit.Obj<CtrCheckPop>("CheckPop", popups);
		EarningManager earning = Kit.Obj<EarningManager>("EarningManager");
		CtrGrimPop grim = GrimPop(popups, touch.Back, moment);
		grim.aEarningManager = earning;
		earning.GrimPop = grim.gameObject;
		touch.UpgradeScroll = Kit.Obj<CtrUpgradeScroll>("UpgradeScroll", popups, false).gameObject;
		touch.ItemScroll = Kit.Obj<CtrItemScroll>("ItemScroll", popups, false).gameObject;
		CtrWastObj waste = Kit.Obj<CtrWastObj>("WasteObj", popups, false);
		touch.WasteObj = waste.gameObject;
		CtrPlaceScroll ground = Kit.Obj<CtrPlaceScroll>("GroundScroll", waste.gameObject);
		waste.GroundScroll = ground.gameObject;
		waste.JewarlyScroll = Kit.Obj<CtrBomulScroll>("JewarlyScroll", waste.gameObject, false).gameObject;
		CtrMissionScroll mission = Kit.Obj<CtrMissionScroll>("MissionObj", popups, false);
		touch.MissionObj = mission.gameObject;
		foreach (string name in MissionSprites) mission.ItemSprite.Add(Resources.Load<Sprite>(name));
		foreach (string name in new[] { "cut01", "cut02", "ending01", "ending02", "love01", "love02", "wedding01" })
			Put(mission, name, Kit.Obj(name, popups, false));
		touch.cut01 = mission.cut01;
		touch.cut02 = mission.cut02;

		// The places bought through GroundScroll.
		PlaceManager place = Kit.Obj<PlaceManager>("PlaceManager");
		place.Basement = Kit.Obj("Basement", place.gameObject);
		place.Room = Kit.Obj("Room", place.gameObject);
		place.Beach = Kit.Obj("Beach", place.gameObject);
		ground.aPlaceManager = place;

		// The room page: RoomManager scatters the owned jewels (Bumul prefabs) while it is open.
		touch.RoomBG = Kit.Obj("RoomBG", null, false);
		RoomManager room = Kit.Obj<RoomManager>("RoomManager", touch.RoomBG);
		room.tag = "roommanager";
		room.RoomSpawn = Kit.Obj("RoomSpawn", room.gameObject).transform;
		room.tpPoint = Kit.At("tpPoint", room.gameObject, 0, 200);
		room.Discription = Kit.Obj("Discription", room.gameObject);
		for (int i = 0; i < Jewels.Length; i++)
		{
			GameObject jewel = GameObject.Prefab(Jewels[i]);
			jewel.AddComponent<Rigidbody2D>();
			Bumul bumul = jewel.AddComponent<Bumul>();
			bumul.name = JewelNames[i];
			bumul.sort = i;
			room.Jewarly.Add(jewel);
		}

		// The intro story of a first launch, then the group name box.
		StoryManager story = Kit.Obj<StoryManager>("StoryManager");
		CtrVoicePop voice = Kit.Obj<CtrVoicePop>("VoicePop", story.gameObject, false);
		voice.Back = Kit.Obj("Back", voice.gameObject, false);
		story.VoicePop = voice.gameObject;
		story.feel = Kit.Obj("feel", story.gameObject, false);
		story.InputBox = Kit.Obj("InputBox", story.gameObject, false);
		story.aTxtInputNickname = Kit.Obj<TextMesh>("aTxtInputNickname", story.InputBox);
		story.aTxtInputNickname.gameObject.AddComponent<Keyboard>();

		// The small parts, each where its lifecycle runs.
		Kit.Obj<StartPos>("StartPos");
		Kit.Obj<Image>("CtrAppearEffect").gameObject.AddComponent<CtrAppearEffect>();
		Kit.Obj<TextMesh>("CtrUpText").gameObject.AddComponent<CtrUpText>();
		Kit.Obj<tk2dTextMesh>("AttackPointText").gameObject.AddComponent<AttackPointText>();
		Kit.Obj<CtrMoney>("CtrMoney");
		GameObject message = Kit.Obj<CtrMessage>("CtrMessage").gameObject;
		Kit.Obj<TextMesh>("txt", message);

		// The alert popup and SelectPop that most scripts share, then blanks for the fields no behaviour depends on.
		Share("MomentMessagePopObj", moment);
		Share("MomentMessagePop", moment);
		Share("SelectPop", select.gameObject);
		Kit.FillAll();
	}

	/// <summary>One piece of clothing: a renderer with a placeholder texture, two materials for top and hair (front and back).</summary>
	static void Clothes(GameObject girl, string part)
	{
		GameObject go = Kit.Obj(part, girl, part != "socks" && part != "shoes" && part != "bikini");
		go.transform.localPosition = Vector3.zero;
		MeshRenderer renderer = go.AddComponent<MeshRenderer>();
		renderer.materials = new Material[part == "top" || part == "hair" ? 2 : 1];
		for (int i = 0; i < renderer.materials.Length; i++)
			renderer.materials[i] = new Material { name = part + i, mainTexture = Resources.Load("Non") as Texture };
	}

	/// <summary>A dress-up shop panel, closed, with every item row its arrays hold: price_txt, pre_button and buy_button/txt.</summary>
	static T Shop<T>(string name, GameObject parent) where T : MonoBehaviour
	{
		T shop = Kit.Obj<T>(name, parent, false);
		foreach (FieldInfo f in typeof(T).GetFields(BindingFlags.Instance | BindingFlags.Public))
		{
			GameObject[] items = f.GetValue(shop) as GameObject[];
			if (items == null) continue;
			for (int i = 0; i < items.Length; i++)
			{
				items[i] = Kit.Obj(f.Name + i, shop.gameObject);
				Kit.Txt(items[i], "price_txt");
				Kit.Obj("pre_button", items[i]);
				Kit.Txt(Kit.Obj("buy_button", items[i]));
			}
		}
		return shop;
	}

	/// <summary>Sets a public field by name, for the numbered and per-member fields.</summary>
	static void Put(object target, string field, object value)
	{
		target.GetType().GetField(field).SetValue(target, value);
	}

	/// <summary>Sets the public field of that name on every game script of the scene that has one.</summary>
	static void Share(string field, Object value)
	{
		foreach (GameObject root in Host.Roots())
			foreach (MonoBehaviour m in root.GetComponentsInChildren<MonoBehaviour>())
			{
				FieldInfo f = m.GetType().GetField(field, BindingFlags.Instance | BindingFlags.Public);
				if (f != null && f.FieldType.IsInstanceOfType(value)) f.SetValue(m, value);
			}
	}
}

/// <summary>The device keyboard of the group name box: `send aTxtInputNickname type NAME` puts the typed name in the box (no NAME: an empty box).</summary>
public class Keyboard : MonoBehaviour
{
	public void type(string s) { GetComponent<TextMesh>().text = s ?? string.Empty; }
}
