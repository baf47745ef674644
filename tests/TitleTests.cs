using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>The title, the saved game, saving, exit, the offline reward and the intro story.</summary>
public class TitleTests
{
	/// <summary>A PlayerPrefs file whose story has been seen, with the given entries.</summary>
	public static string Prefs(params string[] lines) { return Play.PrefsFile(lines.Concat(new[] { "int\tfirst_game\t1" }).ToArray()); }

	/// <summary>The end_time entry GameManager.Exit writes, that long ago.</summary>
	static string Away(TimeSpan ago) { return "string\tend_time\t" + (DateTime.Now - ago).ToString("MM/dd/yyyy h:mm:ss tt", CultureInfo.InvariantCulture); }

	[Fact]
	public void TitlePulsesItsPromptAndTouchLoadsTheSaveIntoLifeScene()
	{
		using (Play p = new Play(Prefs("string\tMoney\t777", "int\tPVC01_LEVEL\t9")))
		{
			tk2dTextMesh prompt = p.Get<tk2dTextMesh>("Prompt");
			p.Do("wait 0.5");
			float fading = prompt.color.a;
			p.Do("wait 1");
			Assert.InRange(fading, 0.4f, 0.6f);
			Assert.InRange(prompt.color.a, 0.4f, 0.6f);
			p.Do("wait 0.3");
			Assert.True(prompt.color.a > 0.6f);
			p.Do("send CtrLogo touch");
			Assert.Equal(5, EncryptedPlayerPrefs.keys.Length);
			Assert.Equal(777, GameVar.Money);
			Assert.Equal(9, GameVar.PVC01_LEVEL);
			p.Do("wait 2");
			Assert.Equal("LifeScene", Host.CurrentScene);
			Assert.Equal("777", p.Get<tk2dTextMesh>("money_txt").text);
			Assert.Empty(Host.Errors);
		}
	}

	/// <summary>GameVar's fields Save does not write (constants, tables and the running state of a session).</summary>
	static readonly string[] Unsaved = { "debug", "t_SelectedGirl", "ING_PRE", "SANGIN_ACTIVITY", "SANGIN_COUNTER", "BOMUL_NAME", "OnSelectiong",
		"GIVEPOP", "NOTICEPOP", "price01", "BOMUL_SELL" };

	static bool Saved(FieldInfo f)
	{
		return !Unsaved.Contains(f.Name) && !f.Name.StartsWith("get_swing_money") && !f.Name.StartsWith("price_") && !f.Name.EndsWith("_WANT_LEVEL");
	}

	/// <summary>A value of the field's type unlike its first one.</summary>
	static object Other(FieldInfo f, int n)
	{
		object v = f.GetValue(null);
		if (v is bool) return !(bool)v;
		if (v is int) return (int)v + 7 + n;
		if (v is long) return 5000000000000L;
		if (v is string) return "s" + n;
		Array a = (Array)((Array)v).Clone();
		int i = 0;
		if (a.Rank == 2) for (int r = 0; r < a.GetLength(0); r++) for (int c = 0; c < a.GetLength(1); c++) a.SetValue(++i % 4 + 1, r, c);
		else for (int k = 0; k < a.Length; k++) a.SetValue(a is string[] ? (object)("b" + k) : ++i % 4 + 1, k);
		return a;
	}

	[Fact]
	public void EverySavedFieldComesBackInANewRun()
	{
		List<FieldInfo> fields = typeof(GameVar).GetFields(BindingFlags.Public | BindingFlags.Static).Where(Saved).ToList();
		Dictionary<string, object> values = new Dictionary<string, object>();
		string prefs;
		using (Play p = Play.Life(Prefs()))
		{
			for (int n = 0; n < fields.Count; n++)
			{
				values[fields[n].Name] = Other(fields[n], n);
				fields[n].SetValue(null, values[fields[n].Name]);
			}
			p.Do("send SaveRoutine SaveCall");
			prefs = p.Prefs;
		}
		using (Play p = new Play(prefs))
		{
			Assert.NotEqual(values["Money"], GameVar.Money);
			p.Do("send CtrLogo touch");
			foreach (FieldInfo f in fields) Assert.True(Equal(values[f.Name], f.GetValue(null)), f.Name);
			// Money is kept as text, past int's range; GROUP_NAME in plain PlayerPrefs.
			Assert.Equal("5000000000000", EncryptedPlayerPrefs.GetString("Money"));
			Assert.Equal(values["GROUP_NAME"], PlayerPrefs.GetString("GROUP_NAME"));
		}
	}

	static bool Equal(object a, object b)
	{
		if (a is Array) return ((Array)a).Cast<object>().SequenceEqual(((Array)b).Cast<object>());
		return a.Equals(b);
	}

	[Fact]
	public void AutoSaveEveryTenSecondsAndSaveCallAtOnce()
	{
		using (Play p = Play.Life(Prefs("string\tMoney\t5000000")))
		{
			p.Do("wait 7");
			Assert.Equal(5000000 + 2 * 70, GameVar.Money);
			Assert.Equal("5000000", PlayerPrefs.GetString("Money"));
			string said = p.Do("wait 2");
			Assert.Equal("5000140", PlayerPrefs.GetString("Money"));
			Assert.Contains("queryPoint", said);
			p.Do("send TouchManager main_ui 1", "touch EarningBG", "send SaveRoutine SaveCall");
			Assert.Equal("5000210", PlayerPrefs.GetString("Money"));
		}
	}

	[Fact]
	public void BackKeyOpensExitWhoseButtonsCloseLinkAndQuitWithASave()
	{
		using (Play p = Play.Life(Prefs("string\tMoney\t5000000")))
		{
			p.Do("key escape");
			Assert.True(p.Find("ExitPop").activeSelf && p.Find("Popups/Back").activeSelf);
			string links = p.Do("send ExitPop link01", "send ExitPop link02", "send ExitPop link03", "send ExitPop link04", "send ExitPop link05", "send ExitPop link0101");
			Assert.Equal(new[] { "developer?id=ExampleStudio", "details?id=com.example.game02", "details?id=com.example.game03", "details?id=com.example.game04",
				"details?id=com.example.game05", "details?id=com.example.game05" }, links.Split('\n').Where(l => l.StartsWith("OpenURL")).Select(l => l.Substring(l.LastIndexOf('/') + 1)));
			p.Do("send ExitPop no");
			Assert.False(p.Find("ExitPop").activeSelf || p.Find("Popups/Back").activeSelf);

			p.Do("send GameManager Pause");
			Assert.Equal(0f, Time.timeScale);
			p.Do("send GameManager UnPause");
			Assert.Equal(1f, Time.timeScale);
			// The app sent to the background and back: GameManager and TouchManager each end, then start, the Igaworks session.
			Assert.Equal(new[] { "endSession", "endSession", "startSession", "startSession" },
				p.Do("pause", "resume").Split('\n').Where(l => l.StartsWith("[Igaworks] ")).Select(l => l.Substring(11)));
			// The scenes of the template these buttons came from are not in this game: Unity logs each and stays. Each ends a pause first.
			foreach (string go in new[] { "LobbyGo", "Replay", "MainGo" })
			{
				p.Do("send GameManager Pause", "send GameManager " + go);
				Assert.True(Time.timeScale == 1f, go);
			}
			Assert.Equal(new[] { "mainlobby", "AdventurePlayScene", "IntroScene" }, Host.Errors.Select(e => e.Split('\'')[1]));
			Assert.Equal("LifeScene", Host.CurrentScene);
			Host.Errors.Clear();

			p.Do("send TouchManager main_ui 1", "touch EarningBG", "key escape", "send GameManager Exit", "wait 0.1");
			Assert.True(Host.QuitRequested);
			Assert.Equal("5000070", PlayerPrefs.GetString("Money"));
			Assert.InRange((DateTime.Now - DateTime.Parse(PlayerPrefs.GetString("end_time"))).TotalSeconds, -1, 60);
			Assert.Empty(Host.Errors);
		}
	}

	[Fact]
	public void BackKeyIsRefusedWhileAMemberAsksForMoney()
	{
		// The member who left is called back by her phone; she asks for money 4.5 s later.
		using (Play p = Play.Life(Prefs("string\tMoney\t5000000", "int\tGIRL_NUMBER\t1")))
		{
			p.Do("send TouchManager ring front", "wait 4.6");
			Assert.True(p.Find("GivePop").activeSelf);
			p.Do("key escape");
			Assert.StartsWith("멤버의 요구를 들어주고, 종료하세요.", p.Alert());
			Assert.False(p.Find("ExitPop").activeSelf);
			p.Do("send TouchManager give_yes", "wait 2.5", "key escape");
			Assert.False(p.Find("GivePop").activeSelf);
			Assert.True(p.Find("ExitPop").activeSelf);
		}
	}

	/// <summary>Starts a run whose last exit was that long ago, on a device with or without automatic time; the reward is paid a quarter second into LifeScene.</summary>
	static Play Back(TimeSpan? ago, bool autoTime = true)
	{
		Play p = new Play(ago == null ? Prefs("string\tMoney\t7000000") : Prefs("string\tMoney\t7000000", Away(ago.Value)));
		AndroidManager.Instance.NetWorkAutoTime = autoTime;
		p.Do("send CtrLogo touch", "wait 2");
		return p;
	}

	[Fact]
	public void SixHoursAwayPaysAThreeHundredthOnce()
	{
		using (Play p = Back(TimeSpan.FromHours(6)))
		{
			Assert.Equal(7000000 + 23333, GameVar.Money);
			Assert.Equal("비접속 보상 23,333원", p.Alert());
			Assert.InRange((DateTime.Now - DateTime.Parse(PlayerPrefs.GetString("end_time"))).TotalSeconds, -1, 60);
			Assert.Empty(Host.Errors);
		}
	}

	[Fact]
	public void OfflineRewardFollowsItsTiersAndSurvivesAFreshInstallAndADayWithoutAutomaticTime()
	{
		// (time away in minutes, automatic time, Money afterwards)
		var cases = new[] {
			Tuple.Create(30, true, 7000000L), Tuple.Create(65, true, 7000000L + 20000), Tuple.Create(10 * 60 + 5, true, 7000000L + 28000), Tuple.Create(25 * 60, true, 7000000L + 35000),
			Tuple.Create(30, false, 7000000L), Tuple.Create(65, false, 7000000L + 7000), Tuple.Create(25 * 60, false, 7000000L + 7000), Tuple.Create(-30, false, 7000000L) };
		foreach (var c in cases)
			using (Play p = Back(TimeSpan.FromMinutes(c.Item1), c.Item2))
			{
				Assert.True(c.Item3 == GameVar.Money, c.Item1 + " min, automatic time " + c.Item2 + ": " + GameVar.Money);
				Assert.Equal(c.Item3 == 7000000 ? null : "비접속 보상 " + (c.Item3 - 7000000).ToString("n0") + "원", p.Alert());
				Assert.Empty(Host.Errors);
			}

		// A device in a day-first locale reads the end_time as it was written.
		CultureInfo culture = CultureInfo.CurrentCulture;
		CultureInfo.CurrentCulture = new CultureInfo("de-DE");
		try
		{
			using (Play p = Back(TimeSpan.FromMinutes(65))) Assert.Equal(7000000L + 20000, GameVar.Money);
		}
		finally { CultureInfo.CurrentCulture = culture; }

		// A fresh install has no end_time: nothing is paid, nothing thrown, and end_time is written for the next start.
		using (Play p = Back(null))
		{
			Assert.Equal(7000000, GameVar.Money);
			Assert.Empty(Host.Errors);
			Assert.True(PlayerPrefs.HasKey("end_time"));
		}
	}

	[Fact]
	public void FirstLaunchTellsTheStoryOnceThenNamesTheGroup()
	{
		string prefs = Play.PrefsFile("string\tMoney\t5000000");
		// Quitting before the group is named tells the story again on the next launch.
		using (Play p = Play.Life(prefs)) p.Do("send StoryManager Next", "send GameManager Exit", "wait 0.1");
		using (Play p = Play.Life(prefs))
		{
			Text voice = p.Get<Text>("VoicePop/txt");
			Assert.True(p.Find("VoicePop").activeSelf && p.Find("VoicePop/Back").activeSelf);
			Assert.StartsWith("나.. 난... 걸그룹 덕후", voice.text);
			List<string> lines = new List<string>();
			for (int i = 0; i < 6; i++)
			{
				p.Do("send StoryManager Next");
				lines.Add(voice.text);
			}
			Assert.Equal(6, lines.Distinct().Count());
			Assert.Equal("일단은 내가 만들 걸그룹 이름부터 지어보자~~", voice.text);
			p.Do("send StoryManager Next");
			Assert.False(p.Find("VoicePop").activeSelf || p.Find("VoicePop/Back").activeSelf);
			Assert.True(p.Find("InputBox").activeSelf && p.Find("feel").activeSelf);
			p.Do("send aTxtInputNickname type 가나다라마바사아자차", "send StoryManager Btn_EnterNickname");
			Assert.Equal("가나다라마바사아자차", GameVar.GROUP_NAME);
			Assert.False(p.Find("InputBox").activeSelf);
			p.Do("send GameManager Exit", "wait 0.1");
		}
		using (Play p = Play.Life(prefs))
		{
			Assert.Equal("가나다라마바사아자차", GameVar.GROUP_NAME);
			p.Do("send StoryManager Next");
			Assert.False(p.Find("VoicePop").activeSelf || p.Find("InputBox").activeSelf);
		}
	}

	[Fact]
	public void AnEmptyOrElevenCharacterGroupNameIsRefused()
	{
		using (Play p = Play.Life(Play.PrefsFile()))
		{
			for (int i = 0; i < 7; i++) p.Do("send StoryManager Next");
			p.Do("send aTxtInputNickname type", "send StoryManager Btn_EnterNickname");
			Assert.Equal("그룹이름을 입력하세효.", p.Alert());
			p.Do("wait 2.5", "send aTxtInputNickname type 가나다라마바사아자차카", "send StoryManager Btn_EnterNickname");
			Assert.Equal("10글자를 넘지 말아주세효", p.Alert());
			Assert.Equal("라나스쿨", GameVar.GROUP_NAME);
			Assert.True(p.Find("InputBox").activeSelf);
		}
	}
}
