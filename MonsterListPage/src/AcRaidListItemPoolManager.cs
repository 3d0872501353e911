/*
 * Keeps inactive raid list rows so they can be reused instead of created again. Push moves a row
 * under this manager, deactivates it and stores it. Pop hands out the first stored row under the
 * given parent, or creates one from the prefab when none are stored. The list is created in Awake,
 * so Push and Pop rely on Awake having run.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// リスト項目のプールを持ったマネージャー
/// </summary>
public class AcRaidListItemPoolManager : Singleton<AcRaidListItemPoolManager>
{
    /// <summary>
    /// プールするプレハブ
    /// </summary>
    [SerializeField]
    private GameObject m_pfbPbListItem;

    /// <summary>
    /// プールするList
    /// </summary>
    private List<AcRaidListItem> m_pbItemList;

    /// <summary>
    /// リスト項目をプールする
    /// </summary>
    /// <param name="aPbListItem">プールするリスト項目</param>
    public void Push(AcRaidListItem aPbListItem)
    {
        aPbListItem.gameObject.transform.SetParent(this.transform, false);
        aPbListItem.gameObject.SetActive(false);
        this.m_pbItemList.Add(aPbListItem);
    }

    /// <summary>
    /// プールからリスト項目を取り出す
    /// </summary>
    /// <param name="aParent">リスト項目の配置場所</param>
    /// <returns>リスト項目</returns>
    public AcRaidListItem Pop(Transform aParent)
    {
        // プールが無いので生成する
        if(0 >= this.m_pbItemList.Count)
        {
            // A freshly created row is not recorded anywhere; it joins the pool only when a caller
            // Pushes it.
            GameObject pbItem = GameObject.Instantiate(this.m_pfbPbListItem);
            AcRaidListItem pbListItem = pbItem.GetComponent<AcRaidListItem>();
            pbListItem.transform.SetParent(aParent, false);
            return pbListItem;
        }

        AcRaidListItem pb = this.m_pbItemList[0];
        // Removes the row by reference, taking out the element at the front of the list.
        this.m_pbItemList.Remove(pb);
        pb.transform.SetParent(aParent, false);
        // Reactivated here because Push deactivated it. A new instance from the branch above keeps
        // the prefab's own active state.
        pb.gameObject.SetActive(true);
        return pb;
    }

    /// <summary>
    /// Awake
    /// </summary>
    protected override void Awake()
    {
        this.m_pbItemList = new List<AcRaidListItem>();
        base.Awake();
    }
}
