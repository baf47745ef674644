/*
 * Checks LifeScene's member features: outfits restored from prefs, the timed allowance request and
 * the annoyance its refusal adds, a member being sent away and called back by phone, and the
 * one-time smile and dance announcements. Sessions that must survive a restart share one prefs
 * file, and a second Play.Life opens on it after the first session is disposed. Request
 * fast-forwards time until GivePop opens and Give reads its text; give_yes and give_no answer
 * whichever request is open, allowance or call-back.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>The last outfit restored at start, allowance requests, the phone call-back, smile and dance.</summary>
public class MembersTests
{
	static string Give(Play p) { return p.Get<Text>("GivePop/txt").text; }

	/// <summary>Lets time pass, fast-forwarded (one second a frame), until GiveStart opens GivePop (a roll every 60 s).</summary>
	static string Request(Play p)
	{
		// Time runs 30 times faster until the popup opens or 200 waits pass; normal speed is
		// restored before the assert so that a failure does not leave the scale raised.
		Time.timeScale = 30f;
		for (int n = 0; n < 200 && !p.Find("GivePop").activeSelf; n++) p.Do("wait 0.2");
		Time.timeScale = 1f;
		Assert.True(p.Find("GivePop").activeSelf);
		return Give(p);
	}

	[Fact]
	public void LastOutfitsComeBackAfterARestart()
	{
		string prefs = Play.PrefsFile("string\tMoney\t1000000000000", "int\tGIRL_NUMBER\t2", "int\tGIRL_FRONT\t1", "int\tGIRL_LEFT01\t1");
		using (Play p = Play.Life(prefs))
		{
			// Dresses the front member in a top and a bottom and left01 in a bikini, then waits 11
			// s before the session is disposed.
			p.Do("touch Rana_front", "send TouchManager custom_ui 2", "send TopRect top10_btn 1", "send SelectPop yes",
				"send TouchManager custom_ui 3", "send BottomRect top02_btn 1", "send SelectPop yes", "send TouchManager x_custom",
				"touch Rana_left01", "send TouchManager custom_ui 6", "send BikiniRect top01_btn 2", "send SelectPop yes", "send TouchManager x_custom", "wait 11");
		}
		using (Play p = Play.Life(prefs))
		{
			// Worn joins a slot's sprite names with commas; wearing clothes turns the bikini off,
			// and wearing the bikini turns the top and bottom off.
			Assert.Equal("5 clothes_10_1,12 clothesArm_10_1", p.Worn("front", "top"));
			Assert.Equal("6_clothes_bottom_2_1", p.Worn("front", "bottom"));
			Assert.Equal("off", p.Worn("front", "bikini"));
			Assert.Equal("7 underwear 1_2", p.Worn("left01", "bikini"));
			Assert.Equal("off", p.Worn("left01", "top"));
			Assert.Equal("off", p.Worn("left01", "bottom"));
			Assert.Empty(Host.Errors);
		}
	}

	/// <summary>Each member keeps a top/bottom and a bikini name; LAST_CLOTH_OR_BIKINI picks which shows. Empty names leave the scene's own.</summary>
	[Fact]
	public void GirlManagerShowsClothesOrTheBikiniByTheFlagAndLeavesEmptySlots()
	{
		string[] girls = { "FRONT", "LEFT01", "RIGHT01", "LEFT02", "RIGHT02" };
		List<string> lines = new List<string>();
		for (int i = 0; i < 5; i++)
		{
			string g = "GIRL_" + girls[i], w = "string\t" + g + "_LAST_WEAR_";
			// Even-indexed members get the cloth flag 1 and odd ones 0, so FRONT, RIGHT01 and
			// RIGHT02 show clothes while LEFT01 and LEFT02 show their bikinis; FRONT's arm name is
			// Non.
			lines.AddRange(new[] { "int\t" + g + "\t1", "int\t" + g + "_LAST_CLOTH_OR_BIKINI\t" + (1 - i % 2),
				w + "TOP_NAME\tT" + i, w + "TOP_ARM_NAME\t" + (i == 0 ? "Non" : "A" + i), w + "BOTTOM_NAME\tB" + i, w + "BIKINI_NAME\tK" + i });
			// RIGHT02 gets no hair, socks, shoes or face names, so its slots keep the scene's
			// defaults: Non,Non, off, off and Non.
			if (i < 4) lines.AddRange(new[] { w + "HAIR_NAME\tH" + i, w + "HAIR_ARM_NAME\tR" + i, w + "SOCKS_NAME\tS" + i, w + "SHOES_NAME\tO" + i, w + "FACE_NAME\tF" + i });
		}
		using (Play p = Play.Life(Play.PrefsFile(lines.ToArray())))
		{
			for (int i = 0; i < 5; i++)
			{
				string g = girls[i].ToLower();
				bool cloth = i % 2 == 0, set = i < 4;
				Assert.Equal(cloth ? "T" + i + "," + (i == 0 ? "Non" : "A" + i) : "off", p.Worn(g, "top"));
				Assert.Equal(cloth ? "B" + i : "off", p.Worn(g, "bottom"));
				Assert.Equal(cloth ? "off" : "K" + i, p.Worn(g, "bikini"));
				Assert.Equal(set ? "H" + i + ",R" + i : "Non,Non", p.Worn(g, "hair"));
				Assert.Equal(set ? "S" + i + "|O" + i + "|F" + i : "off|off|Non", p.Worn(g, "socks") + "|" + p.Worn(g, "shoes") + "|" + p.Worn(g, "face"));
			}
			Assert.Empty(Host.Errors);
		}
	}

	[Fact]
	public void AllowanceRequestIsPaidThenRefusedWithAnnoyance()
	{
		using (Play p = Play.Life(Play.PrefsFile("string\tMoney\t5000000", "int\tGIRL_NUMBER\t1", "int\tGIRL_FRONT\t1")))
		{
			// With no line past the first open, the request asks for the 300000 that give_yes then
			// charges.
			Assert.Equal("사장님! 김다솜인데여..용돈이 다 떨어져서 그러는데.. 용돈좀 주시면 안되여?\n30만원만여..", Request(p));
			long before = GameVar.Money;
			p.Do("send TouchManager give_yes");
			Assert.Equal(before - 300000, GameVar.Money);
			Assert.False(p.Find("GivePop").activeSelf);
			Assert.False(GameVar.GIVEPOP);

			// A second request is refused: the front member's annoyance rises from 0 to 26, and
			// her profile shows it.
			Request(p);
			p.Do("send TouchManager give_no");
			Assert.Equal(26, GameVar.GIRL_FRONT_JISU);
			Assert.Equal("김다솜의 짜증지수가 높아졌습니다.", p.Alert());
			p.Do("wait 3", "touch Rana_front");
			Assert.Equal("짜증지수 26%", p.Get<Text>("Profile_Front/txt").text);
			Assert.Empty(Host.Errors);
		}
	}

	/// <summary>The price follows the unlocked tiers; no money keeps the request open; the refusal that reaches 100 sends her away.</summary>
	[Fact]
	public void AnnoyanceReaching100SendsHerAwayAndThePriceFollowsTheTier()
	{
		using (Play p = Play.Life(Play.PrefsFile("string\tMoney\t1000", "int\tGIRL_NUMBER\t1", "int\tGIRL_FRONT\t1", "int\tGIRL_FRONT_JISU\t78", "int\tTONGRO_02\t1")))
		{
			Assert.EndsWith("500만원만여..", Request(p));
			long before = GameVar.Money;
			p.Do("send TouchManager give_yes");
			Assert.Equal("줄돈이 부족합니다.", p.Alert());
			Assert.Equal(before, GameVar.Money);
			Assert.True(p.Find("GivePop").activeSelf);

			// One refusal from 78 reaches 100, so she is sent away: annoyance resets to 0,
			// GIRL_FRONT is cleared and her phone replaces her sprite.
			p.Do("send TouchManager give_no");
			Assert.Equal("김다솜이 짜증지수가 폭발해서, 못버티고 무단 결근했습니다.", p.Alert());
			Assert.Equal(0, GameVar.GIRL_FRONT_JISU);
			Assert.False(GameVar.GIRL_FRONT);
			Assert.False(p.Find("Rana_front").activeSelf);
			Assert.True(p.Find("front_phone").activeSelf);
			Assert.Empty(Host.Errors);
		}
	}

	[Fact]
	public void PhoneCallBringsHerBackForTenTimesTheAllowance()
	{
		using (Play p = Play.Life(Play.PrefsFile("string\tMoney\t5000000", "int\tGIRL_NUMBER\t1", "int\tGIRL_FRONT\t0")))
		{
			Assert.True(p.Find("front_phone").activeSelf);
			// A second ring 1 s into the first is refused with an alert and no popup; the
			// call-back popup opens within 4 s more.
			p.Do("send TouchManager ring front", "wait 1", "send TouchManager ring front", "wait 0.1");
			Assert.Equal("이미 전화중입니다.", p.Alert());
			Assert.False(p.Find("GivePop").activeSelf);
			p.Do("wait 4");
			Assert.StartsWith("다시 부르실려구여?", Give(p));
			// The call-back asks ten times the base allowance, 3000000, which is paid in full,
			// after which she is present again.
			Assert.EndsWith(" 300만원만 주세요.", Give(p));
			long before = GameVar.Money;
			p.Do("send TouchManager give_yes");
			Assert.Equal(before - 3000000, GameVar.Money);
			Assert.True(GameVar.GIRL_FRONT);
			Assert.True(p.Find("Rana_front").activeSelf);
			Assert.False(p.Find("front_phone").activeSelf);
			Assert.False(p.Find("GivePop").activeSelf);
			Assert.Empty(Host.Errors);
		}
	}

	/// <summary>No call from the earning page; the price is ten times the tier's; without money she waits; a refusal leaves her away and the next refusal is an allowance one again.</summary>
	[Fact]
	public void CallBackIsPricedByTierAndCanBeRefused()
	{
		using (Play p = Play.Life(Play.PrefsFile("string\tMoney\t1000", "int\tGIRL_NUMBER\t2", "int\tGIRL_LEFT01\t1", "int\tTONGRO_02\t1", "int\tTONGRO_03\t1")))
		{
			// On the earning page, a ring brings no popup even after 5 s.
			p.Do("send TouchManager main_ui 1", "send TouchManager ring front", "wait 5");
			Assert.False(p.Find("GivePop").activeSelf);
			p.Do("send TouchManager earning_out", "send TouchManager ring front", "wait 5");
			Assert.EndsWith(" 5억원만 주세요.", Give(p));
			p.Do("send TouchManager give_yes");
			Assert.Equal("줄돈이 부족합니다.", p.Alert());
			Assert.True(p.Find("GivePop").activeSelf);
			// Refusing the call-back keeps her away with the phone shown, and it does not count as
			// an allowance refusal.
			p.Do("send TouchManager give_no");
			Assert.Equal("주지마세요! 나도 안가요~ 쳇!", p.Alert());
			Assert.False(GameVar.GIRL_FRONT);
			Assert.True(p.Find("front_phone").activeSelf);

			// The next request comes from left01, the member still present, and refusing it raises
			// her annoyance to 26.
			Assert.Contains("유보미", Request(p));
			p.Do("send TouchManager give_no");
			Assert.Equal(26, GameVar.GIRL_LEFT01_JISU);
			Assert.Empty(Host.Errors);
		}
	}

	[Fact]
	public void SmileAndDanceAreAnnouncedOnceAndSetTheControllers()
	{
		// One prefs file serves three sessions, so each announcement's once-only state carries
		// across restarts.
		string prefs = Play.PrefsFile("int\tGIRL_NUMBER\t1", "int\tGIRL_FRONT\t1", "int\tSMAILE\t1");
		string[] girls = { "Rana_front", "Rana_left01", "Rana_right01", "Rana_left02", "Rana_right02" };
		using (Play p = Play.Life(prefs))
		{
			Assert.Equal("이제 멤버들이 잘 웃습니다.", p.Alert());
			// Every member's animator gets the smile controller, whether she is present or not.
			foreach (string g in girls) Assert.Equal("Rana_smile", p.Get<Animator>(g).runtimeAnimatorController.name);
		}
		using (Play p = Play.Life(prefs))
		{
			Assert.False(p.Find("MomentMessagePop").activeSelf);
			// DANCE is set directly and the wait runs before disposal; the third session then
			// announces dance and swaps every controller.
			GameVar.DANCE = true;
			p.Do("wait 11");
		}
		using (Play p = Play.Life(prefs))
		{
			Assert.Equal("이제 멤버들이 춤을 춥니다.", p.Alert());
			foreach (string g in girls) Assert.Equal("Rana_dance", p.Get<Animator>(g).runtimeAnimatorController.name);
			Assert.Empty(Host.Errors);
		}
	}
}
