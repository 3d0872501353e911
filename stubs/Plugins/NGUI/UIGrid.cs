// Stand-in for NGUI's UIGrid: Reposition lines up the active children of its object, cellWidth
// apart in a row (NGUI's default arrangement; nothing sets another), in their order under the grid
// or as sorted by onCustomSort when it is set. cellHeight is kept for the game to read.
using System;
using System.Collections.Generic;
using UnityEngine;

public class UIGrid : MonoBehaviour
{
    public float cellWidth = 200f;
    public float cellHeight = 200f;
    public Comparison<Transform> onCustomSort;

    public void Reposition()
    {
        List<Transform> children = new List<Transform>();
        Transform t = transform;
        for (int i = 0; i < t.childCount; ++i)
        {
            Transform child = t.GetChild(i);
            if (child.gameObject.activeSelf)
            {
                children.Add(child);
            }
        }
        if (onCustomSort != null)
        {
            children.Sort(onCustomSort);
        }
        for (int i = 0; i < children.Count; ++i)
        {
            Vector3 position = children[i].localPosition;
            position.x = cellWidth * i;
            position.y = 0f;
            children[i].localPosition = position;
        }
    }
}
