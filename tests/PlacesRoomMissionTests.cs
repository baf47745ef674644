/*
 * Checks LifeScene's shopping, room and mission screens: buying places in order and keeping them
 * after a save, buying jewels into GameVar.bomul up to sixty, laying owned jewels out in the room,
 * the street factory deal that buys one asked jewel at twice its price, and each mission's
 * condition, reward and cut scene. Prefs come from Five, which makes all five members present, and
 * from Owning, which writes a jewel list. Say runs a command, reads the alert it raised and waits
 * it out, so each alert read belongs to one command. Missions opens the mission panel over the
 * five-member prefs, and many tests then set GameVar flags directly to meet a condition.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>Places, treasures, the jewel room, the street deal and the missions, played in LifeScene.</summary>
public class PlacesRoomMissionTests
{
	static readonly string[] Five = { "int\tGIRL_NUMBER\t5", "int\tGIRL_FRONT\t1", "int\tGIRL_LEFT01\t1", "int\tGIRL_RIGHT01\t1",
		"int\tGIRL_LEFT02\t1", "int\tGIRL_RIGHT02\t1", "int\tsmile\t1", "int\tdance\t1" };

	/// <summary>Runs one command and returns the alert it opened (null for none), then lets the alert close.</summary>
	static string Say(Play p, string command)
	{
		p.Do(command);
		string said = p.Alert();
		// 2.4 s lets the alert close, so the next Say reads only its own alert.
		p.Do("wait 2.4");
		return said;
	}

	/// <summary>Prefs owning the given jewels, in order.</summary>
	static List<string> Owning(IEnumerable<string> jewels, params string[] more)
	{
		List<string> lines = new List<string>(more);
		int n = 0;
		// Keys start at BOMUL0 and BOMUL_NUM holds the count; three jewels give BOMUL0 to BOMUL2
		// and BOMUL_NUM 3.
		foreach (string j in jewels) lines.Add("string\tBOMUL" + n++ + "\t" + j);
		lines.Add("int\tBOMUL_NUM\t" + n);
		return lines;
	}

	static Play Missions(params string[] prefs)
	{
		Play p = Play.Life(Play.PrefsFile(Five.Concat(prefs).ToArray()));
		p.Do("send TouchManager main_ui 5");
		return p;
	}

	[Fact]
	public void PlacesAreBoughtInOrderAndShownAfterARestart()
	{
		string prefs;
		using (Play p = Play.Life(Play.PrefsFile("string\tMoney\t600000000", "int\tGIRL_NUMBER\t1", "int\tGIRL_FRONT\t1")))
		{
			// The session's prefs file is kept for the restart at the end.
			prefs = p.Prefs;
			p.Do("send TouchManager main_ui 2");
			Assert.True(p.Find("GroundScroll").activeInHierarchy);
			Assert.False(p.Find("JewarlyScroll").activeSelf);
			Assert.Equal("5억", p.Get<Text>("GroundScroll/price_txt01").text);
			Assert.Equal("9000억", p.Get<Text>("GroundScroll/price_txt02").text);
			Assert.True(p.Find("GroundScroll/lock02").activeSelf);
			Assert.True(p.Find("Basement").activeSelf);

			// The beach before the room: silently nothing.
			Assert.Null(Say(p, "send GroundScroll btn02"));
			// PLACE stays 0, so nothing was bought.
			Assert.Equal(0, GameVar.PLACE);

			long before = GameVar.Money;
			Assert.Null(Say(p, "send GroundScroll btn01"));
			// Money may rise slightly during Say's waits, so the 500000000 charge is checked with
			// up to 1000 of slack.
			Assert.InRange(GameVar.Money - (before - 500000000), 0, 1000);
			Assert.Equal(1, GameVar.PLACE);
			Assert.True(p.Find("Room").activeSelf && !p.Find("Basement").activeSelf && !p.Find("Beach").activeSelf);
			Assert.Equal("구매완료", p.Get<Text>("GroundScroll/button_txt01").text);
			Assert.False(p.Find("GroundScroll/lock02").activeSelf);
			Assert.Equal("이미 구매하였습니다.", Say(p, "send GroundScroll btn01"));
			// A bought place says so again; the beach, now unlocked, is refused on money.
			Assert.Equal("ㅉㅉㅉ. 돈은 모으고 사업해라.", Say(p, "send GroundScroll btn02"));
			Assert.Equal(1, GameVar.PLACE);

			GameVar.Money = 900000000000;
			// 900000000000 pays for the beach with under 100000 to spare; the beach then replaces
			// the room, and both places report as bought.
			p.Do("send GroundScroll btn02");
			Assert.Equal(2, GameVar.PLACE);
			Assert.True(GameVar.Money < 100000);
			Assert.True(p.Find("Beach").activeSelf && !p.Find("Room").activeSelf);
			Assert.Equal("구매완료", p.Get<Text>("GroundScroll/button_txt02").text);
			Assert.Equal("이미 구매하였습니다.", Say(p, "send GroundScroll btn02"));
			Assert.Equal("이미 구매하였습니다.", Say(p, "send GroundScroll btn01"));

			// The tabs: one scroll at a time, the pressed one highlighted.
			p.Do("send WasteObj btn02");
			Assert.True(p.Find("JewarlyScroll").activeSelf && !p.Find("GroundScroll").activeSelf);
			Assert.Equal(new Color(0, 258f, 128f, 255f), p.Get<Image>("WasteObj/button02_sprite").color);
			// SaveCall writes the state to prefs, so the second session starts with the beach.
			p.Do("send WasteObj btn01", "send TouchManager x_upgrade", "send SaveRoutine SaveCall");
			Assert.True(p.Find("GroundScroll").activeSelf && !p.Find("JewarlyScroll").activeSelf);
			Assert.False(p.Find("WasteObj").activeSelf);
			Assert.Empty(Host.Errors);
		}
		using (Play p = Play.Life(prefs))
		{
			Assert.True(p.Find("Beach").activeSelf && !p.Find("Basement").activeSelf);
			p.Do("send TouchManager main_ui 2");
			Assert.Equal("구매완료", p.Get<Text>("GroundScroll/button_txt02").text);
		}
	}

	[Fact]
	public void TreasuresAreBoughtIntoTheListUntilMoneyRunsOut()
	{
		using (Play p = Play.Life(Play.PrefsFile("string\tMoney\t5000000", "int\tGIRL_NUMBER\t1", "int\tGIRL_FRONT\t1")))
		{
			p.Do("send TouchManager main_ui 2", "send WasteObj btn02");
			Assert.Equal("보석 - 브론드스타", p.Get<Text>("JewarlyScroll/content_txt01").text);
			Assert.Equal("100만", p.Get<Text>("JewarlyScroll/button_txt01").text);
			Assert.Equal("50경", p.Get<Text>("JewarlyScroll/button_txt18").text);
			Assert.Equal("구매완료", Say(p, "send JewarlyScroll btn 0"));
			Assert.Equal("구매완료", Say(p, "send JewarlyScroll btn 1"));
			// btn 0 stores item_star03 and btn 1 stores item_star02 in the next free slots; the
			// rest stays null.
			Assert.Equal(new[] { "item_star03", "item_star02", null }, GameVar.bomul.Take(3));
			Assert.Equal(2, GameVar.BOMUL_NUM);
			// 5000000 less 1000000 for btn 0 and 3000000 for btn 1 leaves about 1000000, which
			// cannot pay for the last jewel.
			Assert.InRange(GameVar.Money, 1000000, 1000000 + 1000);
			Assert.Equal("ㅉㅉㅉ. 돈은 모으고 사업해라.", Say(p, "send JewarlyScroll btn 17"));
			// A refused purchase changes neither the count nor the list.
			Assert.Equal(2, GameVar.BOMUL_NUM);
			Assert.Null(GameVar.bomul[2]);
			Assert.Empty(Host.Errors);
		}
	}

	[Fact]
	public void SixtyTreasuresIsTheCapEvenWithoutMoney()
	{
		// With 59 jewels owned and 3000000, one more fits and fills index 59.
		using (Play p = Play.Life(Play.PrefsFile(Owning(Enumerable.Repeat("item_star03", 59), "string\tMoney\t3000000").ToArray())))
		{
			p.Do("send TouchManager main_ui 2", "send WasteObj btn02");
			Assert.Equal("구매완료", Say(p, "send JewarlyScroll btn 0"));
			Assert.Equal(60, GameVar.BOMUL_NUM);
			Assert.Equal("item_star03", GameVar.bomul[59]);
			long money = GameVar.Money;
			// At 60 the cap alert comes and nothing is charged.
			Assert.Equal("보물은 60개까지 소지할수 있습니다.", Say(p, "send JewarlyScroll btn 0"));
			Assert.InRange(GameVar.Money - money, 0, 1000);
			GameVar.Money = 0;
			// With no money the cap alert still comes, so the cap is checked before the price.
			Assert.Equal("보물은 60개까지 소지할수 있습니다.", Say(p, "send JewarlyScroll btn 17"));
			Assert.Equal(60, GameVar.BOMUL_NUM);
		}
	}

	[Fact]
	public void TheRoomScattersTheOwnedJewelsAndLeavingClearsThem()
	{
		using (Play p = Play.Life(Play.PrefsFile(Owning(new[] { "item_star03", "item_normal03", "item_rock04" }, "int\tGIRL_NUMBER\t1").ToArray())))
		{
			// Opening the room spawns one clone per owned jewel under RoomSpawn, in list order.
			p.Do("send TouchManager main_ui 3", "wait 1");
			Transform spawn = p.Find("RoomSpawn").transform;
			List<Transform> jewels = spawn.Cast<Transform>().ToList();
			Assert.Equal(new[] { "item_star03(Clone)", "item_normal03(Clone)", "item_rock04(Clone)" }, jewels.Select(t => t.name));
			Vector3 from = p.Find("tpPoint").transform.position;
			// Each jewel has moved away from the tpPoint spot, either more than 10 units sideways
			// or more than 10 below it.
			Assert.All(jewels, t => Assert.True(Math.Abs(t.position.x - from.x) > 10 || t.position.y < from.y - 10));
			Assert.False(p.Find("Discription").activeSelf);
			Assert.True(p.Find("room_btn_group").activeSelf && !p.Find("main_ui_group").activeSelf);

			// No deal running: nothing is sold.
			Assert.Equal("팔수 없습니다.", Say(p, "send RoomSpawn/item_star03(Clone) touch"));
			// Touching a jewel with no factory deal running refuses the sale and keeps the count.
			Assert.Equal(3, GameVar.BOMUL_NUM);

			// Leaving destroys the clones; returning spawns them again from the list.
			p.Do("send TouchManager room_out");
			Assert.Empty(spawn.Cast<Transform>());
			Assert.False(p.Find("RoomBG").activeSelf);
			Assert.True(p.Find("main_ui_group").activeSelf);
			p.Do("send TouchManager main_ui 3", "wait 1");
			Assert.Equal(3, spawn.Cast<Transform>().Count());
			Assert.Empty(Host.Errors);
		}
	}

	[Fact]
	public void TheFactoryDealSellsTheAskedJewelOnceAtTwiceItsPriceUntilTheCounterEnds()
	{
		// Owning each of Scenes.Jewels twice gives 36 entries, and the first 18 follow
		// Scenes.Jewels order, which the index math below relies on.
		string[] prefs = Owning(Scenes.Jewels.Concat(Scenes.Jewels), "string\tMoney\t1000", "int\tGIRL_NUMBER\t1", "int\tGIRL_FRONT\t1").ToArray();
		using (Play p = Play.Life(Play.PrefsFile(prefs)))
		{
			// Waits up to 30 game minutes, one minute at a time, for the factory notice.
			for (int i = 0; i < 30 && !p.Find("NoticePop").activeSelf; i++) p.Do("wait 60");
			Assert.Equal("길거리에 있는 보석공장에서 사장님을 찾습니다. 어서 가보세요.", p.Get<Text>("NoticePop/txt").text);
			Assert.True(GameVar.SANGIN_ACTIVITY && GameVar.NOTICEPOP);
			p.Do("send NoticePop ok");
			Assert.False(p.Find("NoticePop").activeSelf || GameVar.NOTICEPOP);

			// Accepting the factory's request and leaving the street starts the deal:
			// SANGIN_COUNTER runs and the sangin counter shows 14.
			p.Do("send TouchManager main_ui 4", "wait 2", "send StreetManager factory");
			Assert.Contains("'" + GameVar.BOMUL_NAME + "'", p.Get<Text>("GrimPop/expl_txt").text);
			p.Do("send GrimPop yes", "send StreetManager x", "wait 2");
			Assert.True(GameVar.SANGIN_COUNTER);
			Assert.False(GameVar.SANGIN_ACTIVITY);
			Assert.True(p.Find("sangin").activeSelf);
			Assert.Equal("14", p.Get<tk2dTextMesh>("sangin/txt").text);

			p.Do("send TouchManager main_ui 3", "wait 1");
			// The first room jewel matching BOMUL_NAME lies in the first copy, so
			// Scenes.Jewels[sort] names it; other is the next of the 18, wrapping round, and so is
			// a different jewel.
			int sort = System.Array.FindIndex(Room(p), b => b.name == GameVar.BOMUL_NAME);
			Assert.InRange(sort, 0, 17);
			string asked = Scenes.Jewels[sort] + "(Clone)", other = Scenes.Jewels[(sort + 1) % 18] + "(Clone)";
			// A jewel other than the one asked for is refused and kept.
			Assert.Equal("보석공장사장이 원하는건 그 보석이 아닙니다.", Say(p, "send RoomSpawn/" + other + " touch"));
			Assert.Equal(36, GameVar.BOMUL_NUM);

			long money = GameVar.Money;
			Assert.Equal("산가격의 2배로 팔았습니다.", Say(p, "send RoomSpawn/" + asked + " touch"));
			// The sale pays twice that jewel's price01, checked with up to 1000 of slack.
			Assert.InRange(GameVar.Money - money - GameVar.price01[sort] * 2, 0, 1000);
			Assert.Equal(35, GameVar.BOMUL_NUM);
			List<string> left = Scenes.Jewels.Concat(Scenes.Jewels).ToList();
			// The sold entry is the first copy at index sort; the rest keep their order and close
			// the gap, and the room loses one clone.
			left.RemoveAt(sort);
			Assert.Equal(left, GameVar.bomul.Take(35));
			Assert.Equal(35, p.Find("RoomSpawn").transform.Cast<Transform>().Count());
			// A deal buys one jewel only, so a second of the same kind is refused.
			Assert.Equal("한개씩만 팔 수 있습니다.", Say(p, "send RoomSpawn/" + asked + " touch"));
			Assert.Equal(35, GameVar.BOMUL_NUM);

			// 8 s more ends the counter: the asked name is cleared, the counter is hidden and
			// sales are refused again.
			p.Do("wait 8");
			Assert.False(GameVar.SANGIN_COUNTER);
			Assert.Equal("", GameVar.BOMUL_NAME);
			Assert.False(p.Find("sangin").activeSelf);
			Assert.Equal("팔수 없습니다.", Say(p, "send RoomSpawn/" + asked + " touch"));
			Assert.Empty(Host.Errors);
		}
	}

	/// <summary>
	/// Returns the Bumul components of the room's jewels, in spawn order.
	/// </summary>
	static Bumul[] Room(Play p)
	{
		return p.Find("RoomSpawn").GetComponentsInChildren<Bumul>();
	}

	[Fact]
	public void TheFirstMissionPaysOnceAndUnlocksTheNext()
	{
		using (Play p = Play.Life(Play.PrefsFile("string\tMoney\t1000", "int\tGIRL_NUMBER\t1", "int\tGIRL_FRONT\t1")))
		{
			p.Do("send TouchManager main_ui 5");
			// Only mission 1 is open; row 2 is locked with a placeholder text, and pressing it
			// does nothing.
			Assert.True(p.Find("MissionObj").activeSelf && p.Find("MissionObj/lock02").activeSelf);
			Assert.Equal("다음 미션을 향하여..", p.Get<Text>("MissionObj/content_txt02").text);
			Assert.Null(Say(p, "send MissionObj btn02"));
			long money = GameVar.Money;
			// Mission 1 pays 2000000 (checked with up to 100 of slack) and unlocks row 2 along
			// with its image.
			Assert.Equal("보상금 200만원 획득", Say(p, "send MissionObj btn01"));
			Assert.InRange(GameVar.Money - money, 2000000, 2000000 + 100);
			Assert.True(GameVar.MISSION01);
			Assert.Equal("미션완료", p.Get<Text>("MissionObj/button_txt01").text);
			Assert.False(p.Find("MissionObj/lock02").activeSelf);
			Assert.Equal("level_mission_m02", p.Get<Image>("MissionObj/M02_Image").sprite.name);

			money = GameVar.Money;
			// A finished mission pays nothing and says nothing when pressed again; mission 2's
			// condition is unmet.
			Assert.Null(Say(p, "send MissionObj btn01"));
			Assert.InRange(GameVar.Money - money, 0, 100);
			Assert.Equal("현재 미션을 아직 완료하지 못했어요.", Say(p, "send MissionObj btn02"));
			Assert.False(GameVar.MISSION02);
			p.Do("send TouchManager x_upgrade");
			Assert.False(p.Find("MissionObj").activeSelf);
			Assert.Empty(Host.Errors);
		}
	}

	[Fact]
	public void MissionsRefuseWhileAMemberIsAbsentOrTheirConditionIsUnmet()
	{
		using (Play p = Missions("int\tMISSION01\t1", "int\tMISSION02\t1", "int\tMISSION03\t1", "int\tGIRL_RIGHT01\t0"))
		{
			// The condition is told first, then an absent member; the next row stays shut meanwhile.
			Assert.Equal("현재 미션을 아직 완료하지 못했어요.", Say(p, "send MissionObj btn04"));
			// Mission 4's condition is SMAILE; once it is met, the absence alert comes instead.
			GameVar.SMAILE = true;
			Assert.Equal("멤버들이 한명이라도 결근하면 다음 미션을 수행 할수 없어요.ㅜㅜ", Say(p, "send MissionObj btn04"));
			Assert.Null(Say(p, "send MissionObj btn05"));
			Assert.False(GameVar.MISSION04 || GameVar.MISSION05);

			GameVar.GIRL_RIGHT01 = true;
			// With everyone present, mission 4 pays 100000000 and mission 5 pays 300000000;
			// mission 6's condition is unmet.
			Assert.Equal("보상금 1억원 획득", Say(p, "send MissionObj btn04"));
			Assert.Equal("level_mission_m04", p.Get<Image>("MissionObj/M05_Image").sprite.name);
			Assert.Equal("보상금 3억원 획득", Say(p, "send MissionObj btn05"));
			Assert.Equal("현재 미션을 아직 완료하지 못했어요.", Say(p, "send MissionObj btn06"));
			Assert.True(GameVar.MISSION04 && GameVar.MISSION05 && !GameVar.MISSION06);
		}
	}

	[Fact]
	public void TheVacationCostsAndShowsItsCutSceneThenTheFaceMissionAsksForFaces()
	{
		string[] done = { "int\tMISSION01\t1", "int\tMISSION02\t1", "int\tMISSION03\t1", "int\tMISSION04\t1", "int\tMISSION05\t1", "int\tMISSION06\t1", "int\tMISSION07\t1" };
		// Builds one bikini name key per member from the five GIRL_ lines of Five.
		string[] bikinis = Five.Skip(1).Take(5).Select(l => "string\t" + l.Split('\t')[1] + "_LAST_WEAR_BIKINI_NAME\tbikini_1_1").ToArray();
		using (Play p = Missions(done.Concat(new[] { "string\tMoney\t20000000000" }).ToArray()))
		{
			// Mission 8 costs 10000000000, but first it needs every member in a bikini, and
			// mission 9 stays shut until then.
			Assert.Equal("100억", p.Get<Text>("MissionObj/button_txt08").text);
			Assert.Equal("멤버들 모두에게 수영복을 입히세요.", Say(p, "send MissionObj btn08"));
			Assert.Null(Say(p, "send MissionObj btn09"));
			Assert.False(GameVar.MISSION08);
		}
		using (Play p = Missions(done.Concat(bikinis).Concat(new[] { "string\tMoney\t9000000000" }).ToArray()))
		{
			// With bikinis on, 9000000000 is refused on money; exactly 10000000000 pays and leaves
			// under 1000.
			Assert.Equal("ㅉㅉㅉ. 돈은 모으고 사업해라.", Say(p, "send MissionObj btn08"));
			GameVar.Money = 10000000000;
			p.Do("send MissionObj btn08");
			Assert.True(GameVar.MISSION08);
			Assert.True(GameVar.Money < 1000);
			// The first cut scene plays and the button becomes a replay; after 4.1 s the scene is
			// hidden.
			Assert.True(p.Find("cut01").activeSelf);
			Assert.Equal("다시보기", p.Get<Text>("MissionObj/button_txt08").text);
			p.Do("wait 4.1");
			Assert.False(p.Find("cut01").activeSelf);
			// Seeing it again is free.
			p.Do("send MissionObj btn08");
			Assert.True(p.Find("cut01").activeSelf);
			Assert.True(GameVar.Money < 1000);

			Assert.Equal("멤버들 모두를 요정 성형 시키세요.", Say(p, "send MissionObj btn09"));
			// Mission 9 checks each member's face items: index 11 counts for the first four, while
			// for right02 index 1 does not count and index 2 does.
			foreach (int[] face in new[] { GameVar.GIRL_FRONT_FACE_ITEM, GameVar.GIRL_LEFT01_FACE_ITEM, GameVar.GIRL_RIGHT01_FACE_ITEM, GameVar.GIRL_LEFT02_FACE_ITEM }) face[11] = 1;
			GameVar.GIRL_RIGHT02_FACE_ITEM[1] = 1;
			Assert.Equal("멤버들 모두를 요정 성형 시키세요.", Say(p, "send MissionObj btn09"));
			GameVar.GIRL_RIGHT02_FACE_ITEM[2] = 1;
			p.Do("send MissionObj btn09");
			Assert.True(GameVar.MISSION09 && p.Find("cut02").activeSelf);
			// Mission 9 also plays a cut scene, and row 10 gets its next-mission label; closing
			// the panel hides both cut scenes.
			Assert.Equal("다음미션보기", p.Get<Text>("MissionObj/button_txt10").text);
			p.Do("send TouchManager x_upgrade");
			Assert.False(p.Find("cut01").activeSelf || p.Find("cut02").activeSelf);
			Assert.Empty(Host.Errors);
		}
	}

	[Fact]
	public void TheLastMissionsLeadToTheEndingLoveAndWedding()
	{
		// Owns rock01 twice plus rock02 and rock03, but no rock04.
		List<string> prefs = Owning(new[] { "item_rock01", "item_rock01", "item_rock02", "item_rock03" });
		for (int n = 1; n <= 9; n++) prefs.Add("int\tMISSION0" + n + "\t1");
		using (Play p = Missions(prefs.ToArray()))
		{
			Assert.Equal("현재 미션을 아직 완료하지 못했어요.", Say(p, "send MissionObj btn10"));
			// Setting both flags meets missions 10 and 11 at once.
			GameVar.BANGSONGKUK_IN = GameVar.ENTER_AIR_FIRST = true;
			p.Do("send MissionObj btn10", "send MissionObj btn11");
			Assert.True(GameVar.MISSION10 && GameVar.MISSION11);
			// Mission 12 waits on VICTORY, and until it is done missions 13 and 14 stay shut.
			Assert.Equal("아직 1등 못했네요ㅋㅋ. 아이들을 비싸게 치장하세요.", Say(p, "send MissionObj btn12"));
			// The ending and the love mission stay shut until the one before is done.
			p.Do("send MissionObj btn13", "send MissionObj btn14");
			Assert.False(p.Find("ending01").activeSelf || GameVar.MISSION_ENDING || GameVar.MISSION14);

			GameVar.VICTORY = true;
			p.Do("send MissionObj btn12");
			Assert.Equal("엔딩보기", p.Get<Text>("MissionObj/button_txt13").text);
			p.Do("send MissionObj btn13");
			Assert.True(GameVar.MISSION_ENDING && p.Find("ending01").activeSelf);
			// The ending runs two scenes: ending01 for about 4.6 s, then ending02 until about 11
			// s.
			p.Do("wait 4.6");
			Assert.True(p.Find("ending02").activeSelf && !p.Find("ending01").activeSelf);
			p.Do("wait 6.5");
			Assert.False(p.Find("ending02").activeSelf);

			// Mission 14 wants all ten colours in row 1 of the front member's bikini items; index
			// 9 in row 0 does not count.
			for (int i = 0; i < 9; i++) GameVar.GIRL_FRONT_BIKINI_ITEM[1, i] = 1;
			GameVar.GIRL_FRONT_BIKINI_ITEM[0, 9] = 1;
			Assert.Equal("나 표범수영복 색상별로 다사주면 사겨줄게. 총10벌이넹ㅎㅎ", Say(p, "send MissionObj btn14"));
			GameVar.GIRL_FRONT_BIKINI_ITEM[1, 9] = 1;
			p.Do("send MissionObj btn14");
			Assert.True(GameVar.MISSION14 && p.Find("love01").activeSelf);
			p.Do("wait 4.6");
			Assert.True(p.Find("love02").activeSelf);
			p.Do("wait 4.5");

			// Two of one stone do not stand for the missing fourth.
			Assert.Equal("행운석 희망,소망,나눔,사랑 을 한개씩 예물로 사주면 결혼할게여!", Say(p, "send MissionObj btn15"));
			// Swapping the second rock01 for rock04 gives one of each of rock01 to rock04, which
			// the wedding needs.
			GameVar.bomul[1] = "item_rock04";
			p.Do("send MissionObj btn15");
			Assert.True(GameVar.MISSION15 && p.Find("wedding01").activeSelf);
			Assert.Equal("다시보기", p.Get<Text>("MissionObj/button_txt15").text);
			// The wedding scene is hidden 4.6 s later, and the button offers a replay.
			p.Do("wait 4.6");
			Assert.False(p.Find("wedding01").activeSelf);
			Assert.Empty(Host.Errors);
		}
	}
}
