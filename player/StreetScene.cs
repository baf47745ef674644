using UnityEngine;
using UnityEngine.UI;

public static partial class Scenes
{
	static void StreetScene()
	{
		Kit.Obj<Camera>("Main Camera").tag = "MainCamera";
		Kit.FillAll();
	}
}
