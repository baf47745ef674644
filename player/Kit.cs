using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// What the scene builders share: objects, children and components made in code, as a Unity scene
/// file would hold them, and the generic filling of the public fields a builder leaves empty.
/// </summary>
public static class Kit
{
	/// <summary>A new object, under parent when one is given, active or not.</summary>
	public static GameObject Obj(string name, GameObject parent = null, bool active = true)
	{
		GameObject go = new GameObject(name);
		if (parent != null) go.transform.SetParent(parent.transform);
		go.SetActive(active);
		return go;
	}

	/// <summary>A new object carrying a component of type T.</summary>
	public static T Obj<T>(string name, GameObject parent = null, bool active = true) where T : Component
	{
		return Obj(name, parent, active).AddComponent<T>();
	}

	/// <summary>A new object at a place on screen.</summary>
	public static GameObject At(string name, GameObject parent, float x, float y)
	{
		GameObject go = Obj(name, parent);
		go.transform.position = new Vector3(x, y, 0);
		return go;
	}

	/// <summary>A text child named "txt", as the popups and buttons carry.</summary>
	public static Text Txt(GameObject parent, string name = "txt")
	{
		return Obj<Text>(name, parent);
	}

	/// <summary>
	/// Fills every public field of the scene's first-commit components that its builder left empty:
	/// a component of the game's own type from the scene, else a blank object named after the field
	/// (with the component the field's type asks for), an empty string, a new style.
	/// </summary>
	public static void FillAll()
	{
		List<MonoBehaviour> all = new List<MonoBehaviour>();
		foreach (GameObject root in Host.Roots()) all.AddRange(root.GetComponentsInChildren<MonoBehaviour>());
		foreach (MonoBehaviour m in all)
		{
			if (m.GetType().Assembly != typeof(GameVar).Assembly) continue;
			foreach (FieldInfo f in m.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
			{
				object value = f.GetValue(m);
				if (f.FieldType.IsArray && value != null)
				{
					Array array = (Array)value;
					for (int i = 0; i < array.Length; i++)
						if (array.GetValue(i) == null || array.GetValue(i) is UnityEngine.Object && !(UnityEngine.Object)array.GetValue(i))
							array.SetValue(Blank(f.FieldType.GetElementType(), f.Name + i, m.gameObject, all), i);
				}
				else if (value == null || value is UnityEngine.Object && !(UnityEngine.Object)value)
				{
					object blank = Blank(f.FieldType, f.Name, m.gameObject, all);
					if (blank != null) f.SetValue(m, blank);
				}
			}
		}
	}

	static object Blank(Type type, string name, GameObject owner, List<MonoBehaviour> scene)
	{
		if (type == typeof(string)) return string.Empty;
		if (type == typeof(GUIStyle)) return new GUIStyle();
		if (type.IsArray) return Array.CreateInstance(type.GetElementType(), 0);
		if (type == typeof(Texture)) return Resources.Load(name);
		if (type == typeof(Sprite)) return Resources.Load<Sprite>(name);
		if (!typeof(UnityEngine.Object).IsAssignableFrom(type)) return null;
		if (typeof(Component).IsAssignableFrom(type) && type.Assembly == typeof(GameVar).Assembly)
		{
			foreach (MonoBehaviour m in scene) if (type.IsInstanceOfType(m)) return m;
			return null;
		}
		GameObject go = Obj(name, owner);
		if (type == typeof(GameObject)) return go;
		if (type == typeof(Transform)) return go.transform;
		return go.AddComponent(type);
	}

	/// <summary>Finds an object by name or '/'-path among every object of the scene, active or not; an active one first.</summary>
	public static GameObject Find(string path) { return Host.Find(path, true); }
}
