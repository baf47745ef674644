/*
 * Drives LifeScene through Play sessions and checks the earning page: per-tap income summed over
 * open lines, auto earning off the page, the two boosters, the upgrade panel's prices and limits,
 * unlocking lines through GrimPop, and the low-performance coin throttle. Each test starts a fresh
 * session from a prefs list, steers it with Play.Do commands (touches, messages sent to named
 * objects, waits), then reads GameVar statics and UI texts. GameVar fields are sometimes set
 * directly mid-session, by reflection where the field name is built from a line number.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>LifeScene's earning page: taps, auto earn, boosters, upgrades, unlocking lines, coin throttling.</summary>
public class EarningTests
{
	static Play Life(params string[] prefs) { return Play.Life(TitleTests.Prefs(prefs)); }

	/// <summary>
	/// Opens the earning page right after start, so taps on EarningBG earn; Life alone leaves the
	/// main UI up.
	/// </summary>
	static Play Earning(params string[] prefs)
	{
		Play p = Life(prefs);
		p.Do("send TouchManager main_ui 1");
		return p;
	}

	static int Coins(string name) { return Host.Roots().Count(g => g.name == name + "(Clone)"); }

	[Fact]
	public void EarningPageTapsEarnSpawnCoinsAndShowARisingAmount()
	{
		using (Play p = Earning("string\tMoney\t1000", "int\tPVC01_LEVEL\t3", "int\tGIRL_NUMBER\t1", "int\tGIRL_FRONT\t1"))
		{
			Assert.True(p.Find("EarningBG").activeSelf && p.Find("earning_btn_group").activeSelf);
			Assert.False(p.Find("main_ui_group").activeSelf);
			p.Do("touch EarningBG", "touch EarningBG");
			Assert.Equal(1000 + 2 * 210, GameVar.Money);
			Assert.Equal("1,420", p.Get<tk2dTextMesh>("money_txt").text);
			Assert.Equal(2, Coins("Coin"));
			Text earned = p.Get<Text>("EarnText");
			Assert.Equal("+210", earned.text);
			float y = earned.transform.position.y;
			// Half a second lifts the floating amount by over 100 units; after 1.7 s in all, both
			// coins are gone.
			p.Do("wait 0.5");
			Assert.True(earned.transform.position.y > y + 100);
			p.Do("wait 1.2");
			Assert.Equal(0, Coins("Coin"));
			// On the page a touch on a member is one more earning tap, not her dress-up.
			p.Do("touch Rana_front");
			Assert.Equal(1000 + 3 * 210, GameVar.Money);
			Assert.False(p.Find("CustimUI").activeSelf);
			// The touch after earning_out lands on the hidden page and earns nothing, so money
			// stays at 1000 + 3 × 210 = 1630.
			p.Do("send TouchManager earning_out", "touch EarningBG");
			Assert.False(p.Find("EarningBG").activeSelf || p.Find("EarnText").activeSelf);
			Assert.True(p.Find("main_ui_group").activeSelf);
			Assert.Equal(1630, GameVar.Money);
			Assert.Empty(Host.Errors);
		}
	}

	[Fact]
	public void ATapEarnsEveryLineUpToTheHighestOpenOneWithACoinEach()
	{
		using (Play p = Earning("string\tMoney\t0", "int\tPVC01_LEVEL\t2", "int\tPVC02_LEVEL\t3", "int\tPVC03_LEVEL\t4", "int\tPVC04_LEVEL\t5", "int\tPVC05_LEVEL\t6"))
		{
			// A line earns level × its base (70, 500, 5000, 30000, 300000); at levels 2 to 6 that
			// is 140, 1500, 20000, 150000 and 1800000.
			long[] perLine = { 2 * 70, 3 * 500, 4 * 5000, 5 * 30000, 6 * 300000 };
			for (int line = 1; line <= 5; line++)
			{
				typeof(GameVar).GetField("TONGRO_0" + line).SetValue(null, true);
				long before = GameVar.Money;
				p.Do("touch EarningBG");
				Assert.Equal(perLine.Take(line).Sum(), GameVar.Money - before);
				Assert.Equal("+" + perLine.Take(line).Sum(), p.Get<Text>("EarnText").text);
			}
			Assert.Equal(new[] { 5, 4, 3, 2, 1 }, new[] { "Coin", "Coin01", "Coin02", "Coin03", "Coin04" }.Select(Coins));

			// The highest open line decides: an open fourth line sums the third even while it is shut.
			GameVar.TONGRO_05 = false;
			GameVar.TONGRO_03 = false;
			long was = GameVar.Money;
			p.Do("touch EarningBG");
			Assert.Equal(perLine.Take(4).Sum(), GameVar.Money - was);
		}
	}

	[Fact]
	public void AutoEarnTapsEveryTwoSecondsAtLevelFortyOneWithoutCoinsOffThePage()
	{
		// The session stays off the earning page, where auto earning still pays but spawns no
		// coins.
		using (Play p = Life("string\tMoney\t0", "int\tAUTO_LEVEL\t41"))
		{
			long start = GameVar.Money;
			p.Do("wait 20");
			Assert.Equal(10 * 70, GameVar.Money - start);
			Assert.Equal(0, Coins("Coin"));
			p.Do("send TouchManager upgrade");
			Assert.Equal("자동터치속도\n1터치/2.00초", p.Get<Text>("pvc00_capa_txt").text);
		}
	}

	[Fact]
	public void BoostersMultiplyForTenSecondsHoldThePageAndRunOut()
	{
		using (Play p = Earning("string\tMoney\t0", "int\tITEM\t1", "int\tGOLD_ITEM\t1"))
		{
			Assert.Equal("X1", p.Get<TextMesh>("EarningManager/booster").text);
			// The plain booster multiplies by ten, so one level-1 tap pays 700; its count drops to
			// X0 and ItemNumText is hidden while it runs.
			p.Do("send TouchManager booster", "touch EarningBG");
			Assert.Equal(700, GameVar.Money);
			Assert.Equal("x10", p.Get<tk2dTextMesh>("StarGroup/besu").text);
			Assert.Equal("X0", p.Get<TextMesh>("EarningManager/booster").text);
			Assert.False(p.Find("ItemNumText").activeSelf);

			// The gold booster waits its turn; the page cannot be left meanwhile.
			p.Do("send TouchManager booster_gold", "wait 3");
			Assert.Equal("7", p.Get<TextMesh>("CounterText").text);
			Assert.Equal(1, GameVar.GOLD_ITEM);
			p.Do("send TouchManager earning_out");
			Assert.Equal("부스터 사용중에는 나갈수 없습니다.", p.Alert());
			Assert.True(p.Find("EarningBG").activeSelf);
			// 7.1 s more ends the 10 s booster, which hides StarGroup and the counter and clears
			// BOOSTER_TIME.
			p.Do("wait 7.1");
			Assert.False(GameVar.BOOSTER_TIME || p.Find("StarGroup").activeSelf || p.Find("CounterText").activeSelf);
			Assert.Equal("X 0", p.Get<TextMesh>("ItemNumText").text);

			long before = GameVar.Money;
			p.Do("send TouchManager booster_gold", "touch EarningBG");
			// The gold booster multiplies by 100: 70 × 100 = 7000.
			Assert.Equal(7000, GameVar.Money - before);
			Assert.Equal("x100", p.Get<tk2dTextMesh>("StarGroup/besu").text);
			Assert.Equal("X0", p.Get<TextMesh>("EarningManager/gold_booster").text);
			// After 10.1 s the gold booster ends too, and with both counts at zero a booster
			// request is refused with an alert.
			p.Do("wait 10.1", "send TouchManager booster");
			Assert.Equal("부스터가 없습니다.", p.Alert());
			Assert.False(GameVar.BOOSTER_TIME || GameVar.GOLD_BOOSTER_TIME);
			Assert.Equal("X 0", p.Get<TextMesh>("ItemNumTextG").text);
			// With no booster running, earning_out leaves the page again.
			p.Do("send TouchManager earning_out");
			Assert.False(p.Find("EarningBG").activeSelf);
		}
	}

	/// <summary>
	/// Reads line n's upgrade price label; n = 0 is the auto-touch row.
	/// </summary>
	static string Price(Play p, int line) { return p.Get<Text>("pvc0" + line + "_upgrade_txt").text; }

	[Fact]
	public void UpgradesChargeRaiseLevelsAndRefuseWithoutMoney()
	{
		using (Play p = Life("string\tMoney\t60000"))
		{
			p.Do("send TouchManager upgrade");
			Assert.True(p.Find("UpgradeScroll").activeSelf && p.Find("Popups/Back").activeSelf);
			Assert.Equal("3,000원", Price(p, 1));
			p.Do("send UpgradeScroll upgrade01", "send UpgradeScroll upgrade01");
			Assert.Equal(3, GameVar.PVC01_LEVEL);
			Assert.Equal("행사 3Lv", p.Get<Text>("pvc01_name_txt").text);
			Assert.Equal("210원/터치", p.Get<Text>("pvc01_capa_txt").text);
			Assert.Equal("9,000원", Price(p, 1));
			// Auto-touch from level 1 to 2 costs 50000, leaving 60000 − 9000 − 50000 = 1000, which
			// is too little for the next 9000 upgrade.
			p.Do("send UpgradeScroll upgrade00");
			Assert.Equal(2, GameVar.AUTO_LEVEL);
			Assert.Equal("자동터치속도\n1터치/3.95초", p.Get<Text>("pvc00_capa_txt").text);
			Assert.Equal(60000 - 3000 - 6000 - 50000, GameVar.Money);
			// A refused upgrade keeps both the level and the money.
			p.Do("send UpgradeScroll upgrade01");
			Assert.Equal("잔고 바닥!!", p.Alert());
			Assert.Equal(3, GameVar.PVC01_LEVEL);
			Assert.Equal(1000, GameVar.Money);
			p.Do("send TouchManager x_upgrade");
			Assert.False(p.Find("UpgradeScroll").activeSelf || p.Find("Popups/Back").activeSelf);
		}
	}

	[Fact]
	public void UpgradePricesJumpAtTheirTiersAutoTouchStopsAtSeventyAndShutLinesStayLocked()
	{
		using (Play p = Life("string\tMoney\t100000000000", "int\tAUTO_LEVEL\t19", "int\tPVC01_LEVEL\t29", "int\tPVC02_LEVEL\t99", "int\tTONGRO_02\t1"))
		{
			p.Do("send TouchManager upgrade");
			// Below a tier, each price is level × a rate: 19 × 50000, 29 × 3000 and 99 × 300000.
			Assert.Equal(new[] { "950,000원", "87,000원", "29,700,000원" }, new[] { Price(p, 0), Price(p, 1), Price(p, 2) });
			p.Do("send UpgradeScroll upgrade00", "send UpgradeScroll upgrade01", "send UpgradeScroll upgrade02");
			// Reaching 20, 30 and 100 moves each to a higher rate: 20 × 1000000, 30 × 30000 and
			// 100 × 500000.
			Assert.Equal(new[] { "20,000,000원", "900,000원", "50,000,000원" }, new[] { Price(p, 0), Price(p, 1), Price(p, 2) });
			Assert.Equal(100, GameVar.PVC02_LEVEL);

			long money = GameVar.Money;
			p.Do("send UpgradeScroll upgrade03", "send UpgradeScroll upgrade04", "send UpgradeScroll upgrade05");
			Assert.Equal(money, GameVar.Money);
			Assert.Null(p.Alert());
			Assert.True(p.Find("lock03").activeSelf && p.Find("lock05").activeSelf);
			Assert.False(p.Find("pvc03_upgrade_txt").activeSelf);
			Assert.Equal(1, GameVar.PVC03_LEVEL);

			// The level is set directly, then the panel is closed and reopened so the price label
			// is rebuilt: 69 × 10000000.
			GameVar.AUTO_LEVEL = 69;
			p.Do("send TouchManager x_upgrade", "send TouchManager upgrade");
			Assert.Equal("690,000,000원", Price(p, 0));
			// The first press reaches 70; the second is refused at the cap and charges nothing, so
			// only 690000000 is spent.
			p.Do("send UpgradeScroll upgrade00", "send UpgradeScroll upgrade00");
			Assert.Equal("자동터치 업그레이드 한계입니다.", p.Alert());
			Assert.Equal(70, GameVar.AUTO_LEVEL);
			Assert.Equal(money - 690000000, GameVar.Money);
		}
	}

	[Fact]
	public void UnlockingLinesChargesOpensAndRedrawsThem()
	{
		using (Play p = Life("string\tMoney\t5200000000", "int\tPVC01_LEVEL\t50", "int\tPVC02_LEVEL\t70"))
		{
			// A shut line's sprite is drawn at 0.3 alpha.
			Assert.Equal(0.3f, p.Get<tk2dSprite>("pvc02_sprite").color.a, 3);
			p.Do("send EarningManager pvc02");
			Assert.Contains("'라나스쿨' 멤버들을", p.Get<Text>("GrimPop/expl_txt").text);
			Assert.Equal("2억원을 예능 진출비로 지불하겠습니까?\n조건: 행사 50레벨이상", p.Get<Text>("GrimPop/price_txt").text);
			p.Do("send GrimPop no");
			Assert.False(p.Find("GrimPop").activeSelf || p.Find("Popups/Back").activeSelf);
			p.Do("send EarningManager pvc02", "send GrimPop yes", "send EarningManager pvc03");
			Assert.Equal("50억원을 드라마 진출비로 지불하겠습니까?\n조건: 예능 70레벨이상", p.Get<Text>("GrimPop/price_txt").text);
			p.Do("send GrimPop yes");
			Assert.True(GameVar.TONGRO_02 && GameVar.TONGRO_03);
			Assert.False(GameVar.TONGRO_04);
			Assert.Equal(5200000000 - 200000000 - 5000000000, GameVar.Money);
			// Opening a line hides its own hint objects and shows the next shut line's hand; an
			// open line's sprite goes to full alpha.
			Assert.False(p.Find("GrimPop").activeSelf || p.Find("hand02").activeSelf || p.Find("money03").activeSelf);
			Assert.True(p.Find("hand04").activeSelf);
			Assert.Equal(1f, p.Get<tk2dSprite>("pvc03_sprite").color.a);
			Assert.Equal(0.3f, p.Get<tk2dSprite>("pvc04_sprite").color.a, 3);
			// A line that is already open opens no popup.
			p.Do("send EarningManager pvc02");
			Assert.False(p.Find("GrimPop").activeSelf);
		}
	}

	[Fact]
	public void EachLineAsksForThePreviousLinesLevelBeforeMoney()
	{
		using (Play p = Life("string\tMoney\t0"))
		{
			string[] level = { "행사레벨이 50", "예능레벨이 70", "드라마레벨이 100", "CF레벨이 100" };
			int[] wanted = { 50, 70, 100, 100 };
			for (int line = 2; line <= 5; line++)
			{
				// Line n's condition is on line n − 1's level (50, 70, 100, 100); one level short
				// gives the level alert on yes, even with no money.
				typeof(GameVar).GetField("PVC0" + (line - 1) + "_LEVEL").SetValue(null, wanted[line - 2] - 1);
				p.Do("send EarningManager pvc0" + line, "send GrimPop yes");
				Assert.Equal(level[line - 2] + "이상되어야 진출 가능합니다.", p.Alert());
				typeof(GameVar).GetField("PVC0" + (line - 1) + "_LEVEL").SetValue(null, wanted[line - 2]);
				// The wait lets the alert close; GrimPop stayed open, so a second yes is checked
				// again and now fails only on money.
				p.Do("wait 2.5", "send GrimPop yes");
				Assert.Equal("ㅉㅉㅉ. 돈은 모으고 사업해라.", p.Alert());
				Assert.False((bool)typeof(GameVar).GetField("TONGRO_0" + line).GetValue(null));
				// no closes GrimPop before the next line's request.
				p.Do("send GrimPop no", "wait 2.5");
			}
		}
	}

	[Fact]
	public void LowPerformanceSpawnsOneCoinInFourTaps()
	{
		using (Play p = Earning("string\tMoney\t0"))
		{
			// The first send toggles low performance on; a second send toggles it back.
			p.Do("send TouchManager performance");
			Assert.Equal("저사양\nON", p.Get<TextMesh>("perfor_txt").text);
			// With low performance on, only every fourth tap spawns a coin, though each tap still
			// earns.
			p.Do("touch EarningBG", "touch EarningBG", "touch EarningBG");
			Assert.Equal(0, Coins("Coin"));
			p.Do("touch EarningBG");
			Assert.Equal(1, Coins("Coin"));
			Assert.Equal(4 * 70, GameVar.Money);
			// Back on high performance, the next tap spawns its coin at once.
			p.Do("send TouchManager performance", "touch EarningBG");
			Assert.Equal("고사양\nON", p.Get<TextMesh>("perfor_txt").text);
			Assert.Equal(2, Coins("Coin"));
		}
	}
}
