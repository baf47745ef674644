/*
 * Drives the game from typed commands. The constructor routes Host's log to the output, registers
 * the scenes, loads the title, runs one frame and snapshots GameVar's public static fields. Run
 * maps each line's first word to Input or Host calls, most followed by frame steps. Show prints
 * the active hierarchy through Describe and compares GameVar with the snapshot left by the
 * previous Show (or the constructor), then replaces that snapshot.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The host's part: registers the scenes, starts with the title scene, runs frames of simulated
/// time and carries out typed commands (send, touch, key escape, wait, show, pause, resume, quit).
/// </summary>
public class Session
{
	/// <summary>
	/// The length of every step the commands take: touch, key and send advance by this, and wait
	/// advances in steps of this size.
	/// </summary>
	public const float Frame = 1f / 30f;

	readonly TextWriter output;
	Dictionary<string, string> shown = new Dictionary<string, string>();

	public Session(TextWriter output)
	{
		this.output = output;
		Host.Log = output;
		Scenes.Register();
		Host.LoadScene(Scenes.Title);
		Host.Step(Frame);
		// The snapshot is taken after the title's first frame, so the first show reports only the
		// fields changed since then.
		shown = GameVarValues();
	}

	public bool Quit { get { return Host.QuitRequested; } }

	/// <summary>Carries out one command line; false when the line is not a command.</summary>
	public bool Run(string line)
	{
		// At most four words: for "send Pop SetText hello world", words[3] is "hello world", so a
		// send argument keeps its inner spaces; repeated spaces between words are dropped.
		string[] words = line.Trim().Split(new[] { ' ' }, 4, StringSplitOptions.RemoveEmptyEntries);
		// Blank lines and lines starting with # count as handled, so a command script may hold
		// comments.
		if (words.Length == 0 || words[0].StartsWith("#")) return true;
		switch (words[0])
		{
			case "send":
				if (words.Length < 3) return false;
				Send(words[1], words[2], words.Length > 3 ? words[3] : null);
				return true;
			case "touch":
				if (words.Length < 2) return false;
				GameObject target = Kit.Find(words[1]);
				if (target == null) output.WriteLine("no object " + words[1]);
				else Input.AddTouch(target.transform.position);
				// The frame runs even when the object was not found, so time still moves by one
				// step.
				Host.Step(Frame);
				return true;
			case "key":
				// Escape is the only key accepted; any other key makes the line unknown.
				if (words.Length < 2 || words[1] != "escape") return false;
				Input.HoldKey(KeyCode.Escape);
				Host.Step(Frame);
				return true;
			case "wait":
				float seconds;
				// Invariant culture, so "0.5" parses the same on every machine locale.
				if (words.Length < 2 || !float.TryParse(words[1], NumberStyles.Float, CultureInfo.InvariantCulture, out seconds)) return false;
				Host.Run(seconds, Frame);
				return true;
			case "show":
				Show(words.Length > 1 ? words[1] : null);
				return true;
			case "pause":
				Host.Pause(true);
				return true;
			case "resume":
				Host.Pause(false);
				return true;
			case "quit":
				Application.Quit();
				return true;
		}
		return false;
	}

	/// <summary>A button press: the method on that object's components, the argument converted to its parameter's type, in one frame after Start (as Unity's event system does); then a frame for what it started.</summary>
	public void Send(string objectName, string method, string arg)
	{
		GameObject target = Kit.Find(objectName);
		if (target == null)
		{
			output.WriteLine("no object " + objectName);
			return;
		}
		// Without a matching one-parameter method the argument stays a string (or null when none
		// was given). When several methods of that name have one parameter, the last one found
		// sets the type: "send X SetLevel 3" with an int parameter passes 3 as an int.
		object value = arg;
		foreach (MonoBehaviour m in target.GetComponents<MonoBehaviour>())
			foreach (MethodInfo mi in m.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
				if (mi.Name == method && mi.GetParameters().Length == 1 && arg != null)
					value = Convert.ChangeType(arg, mi.GetParameters()[0].ParameterType, CultureInfo.InvariantCulture);
		// SendMessage runs inside this first frame; the second frame lets what it started run
		// once.
		Host.Step(Frame, delegate { target.SendMessage(method, value); });
		Host.Step(Frame);
	}

	/// <summary>Prints the active objects under the named one (or the whole scene) with their texts and pictures, then Money and the GameVar fields changed since the last show.</summary>
	public void Show(string objectName)
	{
		StringBuilder b = new StringBuilder();
		b.Append("scene ").Append(Host.CurrentScene).Append('\n');
		if (objectName == null) foreach (GameObject root in Host.Roots()) Describe(root, 0, b);
		else
		{
			GameObject target = Kit.Find(objectName);
			if (target == null) b.Append("no object ").Append(objectName).Append('\n');
			else Describe(target, 0, b);
		}
		// The last label drawn through GUI, when there is one.
		if (GUI.lastLabel != null) b.Append("label: ").Append(GUI.lastLabel).Append('\n');
		b.Append("Money: ").Append(GameVar.Money).Append('\n');
		Dictionary<string, string> now = GameVarValues();
		foreach (KeyValuePair<string, string> pair in now)
		{
			string before;
			// Money is printed on every show, so it is left out of the comparison; a field missing
			// from the snapshot counts as changed.
			if (pair.Key != "Money" && (!shown.TryGetValue(pair.Key, out before) || before != pair.Value)) b.Append(pair.Key).Append(": ").Append(pair.Value).Append('\n');
		}
		// Only Show replaces the snapshot, so changes from many commands add up until the next
		// show.
		shown = now;
		output.Write(b.ToString());
	}

	static void Describe(GameObject go, int depth, StringBuilder b)
	{
		// Returning here skips the whole subtree, so children of an inactive object are never
		// printed.
		if (!go.activeInHierarchy) return;
		List<string> parts = new List<string>();
		foreach (Component c in go.GetComponents<Component>())
		{
			if (c is Text) parts.Add("\"" + ((Text)c).text + "\"");
			else if (c is TextMesh) parts.Add("\"" + ((TextMesh)c).text + "\"");
			else if (c is tk2dTextMesh) parts.Add("\"" + ((tk2dTextMesh)c).text + "\"");
			else if (c is tk2dSprite && ((tk2dSprite)c).spriteName != "") parts.Add("sprite " + ((tk2dSprite)c).spriteName);
			else if (c is Image && ((Image)c).sprite != null) parts.Add("sprite " + ((Image)c).sprite.name);
			else if (c is Renderer)
			{
				List<string> textures = new List<string>();
				foreach (Material m in ((Renderer)c).materials) textures.Add(m.mainTexture == null ? "-" : m.mainTexture.name);
				parts.Add("textures [" + string.Join(", ", textures) + "]");
			}
			else if (c is Animator && ((Animator)c).runtimeAnimatorController != null) parts.Add("controller " + ((Animator)c).runtimeAnimatorController.name);
			else if (c is tk2dCamera) parts.Add("zoom " + ((tk2dCamera)c).ZoomFactor.ToString("F2"));
			// Alpha is added after the component's other description and is printed only below 1,
			// for UI graphics and tk2d text meshes.
			Color? color = c is Graphic ? ((Graphic)c).color : c is tk2dTextMesh ? ((tk2dTextMesh)c).color : (Color?)null;
			if (color.HasValue && color.Value.a < 1) parts.Add("alpha " + color.Value.a.ToString("F2"));
		}
		b.Append(new string(' ', depth * 2)).Append(go.name);
		if (parts.Count > 0) b.Append(": ").Append(string.Join(" ", parts));
		b.Append('\n');
		foreach (Transform child in go.transform) Describe(child.gameObject, depth + 1, b);
	}

	static Dictionary<string, string> GameVarValues()
	{
		Dictionary<string, string> values = new Dictionary<string, string>();
		foreach (FieldInfo f in typeof(GameVar).GetFields(BindingFlags.Static | BindingFlags.Public))
		{
			object v = f.GetValue(null);
			if (v == null || v is string || v.GetType().IsPrimitive) values[f.Name] = v == null ? "null" : v.ToString();
			else if (v is System.Collections.IEnumerable && !(v is UnityEngine.Object))
			{
				List<string> items = new List<string>();
				foreach (object o in (System.Collections.IEnumerable)v) items.Add(Convert.ToString(o, CultureInfo.InvariantCulture));
				values[f.Name] = "[" + string.Join(",", items) + "]";
			}
		}
		return values;
	}
}
