// Stand-in for UnityEngine.Component and UnityEngine.Behaviour (Unity 5.x): a part attached to a
// GameObject; every lookup forwards to its GameObject. Behaviour adds the enabled flag, whose
// changes call OnEnable/OnDisable on scripts of an active object.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Component : Object
	{
		internal GameObject m_gameObject;

		public GameObject gameObject { get { return m_gameObject; } }

		public Transform transform { get { return m_gameObject == null ? null : m_gameObject.transform; } }

		internal override string GetName() { return m_gameObject == null ? string.Empty : m_gameObject.name; }
		internal override void SetName(string value) { if (m_gameObject != null) m_gameObject.name = value; }

		/// <summary>Copies engine-held state (not script fields) from the original of an Instantiate.</summary>
		internal virtual void CopyEngineState(Component original, Dictionary<Object, Object> map) { }

		public T GetComponent<T>() { return m_gameObject.GetComponent<T>(); }
		public T[] GetComponents<T>() { return m_gameObject.GetComponents<T>(); }
		public T GetComponentInChildren<T>() { return m_gameObject.GetComponentInChildren<T>(); }
		public T[] GetComponentsInChildren<T>() { return m_gameObject.GetComponentsInChildren<T>(); }

		public void SendMessage(string methodName, SendMessageOptions options) { m_gameObject.SendMessage(methodName, null, options); }
	}

	public class Behaviour : Component
	{
		internal bool m_enabled = true;

		public bool enabled
		{
			get { return m_enabled; }
			set { Engine.SetEnabled(this, value); }
		}

		public bool isActiveAndEnabled
		{
			get { return m_enabled && m_gameObject != null && m_gameObject.activeInHierarchy; }
		}

		internal override void CopyEngineState(Component original, Dictionary<Object, Object> map)
		{
			m_enabled = ((Behaviour)original).m_enabled;
		}
	}
}
