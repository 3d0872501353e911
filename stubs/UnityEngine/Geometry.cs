// Stand-in for UnityEngine.Rect, Ray, RaycastHit and LayerMask (Unity 5.x): plain geometry
// values. Layer names beyond Unity's built-in ones get free user layers (8..31) in the order they
// are first asked for, as a project's layer settings would hold them.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace UnityEngine
{
	[Serializable]
	public struct Rect
	{
		float m_XMin;
		float m_YMin;
		float m_Width;
		float m_Height;

		public Rect(float x, float y, float width, float height)
		{
			m_XMin = x;
			m_YMin = y;
			m_Width = width;
			m_Height = height;
		}

		public float x { get { return m_XMin; } set { m_XMin = value; } }
		public float y { get { return m_YMin; } set { m_YMin = value; } }
		public float width { get { return m_Width; } set { m_Width = value; } }
		public float height { get { return m_Height; } set { m_Height = value; } }
		public float xMin { get { return m_XMin; } }
		public float yMin { get { return m_YMin; } }

		public bool Contains(Vector3 point)
		{
			return point.x >= m_XMin && point.x < m_XMin + m_Width && point.y >= m_YMin && point.y < m_YMin + m_Height;
		}

		public override string ToString()
		{
			return string.Format(CultureInfo.InvariantCulture, "(x:{0:F2}, y:{1:F2}, width:{2:F2}, height:{3:F2})", x, y, width, height);
		}
	}

	public struct Ray
	{
		internal Vector3 m_Origin;
		internal Vector3 m_Direction;

		public Ray(Vector3 origin, Vector3 direction)
		{
			m_Origin = origin;
			m_Direction = direction.normalized;
		}
	}

	public struct RaycastHit
	{
		public Collider collider { get; internal set; }
		public Transform transform { get { return collider == null ? null : collider.transform; } }
	}

	public struct LayerMask
	{
		static readonly List<string> s_layers = new List<string>(new[] {
			"Default", "TransparentFX", "Ignore Raycast", null, "Water", "UI", null, null,
		});

		public static int NameToLayer(string layerName)
		{
			if (string.IsNullOrEmpty(layerName)) {
				return -1;
			}
			int index = s_layers.IndexOf(layerName);
			if (index >= 0) {
				return index;
			}
			// An unknown name is given the next free layer in this stub, until all 32 are taken;
			// Unity returns -1 for any name missing from the project's layer settings.
			if (s_layers.Count >= 32) {
				return -1;
			}
			s_layers.Add(layerName);
			return s_layers.Count - 1;
		}
	}
}
