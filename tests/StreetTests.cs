/*
 * Tests the street's buildings and the broadcast scene. Street starts LifeScene from the given
 * prefs and walks to StreetScene; each test then presses a building and answers GrimPop with yes
 * or no. Grim reads the popup's two texts, and the asserts check GameVar's flags and money.
 * Dressed and Broadcast build the saves and the on-air path that the ranking test compares.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>The street's buildings and the broadcast, entered from LifeScene as a user would.</summary>
public class StreetTests
{
	/// <summary>
	/// Asserting the scene here makes a setup failure show up before any building is pressed.
	/// </summary>
	static Play Street(params string[] prefs)
	{
		Play p = Play.Life(Play.PrefsFile(prefs));
		p.Do("send TouchManager main_ui 4", "wait 2");
		Assert.Equal("StreetScene", Host.CurrentScene);
		return p;
	}

	/// <summary>
	/// Joins explanation and price so that one Contains can look at either text.
	/// </summary>
	static string Grim(Play p) { return p.Get<Text>("GrimPop/expl_txt").text + " | " + p.Get<Text>("GrimPop/price_txt").text; }

	[Fact]
	public void CastingFiveMembersRefusesAndRefundsUntilTheirPlaceIsReady()
	{
		using (Play p = Street("string\tMoney\t700000000000"))
		{
			p.Do("send StreetManager casting");
			Assert.Contains("김다솜", Grim(p));
			p.Do("send GrimPop yes");
			Assert.Equal("캐스팅 완료!", p.Get<Text>("MomentMessagePop/txt").text);
			// Only the first price is charged.
			Assert.Equal(700000000000 - GameVar.price_1th, GameVar.Money);
			Assert.True(GameVar.GIRL_FRONT);

			// The second refuses while the first has no face item: the count rolls back, yes refunds.
			p.Do("wait 3", "send StreetManager casting");
			Assert.Contains("캐스팅 거부", Grim(p));
			Assert.Equal(1, GameVar.GIRL_NUMBER);
			p.Do("send GrimPop yes");
			Assert.Equal(700000000000 - GameVar.price_1th, GameVar.Money);
			Assert.False(GameVar.GIRL_LEFT01);
			// Closed with no instead, the refusal refunds as well.
			p.Do("wait 3", "send StreetManager casting", "send GrimPop no");
			Assert.Equal(700000000000 - GameVar.price_1th, GameVar.Money);
			Assert.False(p.Find("GrimPop").activeSelf);

			// A face item for the first member and place 2 let the next four castings through.
			GameVar.GIRL_FRONT_FACE_ITEM[0] = 1;
			GameVar.PLACE = 2;
			for (int n = 2; n <= 5; n++) p.Do("wait 3", "send StreetManager casting", "send GrimPop yes");
			Assert.Equal(5, GameVar.GIRL_NUMBER);
			Assert.True(GameVar.GIRL_LEFT01 && GameVar.GIRL_RIGHT01 && GameVar.GIRL_LEFT02 && GameVar.GIRL_RIGHT02);
			// The five prices added together are the whole spend.
			long spent = GameVar.price_1th + GameVar.price_2th + GameVar.price_3th + GameVar.price_4th + GameVar.price_5th;
			Assert.Equal(700000000000 - spent, GameVar.Money);

			// A sixth casting does nothing; back in LifeScene the five are there.
			p.Do("wait 3", "send StreetManager casting");
			Assert.False(p.Find("GrimPop").activeSelf);
			p.Do("send StreetManager x", "wait 2");
			Assert.Equal("LifeScene", Host.CurrentScene);
			foreach (string girl in new[] { "Rana_front", "Rana_left01", "Rana_right01", "Rana_left02", "Rana_right02" }) Assert.True(p.Find(girl).activeInHierarchy, girl);
			Assert.Empty(Host.Errors);
		}
	}

	[Fact]
	public void CastingWithoutMoneyAlertsAndChangesNothing()
	{
		using (Play p = Street("string\tMoney\t1000"))
		{
			p.Do("send StreetManager casting");
			Assert.Equal("ㅉㅉㅉ. 돈은 모으고 사업해라.", p.Get<Text>("MomentMessagePop/txt").text);
			// The save has no GIRL_NUMBER, so it starts at 0 and stays there.
			Assert.Equal(0, GameVar.GIRL_NUMBER);
			Assert.Equal(1000, GameVar.Money);
			Assert.False(p.Find("GrimPop").activeSelf);
		}
	}

	[Fact]
	public void ChoreographerTeachesSmileThenDanceWhenTheMembersAreReady()
	{
		using (Play p = Street("string\tMoney\t100000000000", "int\tGIRL_NUMBER\t1", "int\tGIRL_FRONT\t1"))
		{
			p.Do("send StreetManager dancer");
			Assert.Contains("싸구려 성형정도는", Grim(p));
			p.Do("send GrimPop no");
			// The first face item unlocks smile; dance also needs a second face item and the
			// outfit names set below.
			GameVar.GIRL_FRONT_FACE_ITEM[0] = 1;
			p.Do("send StreetManager dancer", "send GrimPop yes");
			Assert.True(GameVar.SMAILE);
			p.Do("wait 3", "send StreetManager dancer");
			Assert.Contains("다시 갖추고와", Grim(p));
			p.Do("send GrimPop no");
			GameVar.GIRL_FRONT_FACE_ITEM[1] = 1;
			GameVar.GIRL_FRONT_LAST_WEAR_TOP_NAME = "5 clothes_1_1";
			GameVar.GIRL_FRONT_LAST_WEAR_HAIR_NAME = "1 hair_1_1";
			p.Do("send StreetManager dancer", "send GrimPop yes");
			Assert.True(GameVar.DANCE);
			p.Do("wait 3", "send StreetManager dancer");
			Assert.Contains("썩 끄즈", Grim(p));
		}
	}

	[Fact]
	public void PdBroadcasterAndFactoryAnswerByTheirConditions()
	{
		using (Play p = Street("string\tMoney\t400000000000", "int\tGIRL_NUMBER\t1", "int\tGIRL_FRONT\t1"))
		{
			p.Do("send StreetManager pd");
			Assert.Contains("더 준비해야", Grim(p));
			p.Do("send GrimPop no", "send StreetManager bangsong");
			Assert.Contains("당장나가", Grim(p));
			// Setting MISSION09 directly moves the broadcaster to its next answer and sets
			// PD_START.
			GameVar.MISSION09 = true;
			p.Do("send GrimPop no", "send StreetManager bangsong");
			Assert.Contains("담당피디 달고와", Grim(p));
			Assert.True(GameVar.PD_START);
			p.Do("send GrimPop no", "send StreetManager pd", "send GrimPop yes");
			Assert.True(GameVar.PD_ADMIN);
			p.Do("wait 3", "send StreetManager pd");
			Assert.Contains("담당 피디입니다", Grim(p));
			p.Do("send GrimPop no", "send StreetManager bangsong");
			Assert.Contains("의상이 형편없구만", Grim(p));
			// Five items of each kind for the first member get past the broadcaster's outfit
			// check.
			for (int i = 0; i < 5; i++) GameVar.GIRL_FRONT_TOP_ITEM[0, i] = GameVar.GIRL_FRONT_BOTTOM_ITEM[0, i] = GameVar.GIRL_FRONT_SOCKS_ITEM[0, i] = GameVar.GIRL_FRONT_SHOES_ITEM[0, i] = 1;
			p.Do("send GrimPop no", "send StreetManager bangsong", "send GrimPop yes");
			Assert.True(GameVar.BANGSONGKUK_IN);
			p.Do("send StreetManager bangsong");
			Assert.Contains("음악방송에 출연하겠는가", Grim(p));

			p.Do("send GrimPop no", "send StreetManager factory");
			Assert.Contains("공장사장일세", Grim(p));
			// Setting SANGIN_ACTIVITY makes the factory name the treasure; yes then sets
			// SANGIN_COUNTER.
			GameVar.SANGIN_ACTIVITY = true;
			p.Do("send GrimPop no", "send StreetManager factory");
			Assert.Contains(GameVar.BOMUL_NAME, Grim(p));
			p.Do("send GrimPop yes");
			Assert.True(GameVar.SANGIN_COUNTER);
		}
	}

	/// <summary>Five members whose last outfit GetRank accepts, the last member's socks given.</summary>
	static string[] Dressed(string lastSocks)
	{
		// BANGSONGKUK_IN lets the broadcaster take the group on air straight away.
		List<string> prefs = new List<string> { "string\tMoney\t6000000000000", "int\tBANGSONGKUK_IN\t1" };
		foreach (string girl in new[] { "FRONT", "LEFT01", "RIGHT01", "LEFT02", "RIGHT02" })
		{
			prefs.Add("string\tGIRL_" + girl + "_LAST_WEAR_HAIR_NAME\t1 hair_2");
			prefs.Add("string\tGIRL_" + girl + "_LAST_WEAR_TOP_NAME\t5 clothes_7");
			prefs.Add("string\tGIRL_" + girl + "_LAST_WEAR_BOTTOM_NAME\t6_clothes_bottom_3");
			// Only the last member's socks vary, so one value decides a full match or one item
			// off.
			prefs.Add("string\tGIRL_" + girl + "_LAST_WEAR_SOCKS_NAME\t" + (girl == "RIGHT02" ? lastSocks : "9-leg_1"));
		}
		return prefs.ToArray();
	}

	/// <summary>Goes on air from the street and waits for the result.</summary>
	static Play Broadcast(params string[] prefs)
	{
		Play p = Street(prefs);
		// About 2 s to load AirScene after yes.
		p.Do("send StreetManager bangsong", "send GrimPop yes", "wait 2");
		Assert.Equal("AirScene", Host.CurrentScene);
		p.Do("wait 1.9");
		Assert.Equal("On Air 3", p.Get<Text>("Count").text);
		// 1.9 s in, the counter reads "On Air 3"; 15 s more lets the result and its X button
		// appear.
		p.Do("wait 15");
		Assert.True(p.Find("X").activeInHierarchy);
		return p;
	}

	/// <summary>The outfit all five wear decides: a match is first and a victory, one item off is 2 to 9, nothing worn keeps the rank (100 on a new save).</summary>
	[Fact]
	public void BroadcastRanksTheGroupByTheOutfitTheMembersWear()
	{
		using (Play p = Broadcast(Dressed("9-leg_1")))
		{
			Assert.Equal("결과: 1등", p.Get<Text>("rank_text").text);
			Assert.Equal("1위 " + GameVar.GROUP_NAME, p.Get<Text>("team_txt0").text);
			Assert.True(GameVar.VICTORY);
			p.Do("send AirManager x", "wait 2");
			Assert.Equal("LifeScene", Host.CurrentScene);
			Assert.Empty(Host.Errors);
		}
		using (Play p = Broadcast(Dressed("9-leg_3")))
		{
			// The rank is drawn at random from 2 to 9, so the expected texts are built from
			// AIR_RANK.
			int rank = GameVar.AIR_RANK;
			Assert.InRange(rank, 2, 9);
			Assert.Equal("결과: " + rank + "등", p.Get<Text>("rank_text").text);
			// The rows are numbered from zero, so rank n sits in row n - 1.
			Assert.Equal(rank + "위 " + GameVar.GROUP_NAME, p.Get<Text>("team_txt" + (rank - 1)).text);
			Assert.False(GameVar.VICTORY);
		}
		// With nothing worn, the rank stays at the new save's 100, so the group is in none of the
		// ten rows.
		using (Play p = Broadcast("string\tMoney\t6000000000000", "int\tBANGSONGKUK_IN\t1"))
		{
			Assert.Equal("결과: 100등", p.Get<Text>("rank_text").text);
			for (int i = 0; i < 10; i++) Assert.DoesNotContain(GameVar.GROUP_NAME, p.Get<Text>("team_txt" + i).text);
			Assert.Empty(Host.Errors);
		}
	}
}
