// Stand-in for Unity's Transform: the hierarchy, positions without rotation or scale, and child look-up by name or '/'-path.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Transform : Component, IEnumerable
	{
		internal readonly List<Transform> children = new List<Transform>();
		Transform parentTransform;
		public Vector3 localPosition;

		public Transform parent
		{
			get { return parentTransform; }
			set { SetParent(value); }
		}

		public Transform root { get { return (object)parentTransform == null ? this : parentTransform.root; } }

		public Vector3 position
		{
			get { return (object)parentTransform == null ? localPosition : parentTransform.position + localPosition; }
			set { localPosition = (object)parentTransform == null ? value : value - parentTransform.position; }
		}

		public void SetParent(Transform newParent)
		{
			Vector3 world = position;
			if ((object)parentTransform != null) parentTransform.children.Remove(this);
			else Host.roots.Remove(this);
			parentTransform = newParent;
			if ((object)newParent != null) newParent.children.Add(this);
			else Host.roots.Add(this);
			position = world;
		}

		public void Translate(Vector3 translation) { position = position + translation; }

		/// <summary>The child at that name or '/'-path, active or not.</summary>
		public Transform Find(string path)
		{
			Transform current = this;
			foreach (string part in path.Split('/'))
			{
				Transform next = null;
				foreach (Transform child in current.children) if (child.name == part && !child.destroyed) { next = child; break; }
				if ((object)next == null) return null;
				current = next;
			}
			return current;
		}

		public Transform FindChild(string path) { return Find(path); }

		/// <summary>Adds, depth first, this object when it has that name, or what the rest of a '/'-path starting with its name leads to, then the same below it.</summary>
		internal void Matches(string path, List<Transform> found)
		{
			if (destroyed) return;
			if (name == path) found.Add(this);
			else if (path.StartsWith(name + "/"))
			{
				Transform hit = Find(path.Substring(name.Length + 1));
				if ((object)hit != null) found.Add(hit);
			}
			foreach (Transform child in children) child.Matches(path, found);
		}

		public IEnumerator GetEnumerator() { return children.ToArray().GetEnumerator(); }

		/// <summary>Every component of this object and its descendants, depth first.</summary>
		internal List<Component> ComponentsInTree()
		{
			List<Component> list = new List<Component>();
			Collect(list);
			return list;
		}

		void Collect(List<Component> list)
		{
			list.AddRange(gameObject.components);
			foreach (Transform child in children.ToArray()) child.Collect(list);
		}
	}
}
