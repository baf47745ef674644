// Stand-in for Unity's engine core (UnityEngine.Object, GameObject, Component, Behaviour, MonoBehaviour): just enough of the engine for the scripts to run.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		string objectName = string.Empty;
		internal bool destroyed;

		public virtual string name { get { return objectName; } set { objectName = value; } }

		public static bool operator ==(Object a, Object b)
		{
			bool aNull = (object)a == null || a.destroyed;
			bool bNull = (object)b == null || b.destroyed;
			if (aNull || bNull) return aNull && bNull;
			return ReferenceEquals(a, b);
		}

		public static bool operator !=(Object a, Object b) { return !(a == b); }

		public static implicit operator bool(Object o) { return (object)o != null && !o.destroyed; }

		public override bool Equals(object o) { return o is Object ? this == (Object)o : (o == null && destroyed); }

		public override int GetHashCode() { return base.GetHashCode(); }

		public override string ToString() { return name; }

		public static void Destroy(Object obj) { Destroy(obj, 0f); }

		public static void Destroy(Object obj, float t)
		{
			if ((object)obj == null) return;
			Host.QueueDestroy(obj, Time.time + t);
		}

		/// <summary>
		/// This marks the root of the object's hierarchy even when it is given a child, whereas
		/// Unity keeps only root objects and warns for the others.
		/// </summary>
		public static void DontDestroyOnLoad(Object obj)
		{
			GameObject go = obj as GameObject ?? (obj is Component ? ((Component)obj).gameObject : null);
			if ((object)go != null) go.transform.root.gameObject.keepOnLoad = true;
		}

		/// <summary>
		/// The rotation argument is ignored and only the position is set, unlike Unity, which gives
		/// the clone that rotation.
		/// </summary>
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			if (original == null) throw new ArgumentException("The Object you want to instantiate is null.");
			GameObject source = original as GameObject ?? ((Component)original).gameObject;
			GameObject clone = source.Clone(null);
			clone.name = source.name + "(Clone)";
			clone.transform.position = position;
			clone.ActivateTree();
			if (original is Component) return clone.components[source.components.IndexOf((Component)original)];
			return clone;
		}
	}

	public class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		internal bool keepOnLoad;
		bool prefab;
		bool active = true;
		public string tag = "Untagged";

		public GameObject(string name)
		{
			this.name = name;
			AddComponent<Transform>();
			Host.roots.Add(transform);
		}

		/// <summary>An object kept out of the scene, as a prefab asset is: its scripts do not run, and Instantiate copies it into the scene.</summary>
		public static GameObject Prefab(string name)
		{
			GameObject go = new GameObject(name);
			go.prefab = true;
			Host.roots.Remove(go.transform);
			return go;
		}

		public Transform transform { get { return (Transform)components[0]; } }

		public GameObject gameObject { get { return this; } }

		public bool activeSelf { get { return active; } }

		public bool activeInHierarchy
		{
			get
			{
				for (Transform t = transform; (object)t != null; t = t.parent) if (!t.gameObject.active || t.gameObject.prefab) return false;
				return !destroyed;
			}
		}

		public void SetActive(bool value)
		{
			if (active == value) return;
			if (value)
			{
				active = true;
				ActivateTree();
			}
			else
			{
				List<Component> affected = activeInHierarchy ? transform.ComponentsInTree() : null;
				active = false;
				if (affected != null) foreach (Component c in affected) if (c is Behaviour) ((Behaviour)c).Deactivated();
			}
		}

		internal void ActivateTree()
		{
			if (!activeInHierarchy || Host.loading) return;
			foreach (Component c in transform.ComponentsInTree()) if (c is Behaviour) ((Behaviour)c).Activated();
		}

		public Renderer renderer { get { return GetComponent<Renderer>(); } }

		public Rigidbody2D rigidbody2D { get { return GetComponent<Rigidbody2D>(); } }

		public T GetComponent<T>() where T : class
		{
			foreach (Component c in components) if (c is T && !c.destroyed) return c as T;
			return null;
		}

		public T[] GetComponents<T>() where T : class
		{
			List<T> list = new List<T>();
			foreach (Component c in components) if (c is T && !c.destroyed) list.Add(c as T);
			return list.ToArray();
		}

		public T[] GetComponentsInChildren<T>() where T : class
		{
			List<T> list = new List<T>();
			foreach (Component c in transform.ComponentsInTree()) if (c is T && !c.destroyed) list.Add(c as T);
			return list.ToArray();
		}

		public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

		public Component AddComponent(Type type)
		{
			Component c = (Component)Activator.CreateInstance(type);
			c.gameObject = this;
			components.Add(c);
			if (c is Behaviour && activeInHierarchy && !Host.loading) ((Behaviour)c).Activated();
			return c;
		}

		public void SendMessage(string methodName) { SendMessage(methodName, null); }

		public void SendMessage(string methodName, object value)
		{
			bool received = false;
			if (activeInHierarchy)
			{
				foreach (Component c in components.ToArray())
				{
					MonoBehaviour m = c as MonoBehaviour;
					if ((object)m == null || m.destroyed) continue;
					MethodInfo method = Host.FindMethod(m.GetType(), methodName, value);
					if (method == null) continue;
					received = true;
					object[] args = method.GetParameters().Length == 1 ? new object[] { value } : new object[0];
					object result = Host.Call(m, method, args);
					if (result is IEnumerator) m.StartCoroutine((IEnumerator)result);
				}
			}
			if (!received) Debug.LogError("SendMessage " + methodName + " has no receiver!");
		}

		public static GameObject Find(string name) { return Host.Find(name, false); }

		public static GameObject FindGameObjectWithTag(string tag)
		{
			foreach (Transform root in Host.roots.ToArray())
				foreach (Component c in root.ComponentsInTree())
					if (c is Transform && c.gameObject.tag == tag && c.gameObject.activeInHierarchy) return c.gameObject;
			return null;
		}

		internal GameObject Clone(Transform parent)
		{
			GameObject clone = new GameObject(name);
			clone.tag = tag;
			clone.active = active;
			Transform t = clone.transform;
			t.localPosition = transform.localPosition;
			if ((object)parent != null) t.SetParent(parent);
			foreach (Component c in components)
			{
				if (c is Transform || c.destroyed) continue;
				Component copy = c.CloneFor(clone);
				clone.components.Add(copy);
			}
			foreach (Transform child in transform.children.ToArray()) child.gameObject.Clone(t);
			return clone;
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }

		public Transform transform { get { return gameObject.transform; } }

		public override string name { get { return gameObject.name; } set { gameObject.name = value; } }

		public string tag { get { return gameObject.tag; } set { gameObject.tag = value; } }

		public Renderer renderer { get { return gameObject.renderer; } }

		public T GetComponent<T>() where T : class { return gameObject.GetComponent<T>(); }

		/// <summary>
		/// This is a shallow copy. Fields that point at objects or components of the copied tree
		/// still point at the originals, whereas Unity's Instantiate redirects such references to
		/// the clones.
		/// </summary>
		internal virtual Component CloneFor(GameObject owner)
		{
			Component copy = (Component)MemberwiseClone();
			copy.gameObject = owner;
			return copy;
		}
	}

	public class Behaviour : Component
	{
		internal bool awoken;
		internal bool started;
		internal bool onEnableRan;

		/// <summary>
		/// Only the object's activeInHierarchy counts here, because this stub has no enabled flag.
		/// Unity also requires the behaviour itself to be enabled.
		/// </summary>
		public bool isActiveAndEnabled { get { return gameObject.activeInHierarchy; } }

		internal void Activated()
		{
			if (destroyed || !gameObject.activeInHierarchy) return;
			if (!awoken)
			{
				awoken = true;
				Host.Message(this, "Awake");
			}
			if (!onEnableRan)
			{
				onEnableRan = true;
				Host.Message(this, "OnEnable");
			}
		}

		internal void Deactivated()
		{
			if (this is MonoBehaviour) ((MonoBehaviour)this).StopAllCoroutines();
			if (onEnableRan)
			{
				onEnableRan = false;
				Host.Message(this, "OnDisable");
			}
		}

		internal override Component CloneFor(GameObject owner)
		{
			Behaviour copy = (Behaviour)base.CloneFor(owner);
			copy.awoken = copy.started = copy.onEnableRan = false;
			return copy;
		}
	}

	public class MonoBehaviour : Behaviour
	{
		internal List<Coroutine> coroutines = new List<Coroutine>();
		internal List<Host.Invocation> invocations = new List<Host.Invocation>();

		public Coroutine StartCoroutine(IEnumerator routine)
		{
			Coroutine co = new Coroutine(this, routine);
			if (!gameObject.activeInHierarchy)
			{
				Debug.LogError("Coroutine couldn't be started because the the game object '" + name + "' is inactive!");
				co.done = true;
				return co;
			}
			coroutines.Add(co);
			Host.Advance(co);
			return co;
		}

		public Coroutine StartCoroutine(string methodName) { return StartCoroutine(methodName, null); }

		public Coroutine StartCoroutine(string methodName, object value)
		{
			MethodInfo method = Host.FindMethod(GetType(), methodName, value);
			if (method == null)
			{
				Debug.LogError("Coroutine '" + methodName + "' couldn't be started!");
				return null;
			}
			IEnumerator routine = (IEnumerator)method.Invoke(this, method.GetParameters().Length == 1 ? new object[] { value } : new object[0]);
			Coroutine co = StartCoroutine(routine);
			return co;
		}

		public void StopAllCoroutines()
		{
			foreach (Coroutine co in coroutines.ToArray()) co.Stop();
			coroutines.Clear();
		}

		public void InvokeRepeating(string methodName, float time, float repeatRate)
		{
			invocations.Add(new Host.Invocation { methodName = methodName, due = Time.time + time, repeat = repeatRate });
			Host.invokers.Add(this);
		}

		public void CancelInvoke(string methodName) { invocations.RemoveAll(i => i.methodName == methodName); }

		public bool IsInvoking(string methodName) { return invocations.Exists(i => i.methodName == methodName); }

		internal override Component CloneFor(GameObject owner)
		{
			MonoBehaviour copy = (MonoBehaviour)base.CloneFor(owner);
			copy.coroutines = new List<Coroutine>();
			copy.invocations = new List<Host.Invocation>();
			return copy;
		}
	}
}
