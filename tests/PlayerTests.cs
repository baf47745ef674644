using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>LifeScene as the player builds it, driven through the player's own commands.</summary>
public class PlayerTests
{
	/// <summary>Jobs 7 and 13: earning taps raise Money; a touched member opens her dress-up UI with her profile.</summary>
	[Fact]
	public void EarningTapsRaiseMoneyAndATouchedMemberOpensHerDressUp()
	{
		using (Play p = Play.Life(Play.PrefsFile("int\tGIRL_NUMBER\t1", "int\tGIRL_FRONT\t1")))
		{
			long earn = GameVar.PVC01_LEVEL * GameVar.get_swing_money_pvc01;
			long before = GameVar.Money;
			p.Do("send TouchManager main_ui 1", "touch EarningBG", "touch EarningBG");
			Assert.Equal(before + 2 * earn, GameVar.Money);
			Assert.Equal(GameVar.Money.ToString("n0"), p.Get<tk2dTextMesh>("money_txt").text);
			Assert.Equal("+" + earn, p.Get<Text>("EarnText").text);

			// On the earning page a touch on a member is one more earning tap; once out, it opens her dress-up.
			p.Do("touch Rana_front");
			Assert.Equal(before + 3 * earn, GameVar.Money);
			Assert.False(p.Find("CustimUI").activeSelf);
			p.Do("send TouchManager earning_out", "touch Rana_front", "wait 1");
			Assert.True(p.Find("CustimUI").activeSelf);
			Assert.True(p.Find("CustimUI/TotalScroll/HairRect").activeSelf);
			Assert.True(p.Find("Profile_Front").activeSelf);
			Assert.Equal("짜증지수 0%", p.Get<Text>("Profile_Front/txt").text);
			Assert.Equal("Rana_front", GameVar.t_SelectedGirl.name);

			p.Do("wait 30");
			Assert.Empty(Host.Errors);
		}
	}
}
