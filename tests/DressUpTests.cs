/*
 * Drives the dress-up panel and its seven shops through Play scripts of touches, sends and waits,
 * then checks the UI, GameVar and the worn parts of each member. Every test starts from the save
 * that Dress writes, with two members present, no earnings and a large Money, and extra
 * PlayerPrefs lines can override that save. Buy walks the SelectPop question through to a yes, and
 * Row reads an item row's state as text. A shop button topNN with item k maps to the ownership
 * array at [NN-1, k-1] and to the row topNN_item(k-1): top04 item 2 is [3, 1] and top04_item1.
 * Face is the exception, since its array has a single index. Most tests end by expecting
 * Host.Errors, which Debug.LogError and LogException fill, to be empty.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>Selecting a member (her dress-up panel) and the seven shops, with the try-on and the checks.</summary>
public class DressUpTests
{
	/// <summary>
	/// Money is saved as a string because 5000000000000 is far beyond int.MaxValue, so it could not
	/// be an int entry of the save.
	/// </summary>
	const string Rich = "string\tMoney\t5000000000000";

	/// <summary>No earning line levelled, so AutoEarn adds nothing and Money moves only by the shops.</summary>
	const string NoEarning = "int\tPVC01_LEVEL\t0";

	/// <summary>A save with the front and left01 members (Rich unless Money is given), then a touch on one of them; a frame passes before the next press, as between two taps.</summary>
	static Play Dress(string girl, params string[] prefs)
	{
		// Later entries win when the save is read, so a Money entry passed in prefs replaces Rich.
		// In the refusal test, for example, Money is left at 9999999.
		string[] save = { "int\tGIRL_NUMBER\t2", "int\tGIRL_FRONT\t1", "int\tGIRL_LEFT01\t1", NoEarning, Rich };
		string[] all = new string[save.Length + prefs.Length];
		save.CopyTo(all, 0);
		prefs.CopyTo(all, save.Length);
		Play p = Play.Life(Play.PrefsFile(all));
		p.Do("touch Rana_" + girl, "wait 0.1");
		Assert.True(p.Find("CustimUI").activeSelf, "dress-up UI open");
		return p;
	}

	/// <summary>An item row of a shop: its buy label, and "+try" while its try-on button shows.</summary>
	static string Row(Play p, string item)
	{
		// In these tests an owned row reads 내것 with no try-on, and an unowned one reads 구매+try.
		return p.Get<Text>(item + "/buy_button/txt").text + (p.Find(item + "/pre_button").activeSelf ? "+try" : "");
	}

	/// <summary>Presses an unowned item's button, checks SelectPop asks, answers yes.</summary>
	static void Buy(Play p, string shop, string button, int item)
	{
		// This also serves a purchase that is then refused for lack of money, because the question
		// and the yes come before the price is checked.
		p.Do("send " + shop + " " + button + " " + item);
		Assert.True(p.Find("SelectPop").activeSelf);
		Assert.Equal("선택한 아이템을 구매하겠습니까?", p.Get<Text>("SelectPop/txt").text);
		Assert.True(p.Find("Popups/Back").activeSelf);
		p.Do("send SelectPop yes");
		Assert.False(p.Find("SelectPop").activeSelf);
		Assert.False(p.Find("Popups/Back").activeSelf);
	}

	[Fact]
	public void TouchingAMemberOpensHerPanelAndTheCategoriesSwitchUntilItCloses()
	{
		// The annoyance value of 52 for left01 is read back from her profile text.
		using (Play p = Dress("left01", "int\tGIRL_LEFT01_JISU\t52"))
		{
			Assert.True(GameVar.OnSelectiong);
			Assert.Equal("Rana_left01", GameVar.t_SelectedGirl.name);
			Assert.Equal("짜증지수 52%", p.Get<Text>("Profile_Left01/txt").text);
			Assert.False(p.Find("Profile_Front").activeSelf);
			Assert.False(p.Find("Rana_front").activeSelf);
			Assert.False(p.Find("main_ui_group").activeSelf);
			Assert.True(p.Find("RightScrollBG").activeSelf);
			Assert.True(p.Find("HairRect").activeSelf);
			Assert.Equal("2000만", p.Get<Text>("HairRect/top04_item0/price_txt").text);

			string[] rects = { "HairRect", "TopRect", "BottomRect", "SocksRect", "ShoesRect", "BikiniRect", "FaceRect" };
			// Each category c from 1 to 7 shows exactly the rect at c-1 and hides the others; for
			// example, c = 6 leaves only BikiniRect.
			for (int c = 1; c <= 7; c++)
			{
				p.Do("send TouchManager custom_ui " + c);
				for (int r = 0; r < 7; r++) Assert.Equal(r == c - 1, p.Find(rects[r]).activeSelf);
			}
			Assert.Equal("3000억", p.Get<Text>("BikiniRect/top01_item0/price_txt").text);

			p.Do("send TouchManager x_custom");
			Assert.False(p.Find("CustimUI").activeSelf);
			Assert.False(GameVar.OnSelectiong);
			Assert.True(p.Find("main_ui_group").activeSelf);
			Assert.True(p.Find("Rana_front").activeSelf && p.Find("Rana_left01").activeSelf);
			Assert.False(p.Find("Profile_Left01").activeSelf);

			// The other member next: her own profile, the list on the left this time.
			p.Do("touch Rana_front");
			Assert.Equal("짜증지수 0%", p.Get<Text>("Profile_Front/txt").text);
			Assert.True(p.Find("LeftScrollBG").activeSelf);
			Assert.False(p.Find("Rana_left01").activeSelf);
			Assert.Empty(Host.Errors);
		}
	}

	[Fact]
	public void HairShopSellsAStyleAndWearsItWithItsBack()
	{
		using (Play p = Dress("front"))
		{
			Buy(p, "HairRect", "top04_btn", 2);
			// Style 4_2 has no back part, so the second slot stays Non. Style 11_10 below brings
			// HairBack_11_10 with it.
			Assert.Equal(5000000000000 - 20000000, GameVar.Money);
			Assert.Equal("1 hair_4_2,Non", p.Worn("front", "hair"));
			Assert.Equal("내것", Row(p, "HairRect/top04_item1"));
			Assert.Equal(1, GameVar.GIRL_FRONT_HAIR_ITEM[3, 1]);
			Assert.Equal("1 hair_4_2", GameVar.GIRL_FRONT_LAST_WEAR_HAIR_NAME);

			Buy(p, "HairRect", "top11_btn", 10);
			Assert.Equal("1 hair_11_10,14 HairBack_11_10", p.Worn("front", "hair"));
			Assert.Equal("14 HairBack_11_10", GameVar.GIRL_FRONT_LAST_WEAR_HAIR_ARM_NAME);
			Assert.Equal(1, GameVar.GIRL_FRONT_HAIR_ITEM[10, 9]);
			Assert.Empty(Host.Errors);
		}
	}

	[Fact]
	public void TopShopSellsClothesThatReplaceTheBikini()
	{
		using (Play p = Dress("left01", "int\tGIRL_LEFT01_BIKINI_ITEM_0_0\t1"))
		{
			// The owned bikini 0_0 is worn first, for free, so the top starts as off and the
			// clothes purchase has to replace the bikini.
			p.Do("send TouchManager custom_ui 6", "send BikiniRect top01_btn 1", "send TouchManager custom_ui 2");
			Assert.Equal("off", p.Worn("left01", "top"));
			Buy(p, "TopRect", "top03_btn", 4);
			Assert.Equal(5000000000000 - 1000000000, GameVar.Money);
			Assert.Equal("5 clothes_3_4,12 clothesArm_3_4", p.Worn("left01", "top"));
			// Buying clothes takes the bikini off and brings the bottom back as Non.
			Assert.Equal("off", p.Worn("left01", "bikini"));
			Assert.Equal("Non", p.Worn("left01", "bottom"));
			Assert.Equal("내것", Row(p, "TopRect/top03_item3"));
			Assert.Equal(1, GameVar.GIRL_LEFT01_TOP_ITEM[2, 3]);
			Assert.Equal("12 clothesArm_3_4", GameVar.GIRL_LEFT01_LAST_WEAR_TOP_ARM_NAME);
			Assert.True(GameVar.GIRL_LEFT01_LAST_CLOTH_OR_BIKINI);
			Assert.Empty(Host.Errors);
		}
	}

	[Fact]
	public void BottomShopSellsABottomAndPutsTheTopBackOn()
	{
		using (Play p = Dress("front", "int\tGIRL_FRONT_BIKINI_ITEM_2_0\t1"))
		{
			// The owned bikini, top03 item 1, is GIRL_FRONT_BIKINI_ITEM[2, 0]. Wearing it first
			// shows that buying a bottom puts the top back on as Non,Non.
			p.Do("send TouchManager custom_ui 6", "send BikiniRect top03_btn 1", "send TouchManager custom_ui 3");
			Buy(p, "BottomRect", "top02_btn", 1);
			Assert.Equal(5000000000000 - 30000000, GameVar.Money);
			Assert.Equal("6_clothes_bottom_2_1", p.Worn("front", "bottom"));
			Assert.Equal("Non,Non", p.Worn("front", "top"));
			Assert.Equal("off", p.Worn("front", "bikini"));
			Assert.Equal("내것", Row(p, "BottomRect/top02_item0"));
			Assert.Equal(1, GameVar.GIRL_FRONT_BOTTOM_ITEM[1, 0]);
			Assert.Equal("6_clothes_bottom_2_1", GameVar.GIRL_FRONT_LAST_WEAR_BOTTOM_NAME);
			Assert.True(GameVar.GIRL_FRONT_LAST_CLOTH_OR_BIKINI);
			Assert.Empty(Host.Errors);
		}
	}

	[Fact]
	public void SocksShopSellsSocksAndShowsTheBareSlot()
	{
		using (Play p = Dress("left01"))
		{
			p.Do("send TouchManager custom_ui 4");
			// Before any purchase, the socks slot reads off.
			Assert.Equal("off", p.Worn("left01", "socks"));
			Buy(p, "SocksRect", "top04_btn", 3);
			Assert.Equal(5000000000000 - 10000000, GameVar.Money);
			Assert.Equal("9-leg_4_3", p.Worn("left01", "socks"));
			Assert.Equal("내것", Row(p, "SocksRect/top04_item2"));
			Assert.Equal(1, GameVar.GIRL_LEFT01_SOCKS_ITEM[3, 2]);
			Assert.Equal("9-leg_4_3", GameVar.GIRL_LEFT01_LAST_WEAR_SOCKS_NAME);
			Assert.Empty(Host.Errors);
		}
	}

	[Fact]
	public void ShoesShopSellsShoesFromItsEleventhRange()
	{
		using (Play p = Dress("front"))
		{
			p.Do("send TouchManager custom_ui 5");
			Buy(p, "ShoesRect", "top11_btn", 7);
			// Shoes 11_7 cost 5000000000, the 50억 shown on their row below.
			Assert.Equal(5000000000000 - 5000000000, GameVar.Money);
			Assert.Equal("8 shoes_11_7", p.Worn("front", "shoes"));
			Assert.Equal("내것", Row(p, "ShoesRect/top11_item6"));
			Assert.Equal("50억", p.Get<Text>("ShoesRect/top11_item6/price_txt").text);
			Assert.Equal(1, GameVar.GIRL_FRONT_SHOES_ITEM[10, 6]);
			Assert.Equal("8 shoes_11_7", GameVar.GIRL_FRONT_LAST_WEAR_SHOES_NAME);
			Assert.Empty(Host.Errors);
		}
	}

	[Fact]
	public void BikiniShopSellsABikiniThatTakesOffTopAndBottom()
	{
		using (Play p = Dress("left01"))
		{
			p.Do("send TouchManager custom_ui 6");
			Buy(p, "BikiniRect", "top01_btn", 5);
			// A bikini at 300000000000 takes off both top and bottom and sets LAST_CLOTH_OR_BIKINI
			// to false, the reverse of what the clothes shops do.
			Assert.Equal(5000000000000 - 300000000000, GameVar.Money);
			Assert.Equal("7 underwear 1_5", p.Worn("left01", "bikini"));
			Assert.Equal("off", p.Worn("left01", "top"));
			Assert.Equal("off", p.Worn("left01", "bottom"));
			Assert.Equal("내것", Row(p, "BikiniRect/top01_item4"));
			Assert.Equal(1, GameVar.GIRL_LEFT01_BIKINI_ITEM[0, 4]);
			Assert.Equal("7 underwear 1_5", GameVar.GIRL_LEFT01_LAST_WEAR_BIKINI_NAME);
			Assert.False(GameVar.GIRL_LEFT01_LAST_CLOTH_OR_BIKINI);
			Assert.Empty(Host.Errors);
		}
	}

	[Fact]
	public void FaceShopSellsAFace()
	{
		using (Play p = Dress("front"))
		{
			p.Do("send TouchManager custom_ui 7");
			Assert.Equal("500억", p.Get<Text>("FaceRect/top01_item11/price_txt").text);
			Buy(p, "FaceRect", "top01_btn", 2);
			Assert.Equal(5000000000000 - 1000000000, GameVar.Money);
			Assert.Equal("4 face_2", p.Worn("front", "face"));
			Assert.Equal("내것", Row(p, "FaceRect/top01_item1"));
			// The face array has a single index, so item 2 is FACE_ITEM[1].
			Assert.Equal(1, GameVar.GIRL_FRONT_FACE_ITEM[1]);
			Assert.Equal("4 face_2", GameVar.GIRL_FRONT_LAST_WEAR_FACE_NAME);
			Assert.Empty(Host.Errors);
		}
	}

	/// <summary>Short of the price: an Alert, nothing charged, worn or marked; no closes without buying; the exact price is enough.</summary>
	[Fact]
	public void PurchaseIsRefusedWithoutTheMoneyAndNoBuysNothing()
	{
		using (Play p = Dress("front", "string\tMoney\t9999999"))
		{
			p.Do("send TouchManager custom_ui 7");
			// Money is one short here: 9999999 against the 10000000 that later buys the same face
			// and leaves 0.
			Buy(p, "FaceRect", "top01_btn", 1);
			Assert.Equal("돈이 없는데?? 너에겐 사치야..", p.Alert());
			Assert.Equal(9999999, GameVar.Money);
			Assert.Equal("구매+try", Row(p, "FaceRect/top01_item0"));
			Assert.Equal(0, GameVar.GIRL_FRONT_FACE_ITEM[0]);
			Assert.Equal("Non", p.Worn("front", "face"));

			// GameVar is static, so setting Money here changes what the shop sees without a new
			// save.
			GameVar.Money = 10000000;
			p.Do("wait 2.5", "send FaceRect top01_btn 1", "send SelectPop no");
			Assert.False(p.Find("SelectPop").activeSelf);
			Assert.Equal(10000000, GameVar.Money);
			Assert.Equal("구매+try", Row(p, "FaceRect/top01_item0"));

			Buy(p, "FaceRect", "top01_btn", 1);
			Assert.Equal(0, GameVar.Money);
			Assert.Equal(1, GameVar.GIRL_FRONT_FACE_ITEM[0]);
		}
	}

	/// <summary>Owned items are marked for their member only and are worn at once without a charge.</summary>
	[Fact]
	public void OwnershipIsPerMemberAndAnOwnedItemIsWornFree()
	{
		// With Money at 0 no real purchase can succeed, so wearing an item without a charge proves
		// ownership. Front owns top 2_3 (top03 item 4), and left01 owns shoes 0_0 (top01 item 1).
		using (Play p = Dress("front", "string\tMoney\t0", "int\tGIRL_FRONT_TOP_ITEM_2_3\t1", "int\tGIRL_LEFT01_SHOES_ITEM_0_0\t1"))
		{
			p.Do("send TouchManager custom_ui 2");
			Assert.Equal("내것", Row(p, "TopRect/top03_item3"));
			Assert.Equal("구매+try", Row(p, "TopRect/top03_item2"));
			// An owned item skips SelectPop and is worn at once.
			p.Do("send TopRect top03_btn 4");
			Assert.False(p.Find("SelectPop").activeSelf);
			Assert.Equal("5 clothes_3_4,12 clothesArm_3_4", p.Worn("front", "top"));
			Assert.Equal("5 clothes_3_4", GameVar.GIRL_FRONT_LAST_WEAR_TOP_NAME);
			Assert.Equal(0, GameVar.Money);

			// left01 sees the rows reset to her own: the front's top is not hers, her shoes are.
			p.Do("send TouchManager x_custom", "touch Rana_left01", "wait 0.1", "send TouchManager custom_ui 2");
			Assert.Equal("구매+try", Row(p, "TopRect/top03_item3"));
			// Left01 does not own the front's top, so she is asked to buy it.
			p.Do("send TopRect top03_btn 4");
			Assert.True(p.Find("SelectPop").activeSelf);
			p.Do("send SelectPop no", "send TouchManager custom_ui 5");
			Assert.Equal("내것", Row(p, "ShoesRect/top01_item0"));
			p.Do("send ShoesRect top01_btn 1");
			Assert.Equal("8 shoes_1_1", p.Worn("left01", "shoes"));
			Assert.Equal(0, GameVar.Money);
			Assert.Empty(Host.Errors);
		}
	}

	/// <summary>The try-on lasts 3 s: a worn part gets its textures back, a bare part hides again, a bikini gives way to the clothes; meanwhile every press is refused.</summary>
	[Fact]
	public void TryOnRevertsAfterThreeSecondsAndBlocksThePanelMeanwhile()
	{
		using (Play p = Dress("front"))
		{
			// A pre_ button tries on an item that is not owned, and the hair shows its back part
			// too.
			p.Do("send HairRect pre_top02_btn 3");
			Assert.Equal("1 hair_2_3,14 HairBack_2_3", p.Worn("front", "hair"));
			// While the try-on runs, a buy press, a category switch and the close button are each
			// refused with an Alert, and the panel stays as it was.
			p.Do("send HairRect top02_btn 3");
			Assert.Equal("입어보는 중입니다.", p.Alert());
			Assert.False(p.Find("SelectPop").activeSelf);
			p.Do("send TouchManager custom_ui 3");
			Assert.Equal("입어보기 중입니다.", p.Alert());
			Assert.True(p.Find("HairRect").activeSelf);
			p.Do("send TouchManager x_custom");
			Assert.True(p.Find("CustimUI").activeSelf);
			// After 3 s the hair goes back to Non,Non, ING_PRE clears, and the last-worn name
			// stays empty because nothing was ever bought.
			p.Do("wait 3");
			Assert.False(GameVar.ING_PRE);
			Assert.Equal("Non,Non", p.Worn("front", "hair"));
			Assert.Equal("구매+try", Row(p, "HairRect/top02_item2"));
			Assert.Equal("", GameVar.GIRL_FRONT_LAST_WEAR_HAIR_NAME);

			p.Do("send TouchManager custom_ui 4", "send SocksRect pre_top03_btn 3");
			Assert.Equal("9-leg_3_3", p.Worn("front", "socks"));
			// Once the try-on ends, a bare socks slot is hidden again.
			p.Do("wait 3.1");
			Assert.Equal("off", p.Worn("front", "socks"));

			p.Do("send TouchManager custom_ui 6", "send BikiniRect pre_top02_btn 1");
			Assert.Equal("7 underwear 2_1", p.Worn("front", "bikini"));
			Assert.Equal("off", p.Worn("front", "top"));
			// The tried bikini gives way to the clothes: the top shows Non,Non and the bottom
			// shows Non, rather than off.
			p.Do("wait 3.1");
			Assert.Equal("off", p.Worn("front", "bikini"));
			Assert.Equal("Non,Non", p.Worn("front", "top"));
			Assert.Equal("Non", p.Worn("front", "bottom"));
			Assert.Equal(5000000000000, GameVar.Money);
			Assert.Empty(Host.Errors);
		}
	}

	/// <summary>yes and no go to the shop that last opened SelectPop.</summary>
	[Fact]
	public void SelectPopAnswersTheShopThatAsked()
	{
		using (Play p = Dress("front"))
		{
			// Hair item 2 is asked for and answered with no before the shoes shop asks. The later
			// yes must buy only the shoes: 30000000 is charged and hair [3, 1] stays 0.
			p.Do("send HairRect top04_btn 2", "send SelectPop no", "send TouchManager custom_ui 5");
			Buy(p, "ShoesRect", "top04_btn", 2);
			Assert.Equal(5000000000000 - 30000000, GameVar.Money);
			Assert.Equal(1, GameVar.GIRL_FRONT_SHOES_ITEM[3, 1]);
			Assert.Equal(0, GameVar.GIRL_FRONT_HAIR_ITEM[3, 1]);
			Assert.Equal("Non,Non", p.Worn("front", "hair"));
			Assert.Empty(Host.Errors);
		}
	}

	/// <summary>A member who walks out while her panel is open (the allowance refused up to annoyance 100) can't be dressed: the shops answer with an Alert.</summary>
	[Fact]
	public void ShopsRefuseAMemberWhoWalkedOut()
	{
		// Only front is present, since GIRL_LEFT01 is 0, and her annoyance starts at 78.
		using (Play p = Dress("front", "int\tGIRL_FRONT_JISU\t78", "int\tGIRL_LEFT01\t0"))
		{
			p.Do("send TouchManager custom_ui 2");
			// This waits in 5 s steps, at most 200 of them (1000 s), for GivePop to ask for the
			// allowance; give_no then refuses it.
			for (int n = 0; n < 200 && !p.Find("GivePop").activeSelf; n++) p.Do("wait 5");
			p.Do("send TouchManager give_no");
			Assert.False(GameVar.GIRL_FRONT);
			Assert.False(p.Find("Rana_front").activeSelf);
			Assert.Equal("짜증지수 0%", p.Get<Text>("Profile_Front/txt").text);

			string[] presses = { "TopRect top01_btn 1", "TopRect pre_top01_btn 1", "HairRect top01_btn 1", "SocksRect pre_top01_btn 1",
				"ShoesRect top01_btn 1", "BikiniRect top01_btn 1", "FaceRect pre_top01_btn 1" };
			// An empty entry sends no category switch, so the first two presses go to TopRect,
			// which is already shown since custom_ui 2 above.
			string[] rects = { "", "", "1", "4", "5", "6", "7" };
			for (int k = 0; k < presses.Length; k++)
			{
				p.Do("wait 2.5");
				if (rects[k] != "") p.Do("send TouchManager custom_ui " + rects[k]);
				p.Do("send " + presses[k]);
				// Buy buttons and try-on buttons alike get this Alert, with no SelectPop and no
				// try-on started.
				Assert.Equal("무단결근 중입니다.", p.Alert());
				Assert.False(p.Find("SelectPop").activeSelf);
				Assert.False(GameVar.ING_PRE);
			}
			// None of the seven presses charged anything.
			Assert.Equal(5000000000000, GameVar.Money);
			Assert.Empty(Host.Errors);
		}
	}
}
