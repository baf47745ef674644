using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.IO;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// A player run for a test: a fresh start of the program (engine, the game's static state, a
/// PlayerPrefs file of the test's own), driven by the player's own commands.
/// </summary>
public class Play : IDisposable
{
	public readonly StringWriter Output = new StringWriter();
	public readonly Session Session;
	public readonly string Prefs;

	/// <summary>Starts the player at the title; prefs names an existing PlayerPrefs file to keep, or null for a new one.</summary>
	public Play(string prefs = null)
	{
		Prefs = prefs ?? Path.Combine(Path.GetTempPath(), "prefs-" + Guid.NewGuid().ToString("N") + ".txt");
		NewProcess();
		PlayerPrefs.FilePath = Prefs;
		UnityEngine.Random.InitState(1);
		Session = new Session(Output);
	}

	/// <summary>Writes PlayerPrefs entries (type, key, value) into a new file before a start.</summary>
	public static string PrefsFile(params string[] lines)
	{
		string path = Path.Combine(Path.GetTempPath(), "prefs-" + Guid.NewGuid().ToString("N") + ".txt");
		File.WriteAllText(path, string.Join("\n", lines) + "\n");
		return path;
	}

	/// <summary>Starts the player and goes from the title into LifeScene.</summary>
	public static Play Life(string prefs = null)
	{
		Play p = new Play(prefs);
		p.Do("send CtrLogo touch", "wait 2");
		Assert.Equal("LifeScene", Host.CurrentScene);
		return p;
	}

	/// <summary>Runs player commands; returns what they printed.</summary>
	public string Do(params string[] lines)
	{
		int start = Output.GetStringBuilder().Length;
		foreach (string line in lines) Assert.True(Session.Run(line), "not a command: " + line);
		return Output.ToString().Substring(start);
	}

	public GameObject Find(string path) { return Kit.Find(path); }

	public T Get<T>(string path) where T : class { return Kit.Find(path).GetComponent<T>(); }

	/// <summary>The text of the alert (MomentMessagePop) while it shows, or null when it is closed.</summary>
	public string Alert() { return Find("MomentMessagePop").activeSelf ? Get<Text>("MomentMessagePop/txt").text : null; }

	/// <summary>The textures on a piece of a member's clothing (girl: front, left01…), or "off" when it is hidden.</summary>
	public string Worn(string girl, string part)
	{
		GameObject go = Find("Rana_" + girl).transform.FindChild(part).gameObject;
		if (!go.activeSelf) return "off";
		string s = "";
		foreach (Material m in go.GetComponent<Renderer>().materials) s += (s == "" ? "" : ",") + m.mainTexture.name;
		return s;
	}

	public void Dispose()
	{
		Host.Reset();
	}

	static Dictionary<FieldInfo, object> pristine;

	/// <summary>As a new process: the engine forgets everything and every static field of the game and the stand-ins takes its first value again.</summary>
	static void NewProcess()
	{
		Host.Reset();
		if (pristine == null)
		{
			pristine = new Dictionary<FieldInfo, object>();
			foreach (Assembly a in new[] { typeof(GameVar).Assembly, typeof(AndroidManager).Assembly })
				foreach (Type t in a.GetTypes())
				{
					if (t.IsGenericTypeDefinition || t.Namespace == "UnityEngine" || t.Namespace == "UnityEngine.UI") continue;
					RuntimeHelpers.RunClassConstructor(t.TypeHandle);
					foreach (FieldInfo f in t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
						if (!f.IsLiteral && !f.IsInitOnly) pristine[f] = Copy(f.GetValue(null));
				}
		}
		foreach (KeyValuePair<FieldInfo, object> field in pristine) field.Key.SetValue(null, Copy(field.Value));
	}

	static object Copy(object value)
	{
		if (value is Array) return ((Array)value).Clone();
		if (value is IList && value.GetType().IsGenericType) return Activator.CreateInstance(value.GetType(), value);
		return value;
	}
}
