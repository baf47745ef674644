// Stand-in for Unity's Application, Input, Resources and SceneManager: scene loading over the registered scenes, typed touches and keys, placeholder assets.
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
	public static class Application
	{
		public static void LoadLevel(string name) { Host.RequestScene(name); }

		public static void Quit() { Host.Quit(); }

		public static void OpenURL(string url) { Host.Log.WriteLine("OpenURL: " + url); }
	}

	public enum KeyCode { None, Escape, Space, Return }

	public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

	public struct Touch
	{
		public Vector2 position;
		public TouchPhase phase;
	}

	public static class Input
	{
		static readonly List<Touch> touches = new List<Touch>();
		static readonly HashSet<KeyCode> keys = new HashSet<KeyCode>();
		static readonly HashSet<KeyCode> heldLastFrame = new HashSet<KeyCode>();

		public static int touchCount { get { return touches.Count; } }

		public static Touch GetTouch(int index) { return touches[index]; }

		public static bool GetKey(KeyCode key) { return keys.Contains(key); }

		/// <summary>Held in this frame and not in the one before.</summary>
		public static bool GetKeyDown(KeyCode key) { return keys.Contains(key) && !heldLastFrame.Contains(key); }

		/// <summary>A finger put down at that screen point during the next frame.</summary>
		public static void AddTouch(Vector2 position) { touches.Add(new Touch { position = position, phase = TouchPhase.Began }); }

		/// <summary>The key held during the next frame.</summary>
		public static void HoldKey(KeyCode key) { keys.Add(key); }

		internal static void EndFrame()
		{
			heldLastFrame.Clear();
			heldLastFrame.UnionWith(keys);
			touches.Clear();
			keys.Clear();
		}

		internal static void Clear()
		{
			EndFrame();
			heldLastFrame.Clear();
		}
	}

	/// <summary>The art is missing: every path loads a blank placeholder named after its last part.</summary>
	public static class Resources
	{
		static readonly Dictionary<string, Object> assets = new Dictionary<string, Object>();

		public static Object Load(string path)
		{
			return Load(path, path.StartsWith("Controller/") ? typeof(RuntimeAnimatorController) : typeof(Texture2D));
		}

		public static T Load<T>(string path) where T : Object { return (T)Load(path, typeof(T)); }

		public static Object Load(string path, System.Type type)
		{
			if (type == typeof(Object) || type == typeof(Texture)) type = typeof(Texture2D);
			string key = type.Name + ":" + path;
			Object asset;
			if (!assets.TryGetValue(key, out asset))
			{
				string name = path.Substring(path.LastIndexOf('/') + 1);
				if (type == typeof(GameObject)) asset = GameObject.Prefab(name);
				else
				{
					asset = (Object)System.Activator.CreateInstance(type);
					asset.name = name;
				}
				assets[key] = asset;
			}
			return asset;
		}
	}
}

// src/ imports UnityEngine.SceneManagement and calls nothing from it; a namespace with no type is not emitted, so one empty class keeps it.
namespace UnityEngine.SceneManagement
{
	public static class SceneManager { }
}
