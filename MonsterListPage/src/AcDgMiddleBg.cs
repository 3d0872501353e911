/*
 * Builds a floor's middle background from prefabs: one center piece plus a grid of fill tiles
 * around it. Generate records every spawned object so that it can destroy them on the next
 * Generate or on Clear.
 */
using UnityEngine;
using System.Collections.Generic;

public class AcDgMiddleBg : LcMonoBehaviour
{
    [SerializeField]
    private GameObject m_prefabCenter;

    [SerializeField]
    private float m_size = 10f;

    [SerializeField]
    private GameObject m_prefabFill;

    /// <summary>
    /// 奥行き方向に背景敷き詰める時の場所.
    /// </summary>
    [SerializeField]
    private float m_offsetZ = 0f;

    /// <summary>
    /// 生成したゲームオブジェクトの情報.
    /// </summary>
    private List<GameObject> m_goList;

    protected override void _onAwake()
    {
        base._onAwake();
    }

    /// <summary>
    /// 生成開始
    /// </summary>
    public void Generate(Transform aContainer, Vector3 aCenterPos, float aWidth, float aHeight)
    {
        if (m_goList != null) {
            // A second Generate destroys the earlier objects first, so backgrounds never stack.
            _clearGameObjectList();
        }
        else if (m_goList == null) {
            m_goList = new List<GameObject>();
        }

        GameObject goCenter = GameObject.Instantiate(m_prefabCenter);
        goCenter.transform.parent = aContainer;
        Vector3 pos = aCenterPos;
        pos.z += m_offsetZ;
        goCenter.transform.localPosition = pos;
        m_goList.Add(goCenter);

        // Example with size 10, width 40 and height 30: 7 rows and x = 4, giving columns -4 to 4.
        // That is 63 cells, minus the one skipped cell, for 62 fill tiles.
        int y = (int)(aHeight / m_size) + 4;
        int x = (int)((aWidth * 0.5f) / m_size) + 2;
        float h = m_size * 2.0f;

        Vector3 param = Vector3.zero;
        for (int i = -x; i <= x; ++i) {
            for (int j = 0; j < y; ++j) {
                // Row 2 of column 0 sits at x 0 and aCenterPos.y. It is left empty for the center
                // piece.
                if (i == 0 && j == 2) {
                    continue;
                }
                GameObject go = GameObject.Instantiate(m_prefabFill);
                go.transform.parent = aContainer;
                param.x = i * m_size;
                // Row 0 starts two tile sizes above the center, and each later row goes one size
                // lower.
                param.y = -m_size * j + aCenterPos.y + h;
                param.z = m_offsetZ + aCenterPos.z;
                go.transform.localPosition = param;
                m_goList.Add(go);
            }
        }
    }

    public void Clear()
    {
        _clearGameObjectList();
    }

    private void _clearGameObjectList()
    {
        // A null or empty list returns early. Entries that were already destroyed are skipped.
        if (LcUtility.IsNullOrEmptyList<GameObject>(m_goList) == true) {
            return;
        }
        foreach (GameObject go in m_goList) {
            if (go != null) {
                GameObject.Destroy(go);
            }
        }
        m_goList.Clear();
    }
}
