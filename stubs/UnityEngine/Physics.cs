// Stand-in for UnityEngine's physics types (Unity 5.x): Collider, BoxCollider, SphereCollider,
// MeshCollider, Rigidbody, Collision and Physics. There is no physics simulation: bodies keep
// the values set on them and nothing moves or collides; a raycast hits the nearest enabled sphere
// or box collider of an active object on a layer of the mask (a mesh collider, with no mesh,
// is never hit).
using System.Collections.Generic;

namespace UnityEngine
{
	public enum ForceMode
	{
		VelocityChange = 2,
	}

	public class Collider : Component
	{
		public bool enabled { get; set; } = true;

		internal override void CopyEngineState(Component original, Dictionary<Object, Object> map)
		{
			enabled = ((Collider)original).enabled;
		}
	}

	public class BoxCollider : Collider
	{
		public Vector3 size { get; set; } = new Vector3(1f, 1f, 1f);

		internal override void CopyEngineState(Component original, Dictionary<Object, Object> map)
		{
			base.CopyEngineState(original, map);
			size = ((BoxCollider)original).size;
		}
	}

	public class SphereCollider : Collider
	{
		public float radius { get; set; } = 0.5f;

		internal override void CopyEngineState(Component original, Dictionary<Object, Object> map)
		{
			base.CopyEngineState(original, map);
			radius = ((SphereCollider)original).radius;
		}
	}

	public class MeshCollider : Collider
	{
	}

	/// <summary>A body that no physics step moves: forces added to it have no effect.</summary>
	public class Rigidbody : Component
	{
		public bool useGravity { get; set; } = true;

		public void AddForce(Vector3 force) { }

		public void AddForce(Vector3 force, ForceMode mode) { }
	}

	/// <summary>What OnCollisionEnter receives; with no physics world, nothing sends it.</summary>
	public class Collision
	{
		public Vector3 relativeVelocity { get; internal set; }
	}

	public class Physics
	{
		public static Vector3 gravity { get; set; } = new Vector3(0f, -9.81f, 0f);

		public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance, int layerMask)
		{
			hitInfo = new RaycastHit();
			float nearest = maxDistance;
			foreach (GameObject go in Engine.LiveGameObjects()) {
				if (!go.activeInHierarchy || (layerMask & (1 << go.layer)) == 0) {
					continue;
				}
				foreach (Component c in go.m_components) {
					Collider collider = c as Collider;
					float distance;
					if (collider != null && !collider.m_destroyed && collider.enabled && Hit(collider, ray, out distance) && distance <= nearest) {
						nearest = distance;
						hitInfo.collider = collider;
					}
				}
			}
			return hitInfo.collider != null;
		}

		public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance)
		{
			return Raycast(ray, out hitInfo, maxDistance, -1);
		}

		// Where the ray enters the collider, as a distance along it; a ray that starts inside misses.
		static bool Hit(Collider collider, Ray ray, out float distance)
		{
			distance = 0f;
			Transform t = collider.transform;
			SphereCollider sphere = collider as SphereCollider;
			if (sphere != null) {
				Vector3 scale = t.lossyScale;
				float radius = sphere.radius * Mathf.Max(Mathf.Abs(scale.x), Mathf.Max(Mathf.Abs(scale.y), Mathf.Abs(scale.z)));
				Vector3 toCenter = t.position - ray.m_Origin;
				float along = Vector3.Dot(toCenter, ray.m_Direction);
				float inside = radius * radius - (toCenter.sqrMagnitude - along * along);
				if (toCenter.sqrMagnitude <= radius * radius || inside < 0f) {
					return false;
				}
				distance = along - Mathf.Sqrt(inside);
				return distance >= 0f;
			}
			BoxCollider box = collider as BoxCollider;
			if (box == null) {
				return false;
			}
			// the slabs of the box in its own space
			Vector3 origin = t.InverseTransformPoint(ray.m_Origin);
			Vector3 direction = t.InverseTransformPoint(ray.m_Origin + ray.m_Direction) - origin;
			float enter = float.NegativeInfinity;
			float exit = float.PositiveInfinity;
			for (int axis = 0; axis < 3; axis++) {
				float half = Axis(box.size, axis) * 0.5f;
				if (Mathf.Abs(Axis(direction, axis)) < 1e-6f) {
					if (Mathf.Abs(Axis(origin, axis)) > half) {
						return false;
					}
					continue;
				}
				float a = (-half - Axis(origin, axis)) / Axis(direction, axis);
				float b = (half - Axis(origin, axis)) / Axis(direction, axis);
				enter = Mathf.Max(enter, Mathf.Min(a, b));
				exit = Mathf.Min(exit, Mathf.Max(a, b));
			}
			if (enter > exit || enter < 0f) {
				return false;
			}
			distance = (t.TransformPoint(origin + direction * enter) - ray.m_Origin).magnitude;
			return true;
		}

		static float Axis(Vector3 v, int axis)
		{
			return axis == 0 ? v.x : axis == 1 ? v.y : v.z;
		}
	}
}
