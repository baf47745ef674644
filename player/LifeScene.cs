using UnityEngine;
using UnityEngine.UI;

public static partial class Scenes
{
	static void LifeScene()
	{
		Kit.Obj<Camera>("Main Camera").tag = "MainCamera";
		Kit.FillAll();
	}
}
