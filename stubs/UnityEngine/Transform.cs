// Stand-in for UnityEngine.Transform (Unity 5.x): the parent/children tree of GameObjects with
// plain local position, rotation and scale; world values are computed through the parents.
// Reparenting an object calls OnEnable/OnDisable when its activity in the hierarchy changes.
// Also UnityEngine.UnityException (a child index out of bounds).
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Transform : Component, IEnumerable
	{
		internal Transform m_parent;
		internal readonly List<Transform> m_children = new List<Transform>();
		Vector3 m_localPosition = Vector3.zero;
		Quaternion m_localRotation = Quaternion.identity;
		Vector3 m_localScale = Vector3.one;

		internal Transform() { }

		internal override void CopyEngineState(Component original, Dictionary<Object, Object> map)
		{
			Transform t = (Transform)original;
			m_localPosition = t.m_localPosition;
			m_localRotation = t.m_localRotation;
			m_localScale = t.m_localScale;
		}

		// ---- hierarchy ---------------------------------------------------------------------

		public Transform parent
		{
			get { return m_parent; }
			set { SetParent(value, true); }
		}

		public void SetParent(Transform parent, bool worldPositionStays)
		{
			if (ReferenceEquals(parent, m_parent)) {
				return;
			}
			for (Transform t = parent; t != null; t = t.m_parent) {
				if (ReferenceEquals(t, this)) {
					Debug.LogError("Cannot set the parent of '" + name + "' to itself or one of its children.");
					return;
				}
			}
			Vector3 worldPosition = position;
			Quaternion worldRotation = rotation;
			Vector3 worldScale = lossyScale;
			bool wasActive = gameObject.activeInHierarchy;
			if (m_parent != null) {
				m_parent.m_children.Remove(this);
			}
			m_parent = parent;
			if (parent != null) {
				parent.m_children.Add(this);
			}
			if (worldPositionStays) {
				position = worldPosition;
				rotation = worldRotation;
				Vector3 ps = parent == null ? Vector3.one : parent.lossyScale;
				m_localScale = new Vector3(Div(worldScale.x, ps.x), Div(worldScale.y, ps.y), Div(worldScale.z, ps.z));
			}
			Engine.ActivationChanged(gameObject, wasActive, gameObject.activeInHierarchy);
		}

		static float Div(float a, float b)
		{
			return b == 0f ? a : a / b;
		}

		public int childCount { get { return m_children.Count; } }

		public Transform GetChild(int index)
		{
			if (index < 0 || index >= m_children.Count) {
				throw new UnityException("Transform child out of bounds");
			}
			return m_children[index];
		}

		public Transform Find(string name)
		{
			Transform t = this;
			foreach (string part in name.Split('/')) {
				if (part.Length == 0) {
					continue;
				}
				Transform next = null;
				foreach (Transform child in t.m_children) {
					if (child.name == part) {
						next = child;
						break;
					}
				}
				if (next == null) {
					return null;
				}
				t = next;
			}
			return t;
		}

		/// <summary>
		/// Walks a copy of the children taken when the loop starts, so a child reparented during a
		/// foreach is still visited. Unity's enumerator reads childCount and GetChild by index on
		/// each step, so the live list decides.
		/// </summary>
		public IEnumerator GetEnumerator()
		{
			return m_children.ToArray().GetEnumerator();
		}

		// ---- local values ------------------------------------------------------------------

		public Vector3 localPosition
		{
			get { return m_localPosition; }
			set { m_localPosition = value; }
		}

		public Quaternion localRotation
		{
			get { return m_localRotation; }
			set { m_localRotation = value.normalized; }
		}

		public Vector3 localScale
		{
			get { return m_localScale; }
			set { m_localScale = value; }
		}

		public Vector3 localEulerAngles
		{
			get { return m_localRotation.eulerAngles; }
			set { m_localRotation = Quaternion.Euler(value); }
		}

		// ---- world values ------------------------------------------------------------------

		public Matrix4x4 localToWorldMatrix
		{
			get
			{
				Matrix4x4 local = Matrix4x4.TRS(m_localPosition, m_localRotation, m_localScale);
				return m_parent == null ? local : m_parent.localToWorldMatrix * local;
			}
		}

		public Matrix4x4 worldToLocalMatrix
		{
			get { return localToWorldMatrix.inverse; }
		}

		public Vector3 position
		{
			get { return m_parent == null ? m_localPosition : m_parent.TransformPoint(m_localPosition); }
			set { m_localPosition = m_parent == null ? value : m_parent.InverseTransformPoint(value); }
		}

		public Quaternion rotation
		{
			get { return m_parent == null ? m_localRotation : m_parent.rotation * m_localRotation; }
			set { localRotation = m_parent == null ? value : Quaternion.Inverse(m_parent.rotation) * value; }
		}

		public Vector3 eulerAngles
		{
			get { return rotation.eulerAngles; }
			set { rotation = Quaternion.Euler(value); }
		}

		/// <summary>
		/// Multiplies the scales axis by axis and ignores any rotation between parent and child.
		/// Unity's lossyScale is read from the rotated world matrix, so the two differ under a
		/// rotated parent. Here it is internal, while Unity's is public.
		/// </summary>
		internal Vector3 lossyScale
		{
			get { return m_parent == null ? m_localScale : Vector3.Scale(m_parent.lossyScale, m_localScale); }
		}

		internal Vector3 TransformPoint(Vector3 position)
		{
			return localToWorldMatrix.MultiplyPoint3x4(position);
		}

		public Vector3 InverseTransformPoint(Vector3 position)
		{
			return worldToLocalMatrix.MultiplyPoint3x4(position);
		}

		public void LookAt(Vector3 worldPosition)
		{
			Vector3 dir = worldPosition - position;
			if (dir != Vector3.zero) {
				rotation = Quaternion.LookRotation(dir, Vector3.up);
			}
		}
	}

	public class UnityException : Exception
	{
		public UnityException(string message) : base(message) { }
	}
}
