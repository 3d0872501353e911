// Stand-in for UnityEngine.GameObject (Unity 5.x): a named node holding components (always a
// Transform first), with its own active flag, layer and tag, AddComponent/GetComponent(s) and
// their InChildren forms, SendMessage, and the static Find/CreatePrimitive.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public sealed class GameObject : Object
	{
		internal readonly List<Component> m_components = new List<Component>();
		internal bool m_activeSelf = true;
		internal bool m_dontDestroyOnLoad;
		readonly Transform m_transform;
		string m_goName;

		public GameObject(string name)
		{
			m_goName = name ?? string.Empty;
			m_transform = new Transform();
			Engine.Attach(this, m_transform);
			Engine.Register(this);
		}

		internal override string GetName() { return m_goName; }
		internal override void SetName(string value) { m_goName = value ?? string.Empty; }

		public Transform transform { get { return m_transform; } }

		public GameObject gameObject { get { return this; } }

		public int layer { get; set; }

		public string tag { get; set; } = "Untagged";

		public bool activeSelf { get { return m_activeSelf; } }

		public bool activeInHierarchy
		{
			get
			{
				if (m_destroyed) {
					return false;
				}
				for (Transform t = m_transform; t != null; t = t.m_parent) {
					if (!t.m_gameObject.m_activeSelf) {
						return false;
					}
				}
				return true;
			}
		}

		public void SetActive(bool value)
		{
			Engine.SetActive(this, value);
		}

		// ---- components --------------------------------------------------------------------

		public T AddComponent<T>() where T : Component
		{
			return (T)AddComponent(typeof(T));
		}

		public Component AddComponent(Type componentType)
		{
			return Engine.AddComponent(this, componentType);
		}

		public T GetComponent<T>()
		{
			return (T)(object)GetComponent(typeof(T));
		}

		public Component GetComponent(Type type)
		{
			foreach (Component c in m_components) {
				if (!c.m_destroyed && type.IsInstanceOfType(c)) {
					return c;
				}
			}
			return null;
		}

		public T[] GetComponents<T>()
		{
			return m_components.Where(c => !c.m_destroyed && c is T).Cast<T>().ToArray();
		}

		public T GetComponentInChildren<T>()
		{
			return GetComponentInChildren<T>(false);
		}

		public T GetComponentInChildren<T>(bool includeInactive)
		{
			return CollectInChildren<T>(includeInactive).FirstOrDefault();
		}

		public T[] GetComponentsInChildren<T>()
		{
			return GetComponentsInChildren<T>(false);
		}

		public T[] GetComponentsInChildren<T>(bool includeInactive)
		{
			return CollectInChildren<T>(includeInactive).ToArray();
		}

		/// <summary>This object's and its descendants' components of a type, depth first; inactive
		/// objects only when asked.</summary>
		IEnumerable<T> CollectInChildren<T>(bool includeInactive)
		{
			if (m_destroyed || (!includeInactive && !activeInHierarchy)) {
				yield break;
			}
			foreach (Component c in m_components.ToArray()) {
				if (!c.m_destroyed && c is T) {
					yield return (T)(object)c;
				}
			}
			foreach (Transform child in m_transform.m_children.ToArray()) {
				foreach (T c in child.m_gameObject.CollectInChildren<T>(includeInactive)) {
					yield return c;
				}
			}
		}

		// ---- messages ----------------------------------------------------------------------

		/// <summary>Calls the method on every script of this object (with the value as its one
		/// parameter, or with none); an inactive object receives nothing.</summary>
		public void SendMessage(string methodName, object value, SendMessageOptions options)
		{
			bool received = activeInHierarchy && Engine.SendMessageTo(this, methodName, value);
			if (!received && options == SendMessageOptions.RequireReceiver) {
				Debug.LogError("SendMessage " + methodName + " has no receiver!");
			}
		}

		// ---- static ------------------------------------------------------------------------

		/// <summary>The first active object of that name, or at that path ("a/b", "/root/b").</summary>
		public static GameObject Find(string name)
		{
			return Engine.FindGameObject(name);
		}

		public static GameObject FindWithTag(string tag)
		{
			return Engine.LiveGameObjects().FirstOrDefault(g => g.tag == tag && g.activeInHierarchy);
		}

		public static GameObject CreatePrimitive(PrimitiveType type)
		{
			GameObject go = new GameObject(type.ToString());
			go.AddComponent<MeshFilter>().sharedMesh = new Mesh { name = type.ToString() };
			go.AddComponent<MeshRenderer>();
			go.AddComponent<MeshCollider>();
			return go;
		}
	}
}
