using UnityEngine;
using UnityEngine.UI;

public static partial class Scenes
{
	/// <summary>The street: StreetManager's buildings, with GrimPop and the alert popup.</summary>
	static void StreetScene()
	{
		Kit.Obj<Camera>("Main Camera").tag = "MainCamera";
		StreetManager street = Kit.Obj<StreetManager>("StreetManager");
		GameObject canvas = Kit.Obj("Canvas");
		GameObject back = Kit.Obj("Back", canvas, false);
		street.MomentMessagePopObj = MomentMessagePop(canvas);
		street.GrimPop = GrimPop(canvas, back, street.MomentMessagePopObj).gameObject;
		Kit.FillAll();
	}

	/// <summary>The alert popup: its text, closing itself after 2.3 s.</summary>
	public static GameObject MomentMessagePop(GameObject canvas)
	{
		CtrMomentMessagePop pop = Kit.Obj<CtrMomentMessagePop>("MomentMessagePop", canvas, false);
		pop.txt = Kit.Txt(pop.gameObject);
		return pop.gameObject;
	}

	/// <summary>GrimPop: the picture, the texts and yes/no of CtrGrimPop, with a placeholder sprite for each case it shows.</summary>
	public static CtrGrimPop GrimPop(GameObject canvas, GameObject back, GameObject moment)
	{
		CtrGrimPop pop = Kit.Obj<CtrGrimPop>("GrimPop", canvas, false);
		pop.Back = back;
		pop.MomentMessagePopObj = moment;
		pop.expl_txt = Kit.Obj<Text>("expl_txt", pop.gameObject);
		pop.price_txt = Kit.Obj<Text>("price_txt", pop.gameObject);
		pop.img = Kit.Obj<Image>("img", pop.gameObject);
		pop.yes_btn_txt = Kit.Txt(Kit.Obj("yes", pop.gameObject));
		pop.no_btn_txt = Kit.Txt(Kit.Obj("no", pop.gameObject));
		foreach (string s in new[] { "pvc02_level", "pvc03_level", "pvc04_level", "pvc05_level", "agly01_level", "agly02_level", "dancer_level", "bangsong_level", "pd_level", "factory_level" })
			pop.ItemSprite.Add(Resources.Load<Sprite>(s));
		return pop;
	}
}
