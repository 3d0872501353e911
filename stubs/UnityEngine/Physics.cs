// Stand-in for UnityEngine's physics types (Unity 5.x): Collider, BoxCollider, SphereCollider,
// MeshCollider, Rigidbody, Collision and Physics. There is no physics world: bodies keep the
// values set on them, nothing moves or collides, and a raycast hits nothing.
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
			return false;
		}

		public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance)
		{
			return Raycast(ray, out hitInfo, maxDistance, -1);
		}
	}
}
