// Stand-in for the mesh-combining helper (MeshCombineUtility) that CombineChildren and the dungeon
// wall builder call: the meshes under a game object are merged, one new child "Combined mesh" per
// material, and the source renderers are switched off. Strips are not generated (nothing is drawn
// here), so aGenerateTriangleStrips has no effect. The new objects are added to aCombinedList when
// one is given.
using System.Collections.Generic;
using UnityEngine;

public static class MeshCombineUtility
{
    public static void CombineGameObject(GameObject aGo, bool aGenerateTriangleStrips)
    {
        CombineGameObject(aGo, aGenerateTriangleStrips, null);
    }

    public static void CombineGameObject(GameObject aGo, bool aGenerateTriangleStrips, List<GameObject> aCombinedList)
    {
        Matrix4x4 rootWorldToLocal = aGo.transform.worldToLocalMatrix;
        Dictionary<Material, List<CombineInstance>> combinesByMaterial = new Dictionary<Material, List<CombineInstance>>();
        foreach (MeshFilter filter in aGo.GetComponentsInChildren<MeshFilter>())
        {
            Renderer renderer = filter.GetComponent<Renderer>();
            if (filter.sharedMesh == null || renderer == null || renderer.sharedMaterial == null)
            {
                continue;
            }
            List<CombineInstance> combines;
            if (!combinesByMaterial.TryGetValue(renderer.sharedMaterial, out combines))
            {
                combines = new List<CombineInstance>();
                combinesByMaterial.Add(renderer.sharedMaterial, combines);
            }
            combines.Add(new CombineInstance { mesh = filter.sharedMesh, transform = rootWorldToLocal * filter.transform.localToWorldMatrix });
            renderer.enabled = false;
        }

        foreach (KeyValuePair<Material, List<CombineInstance>> kv in combinesByMaterial)
        {
            GameObject go = new GameObject("Combined mesh");
            go.transform.parent = aGo.transform;
            go.transform.localPosition = Vector3.zero;
            go.transform.localRotation = Quaternion.identity;
            go.transform.localScale = Vector3.one;
            MeshFilter combinedFilter = go.AddComponent<MeshFilter>();
            combinedFilter.mesh.CombineMeshes(kv.Value.ToArray(), true, true);
            go.AddComponent<MeshRenderer>().material = kv.Key;
            if (aCombinedList != null)
            {
                aCombinedList.Add(go);
            }
        }
    }
}
