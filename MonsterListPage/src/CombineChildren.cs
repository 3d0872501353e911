using UnityEngine;

// Combine meshes and materials based on the transform hierarchy
// Meshes are combined on the current game object and all children.
[AddComponentMenu("Mesh/Combine Children")]
public class CombineChildren : MonoBehaviour
{
	public bool generateTriangleStrips = true;

	// Use this for initialization
	void Start ()
	{
		// Combines once at Start, so children added later are not included.
		MeshCombineUtility.CombineGameObject(gameObject, generateTriangleStrips);
	}
}
