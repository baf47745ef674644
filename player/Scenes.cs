using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The game's scenes, each built from the game's own classes, as the scene files of the
/// Unity project would hold them. The art is missing: sprites and textures are blank placeholders.
/// </summary>
public static partial class Scenes
{
	public const string Title = "TitleScene";

	public static void Register()
	{
		Host.RegisterScene(Title, TitleScene);
		Host.RegisterScene("LifeScene", LifeScene);
		Host.RegisterScene("StreetScene", StreetScene);
		Host.RegisterScene("AirScene", AirScene);
	}

	/// <summary>The title: CtrLogo with its pulsing prompt; its touch loads the save and fades to LifeScene.</summary>
	static void TitleScene()
	{
		CtrLogo logo = Kit.Obj<CtrLogo>("CtrLogo");
		logo.txt = Kit.Obj<tk2dTextMesh>("Prompt", logo.gameObject);
		logo.txt.text = "Touch";
		Kit.Obj<Camera>("Main Camera").tag = "MainCamera";
	}

	/// <summary>The broadcast: AirManager with the countdown, five dancing members, the rank and the list of ten.</summary>
	static void AirScene()
	{
		Kit.Obj<Camera>("Main Camera").tag = "MainCamera";
		AirManager air = Kit.Obj<AirManager>("AirManager");
		GameObject canvas = Kit.Obj("Canvas");
		Text count = Kit.Obj<Text>("Count", canvas, false);
		count.text = "On Air 5";
		air.Count = count.gameObject;
		air.X = Kit.Obj("X", canvas, false);
		air.RankObj = Kit.Obj("RankObj", canvas, false);
		air.RankBG = Kit.Obj("RankBG", canvas, false);
		air.rank_text = Kit.Obj<Text>("rank_text", air.RankObj);
		air.team_name = Kit.Obj<Text>("team_name", canvas);
		for (int i = 0; i < 10; i++) air.team_txt[i] = Kit.Obj<Text>("team_txt" + i, air.RankObj);
		string[] names = { "Rana_front", "Rana_left01", "Rana_right01", "Rana_left02", "Rana_right02" };
		for (int i = 0; i < 5; i++)
		{
			air.Girls[i] = Kit.Obj(names[i]);
			air.Girls[i].AddComponent<Animator>();
		}
		Kit.FillAll();
	}
}
