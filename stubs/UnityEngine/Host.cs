// Stand-in for the Unity player loop: scenes, frames, coroutines, Invoke and deferred Destroy. The player and the tests step it one frame at a time.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace UnityEngine
{
	public class YieldInstruction { }

	public class WaitForSeconds : YieldInstruction
	{
		internal float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	public sealed class Coroutine : YieldInstruction
	{
		internal readonly MonoBehaviour owner;
		internal readonly IEnumerator routine;
		internal bool done;
		internal Coroutine parent;
		internal Coroutine waitingOn;
		internal float resumeAt = -1f;
		internal int resumeFrame;

		internal Coroutine(MonoBehaviour owner, IEnumerator routine)
		{
			this.owner = owner;
			this.routine = routine;
		}

		internal void Stop()
		{
			done = true;
			if (waitingOn != null) waitingOn.Stop();
			owner.coroutines.Remove(this);
		}
	}

	public static class Host
	{
		internal class Invocation
		{
			public string methodName;
			public float due;
			public float repeat;
		}

		internal static readonly List<Transform> roots = new List<Transform>();
		internal static readonly HashSet<MonoBehaviour> invokers = new HashSet<MonoBehaviour>();
		static readonly List<KeyValuePair<Object, float>> destroyQueue = new List<KeyValuePair<Object, float>>();
		static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>();
		static readonly string[] lifecycle = { "Awake", "OnEnable", "Start", "Update", "LateUpdate", "OnGUI", "OnDisable", "OnDestroy", "OnApplicationPause" };
		static readonly Dictionary<Type, Dictionary<string, MethodInfo>> messageCache = new Dictionary<Type, Dictionary<string, MethodInfo>>();
		internal static bool loading;
		static string pendingScene;

		/// <summary>Where Debug.Log and the stand-ins write.</summary>
		public static TextWriter Log = Console.Out;

		/// <summary>Every error and exception logged since the last Reset, as Unity's console would show them.</summary>
		public static readonly List<string> Errors = new List<string>();

		public static string CurrentScene { get; private set; }

		public static bool QuitRequested { get; internal set; }

		public static void RegisterScene(string name, Action build) { scenes[name] = build; }

		/// <summary>Forgets every object, scene, time and input, as a new start of the program does.</summary>
		public static void Reset()
		{
			foreach (Transform root in roots.ToArray()) DestroyNow(root.gameObject);
			roots.Clear();
			invokers.Clear();
			destroyQueue.Clear();
			scenes.Clear();
			Errors.Clear();
			pendingScene = null;
			CurrentScene = null;
			QuitRequested = false;
			Time.Reset();
			Input.Clear();
			AudioListener.volume = 1f;
			Physics2D.gravity = new Vector2(0, -9.81f);
			PlayerPrefs.Reload();
		}

		/// <summary>Builds the named scene now, in place of the objects of the last one.</summary>
		public static void LoadScene(string name)
		{
			if (!scenes.ContainsKey(name))
			{
				Debug.LogError("Level '" + name + "' (-1) couldn't be loaded because it has not been added to the build settings.");
				return;
			}
			foreach (Transform root in roots.ToArray()) if (!root.gameObject.keepOnLoad) DestroyNow(root.gameObject);
			GUI.lastLabel = null;
			CurrentScene = name;
			int first = roots.Count;
			loading = true;
			try { scenes[name](); }
			finally { loading = false; }
			foreach (Transform root in roots.GetRange(first, roots.Count - first)) root.gameObject.ActivateTree();
		}

		internal static void RequestScene(string name)
		{
			if (!scenes.ContainsKey(name)) LoadScene(name);
			else pendingScene = name;
		}

		/// <summary>Runs one frame of dt seconds: Start, Update, Invoke, coroutines, physics, LateUpdate, OnGUI, destruction, scene change.</summary>
		public static void Step(float dt) { Step(dt, null); }

		/// <summary>Runs one frame in which the given press (a UI event) comes after Start, before Update, as Unity's event system does.</summary>
		public static void Step(float dt, Action press)
		{
			Time.Advance(dt);
			List<Behaviour> live = Live();
			foreach (Behaviour b in live)
			{
				if (b.started || !b.isActiveAndEnabled || b.destroyed) continue;
				b.started = true;
				object result = Message(b, "Start");
				if (result is IEnumerator) ((MonoBehaviour)b).StartCoroutine((IEnumerator)result);
			}
			if (press != null) press();
			foreach (Behaviour b in live) if (b.started && b.isActiveAndEnabled && !b.destroyed) Message(b, "Update");
			RunInvokes();
			RunCoroutines(live);
			// Physics advances once per frame by the frame's dt, after Update and coroutines;
			// Unity steps it at a fixed timestep, before Update.
			foreach (Behaviour b in live) if (b is Rigidbody2D && !b.destroyed && b.gameObject.activeInHierarchy) ((Rigidbody2D)b).Simulate(Time.deltaTime);
			foreach (Behaviour b in live) if (b.started && b.isActiveAndEnabled && !b.destroyed) Message(b, "LateUpdate");
			foreach (Behaviour b in live) if (b.started && b.isActiveAndEnabled && !b.destroyed) Message(b, "OnGUI");
			RunDestroys();
			Input.EndFrame();
			if (pendingScene != null)
			{
				string scene = pendingScene;
				pendingScene = null;
				LoadScene(scene);
			}
			PlayerPrefs.Flush();
		}

		/// <summary>Runs whole frames of dt for the given simulated seconds (at least one frame).</summary>
		public static void Run(float seconds, float dt = 1f / 30f)
		{
			int frames = Math.Max(1, (int)Math.Round(seconds / dt));
			for (int i = 0; i < frames && !QuitRequested; i++) Step(dt);
		}

		public static void Pause(bool paused)
		{
			foreach (Behaviour b in Live()) Message(b, "OnApplicationPause", paused);
		}

		internal static void Quit()
		{
			PlayerPrefs.Save();
			QuitRequested = true;
		}

		/// <summary>The first active object of the scene with that name or '/'-path (from any object's name down); with inactiveToo, an inactive one when no active one is found.</summary>
		public static GameObject Find(string path, bool inactiveToo)
		{
			List<Transform> found = new List<Transform>();
			foreach (Transform root in roots.ToArray()) root.Matches(path, found);
			foreach (Transform t in found) if (t.gameObject.activeInHierarchy) return t.gameObject;
			return inactiveToo && found.Count > 0 ? found[0].gameObject : null;
		}

		/// <summary>Every root object of the scene, in order.</summary>
		public static List<GameObject> Roots()
		{
			List<GameObject> list = new List<GameObject>();
			foreach (Transform t in roots) if (!t.gameObject.destroyed) list.Add(t.gameObject);
			return list;
		}

		/// <summary>The woken components of every active object, depth first; inactive branches are skipped.</summary>
		static List<Behaviour> Live()
		{
			List<Behaviour> list = new List<Behaviour>();
			foreach (Transform root in roots.ToArray()) CollectLive(root, list);
			return list;
		}

		static void CollectLive(Transform t, List<Behaviour> list)
		{
			GameObject go = t.gameObject;
			if (!go.activeSelf || go.destroyed) return;
			foreach (Component c in go.components)
				if (c is Behaviour && ((Behaviour)c).awoken) list.Add((Behaviour)c);
			for (int i = 0; i < t.children.Count; i++) CollectLive(t.children[i], list);
		}

		internal static object Message(Behaviour b, string name, params object[] args)
		{
			MethodInfo method = LifecycleMethod(b.GetType(), name);
			if (method == null) return null;
			if (method.GetParameters().Length != args.Length) args = new object[method.GetParameters().Length];
			return Call(b, method, args);
		}

		static MethodInfo LifecycleMethod(Type type, string name)
		{
			Dictionary<string, MethodInfo> methods;
			if (!messageCache.TryGetValue(type, out methods))
			{
				methods = new Dictionary<string, MethodInfo>();
				foreach (string n in lifecycle)
				{
					MethodInfo m = n == "OnApplicationPause" ? FindMethod(type, n, false) : FindMethod(type, n, null);
					if (m != null) methods[n] = m;
				}
				messageCache[type] = methods;
			}
			MethodInfo found;
			methods.TryGetValue(name, out found);
			return found;
		}

		internal static object Call(Object target, MethodInfo method, object[] args)
		{
			try { return method.Invoke(target, args); }
			catch (TargetInvocationException e)
			{
				Debug.LogException(e.InnerException);
				return null;
			}
		}

		/// <summary>The method of that name, public or private, on the type or its bases, taking no argument or one that fits value.</summary>
		internal static MethodInfo FindMethod(Type type, string name, object value)
		{
			MethodInfo none = null;
			for (Type t = type; t != null && t != typeof(object); t = t.BaseType)
				foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					if (m.Name != name) continue;
					ParameterInfo[] ps = m.GetParameters();
					if (ps.Length == 1 && (value == null ? !ps[0].ParameterType.IsValueType : ps[0].ParameterType.IsInstanceOfType(value))) return m;
					if (ps.Length == 0 && none == null) none = m;
				}
			return none;
		}

		internal static void Advance(Coroutine co)
		{
			if (co.done) return;
			co.waitingOn = null;
			co.resumeAt = -1f;
			bool more;
			try { more = co.routine.MoveNext(); }
			catch (Exception e)
			{
				Debug.LogException(e);
				more = false;
			}
			if (!more || co.done)
			{
				Finish(co);
				return;
			}
			object current = co.routine.Current;
			co.resumeFrame = Time.frameCount + 1;
			if (current is WaitForSeconds) co.resumeAt = Time.time + ((WaitForSeconds)current).seconds;
			else if (current is Coroutine || current is IEnumerator)
			{
				Coroutine child = current as Coroutine ?? co.owner.StartCoroutine((IEnumerator)current);
				if (!child.done)
				{
					co.waitingOn = child;
					child.parent = co;
				}
			}
		}

		static void Finish(Coroutine co)
		{
			co.done = true;
			co.owner.coroutines.Remove(co);
			Coroutine parent = co.parent;
			if (parent != null && parent.waitingOn == co && !parent.done) Advance(parent);
		}

		static void RunCoroutines(List<Behaviour> live)
		{
			foreach (Behaviour b in live)
			{
				MonoBehaviour m = b as MonoBehaviour;
				if ((object)m == null) continue;
				foreach (Coroutine co in m.coroutines.ToArray())
				{
					if (co.done || co.waitingOn != null || Time.frameCount < co.resumeFrame) continue;
					if (co.resumeAt >= 0 && Time.time < co.resumeAt - 1e-5f) continue;
					Advance(co);
				}
			}
		}

		static void RunInvokes()
		{
			foreach (MonoBehaviour m in new List<MonoBehaviour>(invokers))
			{
				if (m.destroyed)
				{
					invokers.Remove(m);
					continue;
				}
				foreach (Invocation i in m.invocations.ToArray())
				{
					if (Time.time < i.due - 1e-5f || !m.invocations.Contains(i)) continue;
					if (i.repeat > 0) i.due += i.repeat;
					else m.invocations.Remove(i);
					MethodInfo method = FindMethod(m.GetType(), i.methodName, null);
					if (method == null) Debug.LogError("Trying to Invoke method: " + m.GetType().Name + "." + i.methodName + " couldn't be called.");
					else if (m.isActiveAndEnabled || i.repeat <= 0) Call(m, method, new object[method.GetParameters().Length]);
				}
			}
		}

		internal static void QueueDestroy(Object obj, float when) { destroyQueue.Add(new KeyValuePair<Object, float>(obj, when)); }

		static void RunDestroys()
		{
			foreach (KeyValuePair<Object, float> entry in destroyQueue.ToArray())
			{
				if (Time.time < entry.Value - 1e-5f) continue;
				destroyQueue.Remove(entry);
				DestroyNow(entry.Key);
			}
		}

		internal static void DestroyNow(Object obj)
		{
			if ((object)obj == null || obj.destroyed) return;
			GameObject go = obj as GameObject;
			if ((object)go == null)
			{
				// A Transform passed to Destroy takes its whole GameObject down here, whereas
				// Unity refuses to destroy a Transform component and logs an error.
				if (obj is Transform) go = ((Transform)obj).gameObject;
				else
				{
					Component c = (Component)obj;
					if (c is Behaviour && c.gameObject.activeInHierarchy) ((Behaviour)c).Deactivated();
					if (c is Behaviour && ((Behaviour)c).awoken) Message((Behaviour)c, "OnDestroy");
					c.destroyed = true;
					c.gameObject.components.Remove(c);
					return;
				}
			}
			List<Component> all = go.transform.ComponentsInTree();
			if (go.activeInHierarchy) foreach (Component c in all) if (c is Behaviour && c.gameObject.activeInHierarchy) ((Behaviour)c).Deactivated();
			foreach (Component c in all) if (c is Behaviour && ((Behaviour)c).awoken) Message((Behaviour)c, "OnDestroy");
			foreach (Component c in all)
			{
				c.destroyed = true;
				c.gameObject.destroyed = true;
			}
			if ((object)go.transform.parent != null) go.transform.parent.children.Remove(go.transform);
			roots.Remove(go.transform);
		}
	}
}
