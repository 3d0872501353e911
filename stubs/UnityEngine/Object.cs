// Stand-in for UnityEngine.Object (Unity 5.x): the base of every engine object, with Unity's null
// convention (a destroyed object compares equal to null and is false as a bool), Instantiate
// (a copy of an object tree and its components' serialized fields), Destroy (at the end of the
// frame), DestroyImmediate, DontDestroyOnLoad and FindObject(s)OfType. No native side.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Object
	{
		static int s_nextInstanceId;

		internal bool m_destroyed;
		string m_name = string.Empty;
		int m_instanceId = ++s_nextInstanceId;

		public string name
		{
			get { return GetName(); }
			set { SetName(value); }
		}

		internal virtual string GetName() { return m_name; }
		internal virtual void SetName(string value) { m_name = value ?? string.Empty; }

		public override int GetHashCode() { return m_instanceId; }

		public override bool Equals(object other)
		{
			if (other == null) {
				return m_destroyed;
			}
			return ReferenceEquals(this, other);
		}

		public override string ToString()
		{
			return name + " (" + GetType().FullName + ")";
		}

		static bool IsNull(Object o)
		{
			return ReferenceEquals(o, null) || o.m_destroyed;
		}

		public static implicit operator bool(Object exists)
		{
			return !IsNull(exists);
		}

		public static bool operator ==(Object x, Object y)
		{
			bool xNull = IsNull(x);
			bool yNull = IsNull(y);
			if (xNull || yNull) {
				return xNull && yNull;
			}
			return ReferenceEquals(x, y);
		}

		public static bool operator !=(Object x, Object y)
		{
			return !(x == y);
		}

		/// <summary>A copy of a plain (non-scene) object such as a material or a scriptable object.</summary>
		internal virtual Object CloneAsset()
		{
			Object copy = (Object)MemberwiseClone();
			copy.m_instanceId = ++s_nextInstanceId;
			copy.m_destroyed = false;
			return copy;
		}

		// ---- Instantiate -------------------------------------------------------------------

		public static Object Instantiate(Object original)
		{
			return Cloner.Instantiate(original);
		}

		public static T Instantiate<T>(T original) where T : Object
		{
			return (T)Cloner.Instantiate(original);
		}

		// ---- Destroy -----------------------------------------------------------------------

		public static void Destroy(Object obj)
		{
			Destroy(obj, 0f);
		}

		public static void Destroy(Object obj, float t)
		{
			if (IsNull(obj)) {
				return;
			}
			if (obj is Transform) {
				Debug.LogError("Can't destroy Transform component of '" + obj.name + "'. If you want to destroy the game object, please call 'Destroy' on the game object instead.");
				return;
			}
			Engine.QueueDestroy(obj, t);
		}

		[Obsolete("use Object.Destroy instead.")]
		public static void DestroyObject(Object obj)
		{
			Destroy(obj, 0f);
		}

		public static void DestroyImmediate(Object obj)
		{
			if (IsNull(obj)) {
				return;
			}
			if (obj is Transform) {
				Debug.LogError("Can't destroy Transform component of '" + obj.name + "'. If you want to destroy the game object, please call 'Destroy' on the game object instead.");
				return;
			}
			Engine.DestroyNow(obj);
		}

		public static void DontDestroyOnLoad(Object target)
		{
			GameObject go = target as GameObject;
			if (go == null && target is Component) {
				go = ((Component)target).gameObject;
			}
			if (go != null) {
				go.m_dontDestroyOnLoad = true;
			}
		}

		// ---- Find --------------------------------------------------------------------------

		/// <summary>The first component (or GameObject) of the type on an active object.</summary>
		public static Object FindObjectOfType(Type type)
		{
			return Engine.FindObjects(type).FirstOrDefault();
		}

		public static Object[] FindObjectsOfType(Type type)
		{
			return Engine.FindObjects(type).ToArray();
		}
	}
}
