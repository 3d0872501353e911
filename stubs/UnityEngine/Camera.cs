// Stand-in for UnityEngine.Camera (Unity 5.x): a perspective camera that converts points between
// world, viewport and screen space from its transform, its field of view and the host's screen
// size. Nothing is rendered.
using System.Collections.Generic;

namespace UnityEngine
{
	public sealed class Camera : Behaviour
	{
		/// <summary>
		/// Fixed at Unity's default nearClipPlane of 0.3, which Unity lets scripts change.
		/// </summary>
		const float NearClipPlane = 0.3f;

		public float fieldOfView { get; set; } = 60f;

		/// <summary>
		/// Unity's aspect is settable and follows the camera's pixel rect; here it is always screen
		/// width over height (1 at zero height).
		/// </summary>
		static float aspect
		{
			get { return Screen.height == 0 ? 1f : (float)Screen.width / Screen.height; }
		}

		float HalfHeight(float distance)
		{
			return Mathf.Tan(fieldOfView * 0.5f * Mathf.Deg2Rad) * distance;
		}

		public Vector3 WorldToViewportPoint(Vector3 position)
		{
			Transform t = transform;
			Vector3 local = Quaternion.Inverse(t.rotation) * (position - t.position);
			float halfH = HalfHeight(local.z);
			if (halfH == 0f) {
				return new Vector3(0.5f, 0.5f, local.z);
			}
			return new Vector3(0.5f + local.x / (2f * halfH * aspect), 0.5f + local.y / (2f * halfH), local.z);
		}

		public Vector3 ViewportToWorldPoint(Vector3 position)
		{
			Transform t = transform;
			float halfH = HalfHeight(position.z);
			Vector3 local = new Vector3((position.x - 0.5f) * 2f * halfH * aspect, (position.y - 0.5f) * 2f * halfH, position.z);
			return t.position + t.rotation * local;
		}

		public Vector3 WorldToScreenPoint(Vector3 position)
		{
			Vector3 v = WorldToViewportPoint(position);
			return new Vector3(v.x * Screen.width, v.y * Screen.height, v.z);
		}

		public Vector3 ScreenToWorldPoint(Vector3 position)
		{
			return ViewportToWorldPoint(ScreenToViewport(position));
		}

		static Vector3 ScreenToViewport(Vector3 position)
		{
			return new Vector3(Screen.width == 0 ? 0f : position.x / Screen.width, Screen.height == 0 ? 0f : position.y / Screen.height, position.z);
		}

		public Ray ViewportPointToRay(Vector3 position)
		{
			Vector3 near = ViewportToWorldPoint(new Vector3(position.x, position.y, NearClipPlane));
			return new Ray(near, near - transform.position);
		}

		public Ray ScreenPointToRay(Vector3 position)
		{
			return ViewportPointToRay(ScreenToViewport(position));
		}

		internal override void CopyEngineState(Component original, Dictionary<Object, Object> map)
		{
			base.CopyEngineState(original, map);
			Camera c = (Camera)original;
			fieldOfView = c.fieldOfView;
		}
	}
}
