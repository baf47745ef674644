/*
 * Drives the item shop, UIManager's buttons, the interstitial, the small popups and short-lived
 * effects through Play, the way a user would. Each test starts from prefs built by Prefs, sends
 * commands with Do, and checks GameVar's static fields, the visible texts and the printed output.
 * Count finds how often a marker was printed. Several steps wait 3 seconds before the next reward,
 * because an open alert keeps its text: without the wait, a later check of the alert would still
 * see the earlier message.
 */
using System.Linq;
using System.Text.RegularExpressions;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>The item shop, UIManager's buttons and the interstitial, the small popups and the small parts, in LifeScene as a user runs them.</summary>
public class ShopAndPartsTests
{
	static string Prefs(params string[] more)
	{
		// Base save, one tab-separated type, key and value per line as PrefsFile writes it:
		// 5,000,000 money, one member, the front member cast and first_game set. Extra lines from
		// more come after these.
		string[] lines = { "string\tMoney\t5000000", "int\tGIRL_NUMBER\t1", "int\tGIRL_FRONT\t1", "int\tfirst_game\t1" };
		return Play.PrefsFile(lines.Concat(more).ToArray());
	}

	/// <summary>
	/// Regex.Escape makes markers such as "[TnkAd]" or "." match literally, and Matches counts
	/// matches that do not overlap.
	/// </summary>
	static int Count(string text, string part) { return Regex.Matches(text, Regex.Escape(part)).Count; }

	[Fact]
	public void ItemShopGivesABoosterForEachAdAndGoldBoostersForTheOfferwall()
	{
		using (Play p = Play.Life(Prefs()))
		{
			// Each ad channel pays one booster; the asserts that follow expect 3 before any ad, so
			// the count goes 4, 5, 6.
			p.Do("send TouchManager item");
			Assert.True(p.Find("ItemScroll").activeInHierarchy);
			p.Do("send ItemScroll channel01");
			Assert.Equal(4, GameVar.ITEM);
			Assert.Equal("부스터 1개 획득", p.Alert());
			// The 3 s wait outlasts the alert's 2.3 s life, so the next alert is a new one and not
			// the busy one kept.
			p.Do("wait 3", "send ItemScroll channel02");
			Assert.Equal(5, GameVar.ITEM);
			p.Do("wait 3", "send ItemScroll channel03");
			Assert.Equal(6, GameVar.ITEM);
			Assert.Equal("부스터 1개 획득", p.Alert());
			p.Do("wait 3", "send ItemScroll install");
			Assert.Equal(2, GameVar.GOLD_ITEM);
			Assert.Equal("골드 부스터 1개 획득", p.Alert());
			// The server answers a reward's confirmation with a failure: nothing is granted.
			var answer = IgaworksUnityAOS.IgaworksUnityPluginAOS.OnDidGiveRewardItemRequestResult;
			// The handler is kept aside while the reward info arrives, so that the test can
			// deliver the server's answer itself, here a failure. It is then put back for the
			// steps that follow, and the gold count must stay at 2.
			IgaworksUnityAOS.IgaworksUnityPluginAOS.OnDidGiveRewardItemRequestResult = null;
			IgaworksUnityAOS.IgaworksUnityPluginAOS.OnGetRewardInfo("offer9", "offer 9", "3", "cv9", "reward9");
			answer(false, "reward9");
			IgaworksUnityAOS.IgaworksUnityPluginAOS.OnDidGiveRewardItemRequestResult = answer;
			Assert.Equal(2, GameVar.GOLD_ITEM);
			// install01 pays nothing directly; it only opens the ad list, which is seen in the
			// output.
			Assert.Contains("[TnkAd] popupAdList \"골드부스터 충전소\"", p.Do("send ItemScroll install01"));
			Assert.Equal("추천하기", p.Get<Text>("commandation_btn_txt").text);
			Assert.Empty(Host.Errors);
		}
	}

	[Fact]
	public void EachOneTimeRewardPaysTwoOnceAndStaysPaidAfterARestart()
	{
		string prefs = Prefs();
		using (Play p = Play.Life(prefs))
		{
			p.Do("send TouchManager item");
			// Each button is pressed twice, but only the first press opens its link and pays two
			// boosters: 3 + 3 × 2 = 9.
			string said = p.Do("send ItemScroll review", "send ItemScroll review", "send ItemScroll commandation", "send ItemScroll commandation", "send ItemScroll facebook", "send ItemScroll facebook");
			Assert.Equal(1, Count(said, "OpenURL: market://"));
			Assert.Equal(1, Count(said, "[AndroidManager] OnShare"));
			Assert.Equal(1, Count(said, "OpenURL: https://www.facebook.com/"));
			Assert.Equal(3 + 6, GameVar.ITEM);
		}
		// The same prefs file is reused, and NewProcess resets the statics, so the 9 and the paid
		// flags can only come from what was saved.
		using (Play p = Play.Life(prefs))
		{
			Assert.Equal(9, GameVar.ITEM);
			p.Do("send TouchManager item");
			foreach (string name in new[] { "review", "commandation", "facebook" }) Assert.Equal("지급완료", p.Get<Text>(name + "_btn_txt").text);
			// Paid buttons show the paid label and open no link again.
			Assert.DoesNotContain("OpenURL", p.Do("send ItemScroll review", "send ItemScroll commandation", "send ItemScroll facebook"));
			Assert.Equal(9, GameVar.ITEM);
		}
	}

	[Fact]
	public void AShopOfAnEarlierVisitPaysNothingMoreAndABusyAlertIsNotReplaced()
	{
		using (Play p = Play.Life(Prefs()))
		{
			// Opens and closes the shop, then goes to the street and back, so LifeScene and its
			// shop are loaded a second time.
			p.Do("send TouchManager item", "send TouchManager x_upgrade", "send TouchManager main_ui 4", "wait 2", "send StreetManager x", "wait 2");
			Assert.Equal("LifeScene", Host.CurrentScene);
			p.Do("send TouchManager item", "send ItemScroll channel02");
			// One booster, not two: the shop left over from the first visit must not pay as well.
			Assert.Equal(4, GameVar.ITEM);
			Assert.Empty(Host.Errors);

			// The offerwall still pays while the booster's alert is up, but the alert keeps its text.
			p.Do("send ItemScroll install");
			Assert.Equal(2, GameVar.GOLD_ITEM);
			// The gold booster was granted, but the booster alert was still up, so it keeps its
			// text.
			Assert.Equal("부스터 1개 획득", p.Alert());
		}
	}

	[Fact]
	public void UIManagerMutesSignsInAndAlertsButNotWhileAMemberIsDressed()
	{
		using (Play p = Play.Life(Prefs()))
		{
			tk2dSprite mute = p.Get<tk2dSprite>("mute_img");
			p.Do("send UIManager Sound");
			Assert.Equal(0f, AudioListener.volume);
			Assert.Equal("mute_x_button", mute.spriteName);
			// With sound muted the button sound prints nothing, so "sound:" must not show up.
			string said = p.Do("send UIManager Cafe");
			Assert.Contains("OpenURL: http://cafe.example/fanclub", said);
			Assert.DoesNotContain("sound:", said);
			p.Do("send UIManager Sound");
			Assert.Equal(1f, AudioListener.volume);
			Assert.Equal("mute_button", mute.spriteName);

			// The first Rank signs in and lists the eight boards; the second must not sign in
			// again.
			said = p.Do("send UIManager Rank");
			Assert.Contains("[PlayGames] signed in", said);
			Assert.Contains("[PlayGames] leaderboards (8):", said);
			Assert.Contains("LEADERBOARD_ID_AIR_RANK: 100", said);
			Assert.DoesNotContain("signed in", p.Do("send UIManager Rank"));
			p.Do("send UIManager bomul_sajang");
			Assert.Equal(GameVar.BOMUL_NAME + "가져오게. 시간이 얼마없네.", p.Alert());

			// While a member is being dressed every button is refused.
			p.Do("wait 3", "touch Rana_front");
			Assert.True(GameVar.OnSelectiong);
			said = p.Do("send UIManager Sound", "send UIManager Rank", "send UIManager Cafe", "send UIManager no_ads", "send UIManager bomul_sajang");
			foreach (string mark in new[] { "[PlayGames]", "[Billing]", "OpenURL", "sound:" }) Assert.DoesNotContain(mark, said);
			// Volume stays at 1: the Sound press during dressing changed nothing.
			Assert.Equal(1f, AudioListener.volume);
			Assert.Null(p.Alert());
			Assert.Empty(Host.Errors);
		}
	}

	[Fact]
	public void LeaderboardCountsMoneyInHundredMillionsBelowTheCapAndEveryOwnedItemOfEachKind()
	{
		// Owned-item keys per kind: hair 2, top 2, bottom 1, socks 1, shoes 1, bikini 3. Money
		// 12,345,678,901 over 100,000,000 gives 123.
		using (Play p = Play.Life(Prefs("string\tMoney\t12345678901", "int\tBOMUL_NUM\t7", "int\tAIR_RANK\t3",
			"int\tGIRL_FRONT_HAIR_ITEM_0_0\t1", "int\tGIRL_LEFT02_HAIR_ITEM_10_9\t1", "int\tGIRL_RIGHT02_TOP_ITEM_9_9\t1", "int\tGIRL_LEFT01_TOP_ITEM_0_3\t1",
			"int\tGIRL_RIGHT01_BOTTOM_ITEM_5_5\t1", "int\tGIRL_FRONT_SOCKS_ITEM_9_0\t1", "int\tGIRL_RIGHT01_SHOES_ITEM_10_9\t1", "int\tGIRL_LEFT01_BIKINI_ITEM_5_9\t1",
			"int\tGIRL_FRONT_BIKINI_ITEM_0_0\t1", "int\tGIRL_RIGHT02_BIKINI_ITEM_3_2\t1")))
		{
			string said = p.Do("send UIManager Rank");
			string[] expected = { "MONEY = 123", "AIR_RANK = 3", "BOMUL = 7", "HAIR = 2", "TOP = 2", "BOTTOM = 1", "SOCKS = 1", "SHOES = 1", "BIKINI = 3" };
			// "\r" is dropped and "\n" required, so "MONEY = 123" cannot match a longer number
			// such as 1234.
			foreach (string score in expected) Assert.Contains("ReportScore LEADERBOARD_ID_" + score + "\n", said.Replace("\r", ""));

			// Below nine digits and from 21 trillion on, the money board is left as it was.
			foreach (long money in new[] { 99999999L, 21000000000000L })
			{
				// Set straight on the static field, so the next Rank reports from this value.
				GameVar.Money = money;
				Assert.DoesNotContain("ReportScore LEADERBOARD_ID_MONEY", p.Do("send UIManager Rank"));
			}
			// The largest amount below the cap: 20,999,999,999,999 over 100,000,000 gives 209999
			// once the fraction is cut.
			GameVar.Money = 20999999999999;
			Assert.Contains("ReportScore LEADERBOARD_ID_MONEY = 209999", p.Do("send UIManager Rank"));
		}
	}

	[Fact]
	public void TheInterstitialShowsOnceAtEachStartOfLifeSceneUnlessAdsAreOff()
	{
		using (Play p = Play.Life(Prefs()))
		{
			// One showing on entering LifeScene; the street does not show it; coming back shows it
			// a second time.
			p.Do("wait 2", "send TouchManager main_ui 4", "wait 2");
			Assert.Equal(1, Count(p.Output.ToString(), " shown (plays nothing)"));
			p.Do("send StreetManager x", "wait 2");
			Assert.Equal(2, Count(p.Output.ToString(), " shown (plays nothing)"));
		}
		using (Play p = Play.Life(Prefs("int\tNO_ADS\t1")))
		{
			p.Do("wait 2");
			// With NO_ADS the interstitial still loads but is never shown.
			Assert.Contains("interstitial ca-app-pub-0000000000000000/0000000000 loaded", p.Output.ToString());
			Assert.DoesNotContain(" shown", p.Output.ToString());
		}
	}

	[Fact]
	public void PopupsShowTheirTextAndTheirBackFollowsThem()
	{
		using (Play p = Play.Life(Prefs("int\tTONGRO_01\t1")))
		{
			// The street deal's notice and an allowance request come by chance, each with its Back and flag.
			for (int i = 0; i < 20 && !(p.Find("NoticePop").activeSelf && p.Find("GivePop").activeSelf); i++) p.Do("wait 60");
			// The loop above waits in 60 s steps, up to 20 times, until both popups are up at
			// once; if they never are, these asserts fail.
			Assert.True(GameVar.NOTICEPOP && p.Find("NoticePop/Back").activeSelf);
			Assert.Equal("길거리에 있는 보석공장에서 사장님을 찾습니다. 어서 가보세요.", p.Get<Text>("NoticePop/txt").text);
			Assert.True(GameVar.GIVEPOP && p.Find("GivePop/Back").activeSelf);
			Assert.StartsWith("사장님! 김다솜인데여", p.Get<Text>("GivePop/txt").text);
			// Confirming the notice and refusing the allowance must clear both flags and both
			// Backs; the refusal raises the alert checked next.
			p.Do("send NoticePop ok", "send TouchManager give_no");
			Assert.False(GameVar.NOTICEPOP || GameVar.GIVEPOP || p.Find("NoticePop/Back").activeSelf || p.Find("GivePop/Back").activeSelf);

			// The alert closes itself after 2.3 s.
			Assert.Equal("김다솜의 짜증지수가 높아졌습니다.", p.Alert());
			// At 2.2 s the alert still shows and at 2.4 s it is gone, which brackets the 2.3 s
			// close.
			p.Do("wait 2.2");
			Assert.NotNull(p.Alert());
			p.Do("wait 0.2");
			Assert.Null(p.Alert());

			p.Do("send CheckPop SetText 확인", "send CtrMessage SetText 안녕");
			Assert.Equal("확인", p.Get<Text>("CheckPop/txt").text);
			Assert.Equal("안녕", p.Get<TextMesh>("CtrMessage/txt").text);
			Assert.Empty(Host.Errors);
		}
	}

	[Fact]
	public void SmallPartsRiseFadeZoomAndRemoveThemselves()
	{
		// A plain Play is used because Life would already have waited 2 s; stepping by 0.01 s
		// starts the clock as the scene arrives.
		using (Play p = new Play(Prefs()))
		{
			p.Do("send CtrLogo touch");
			while (Host.CurrentScene != "LifeScene") p.Do("wait 0.01");
			// References are held so that Unity's == null can show later that each object
			// destroyed itself.
			GameObject up = p.Find("CtrUpText"), attack = p.Find("AttackPointText"), money = p.Find("CtrMoney");
			Image appear = p.Get<Image>("CtrAppearEffect");
			p.Do("wait 0.5");
			// 640 × 1280 / 720 = 1137.78; subtracting 960 and halving gives 88.89, negated to
			// -88.89, checked to 2 decimals.
			Assert.Equal(-(640f * 1280 / 720 - 960) / 2, p.Find("StartPos").transform.localPosition.x, 2);
			Assert.InRange(up.transform.position.y, 130f, 160f);
			Assert.InRange(attack.transform.position.y, 130f, 160f);
			Assert.InRange(appear.color.a, 0.6f, 0.9f);
			p.Do("wait 0.4");
			// By 0.9 s the attack text is gone, the rising text goes by 2.1 s and the money by 2.6
			// s.
			Assert.True(attack == null);
			Assert.Equal(1f, appear.color.a);
			Assert.Equal("30.00 FPS min(30.00 FPS)", GUI.lastLabel);
			// 30 frames a second add up in floats to just under 30: the label rounds to 30.00, the colour is the under-30 red.
			Assert.Equal(Color.red, p.Get<HUDFPS>("HUDFPS").style.normal.textColor);
			p.Do("wait 1.2");
			Assert.True(up == null);
			Assert.False(money == null);
			p.Do("wait 0.5");
			Assert.True(money == null);

			// The earning page hides CtrAddFunction; a touch drops coins and sounds that remove themselves.
			p.Do("send TouchManager main_ui 1", "touch EarningBG");
			Assert.False(p.Find("CtrAddFunction").activeSelf);
			// The coin and its sound exist straight after the touch and are gone 1.6 s later.
			GameObject coin = p.Find("Coin(Clone)"), sound = p.Find("Sound_coin");
			Assert.NotNull(coin);
			Assert.NotNull(sound);
			p.Do("wait 1.6");
			Assert.True(coin == null && sound == null);
			p.Do("send TouchManager earning_out");
			Assert.True(p.Find("CtrAddFunction").activeSelf);

			// The camera zooms out to 0.7 over a second, then in to 1.4.
			tk2dCamera cam = p.Get<tk2dCamera>("Main Camera");
			// Half a second into the zoom-out the factor must lie between 0.8 and 0.9, on the way
			// to 0.7.
			p.Do("send CamZoom OnGonGetSpicyFruitEvent", "wait 0.5");
			Assert.InRange(cam.ZoomFactor, 0.8f, 0.9f);
			p.Do("wait 0.6");
			Assert.Equal(0.7f, cam.ZoomFactor, 3);
			p.Do("send CamZoom OnShowZoomInEvent", "wait 1.1");
			Assert.Equal(1.4f, cam.ZoomFactor, 3);
			Assert.Empty(Host.Errors);
		}
	}
}
