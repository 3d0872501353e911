/*
 * Builds and shows the shop's list of function entries. Initialize creates one list item per
 * EFunctionType value from 1 upward and hands each item the selection callback. Initialize then
 * sets IsReady. Open shows the window and starts a coroutine that lays out the grid, resets the
 * scroll view and plays the entry animation, one frame apart. Close plays the exit animation and
 * closes the window together.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using ShopDefine;

/// <summary>
/// ショップの機能リスト.
/// </summary>
public class AcShopFunctionList : AcWindowBaseMultiple
{
    /// <summary>
    /// リスト項目のプレハブ.
    /// </summary>
    [SerializeField]
    private GameObject m_prefabListItem = null;

    /// <summary>
    /// ScrollView.
    /// </summary>
    [SerializeField]
    private UIScrollView m_scrollView = null;

    /// <summary>
    /// Grid.
    /// </summary>
    [SerializeField]
    private UIGrid m_grid = null;

    /// <summary>
    /// リストアニメ.
    /// </summary>
    [SerializeField]
    private AcListEntryAnime m_listEntryAnime = null;

    /// <summary>
    /// 準備完了.
    /// </summary>
    private bool m_ready = false;

    /// <summary>
    /// 準備完了.
    /// </summary>
    public bool IsReady
    {
        get
        {
            return this.m_ready;
        }
    }

    /// <summary>
    /// 初期化.
    /// </summary>
    /// <param name="aCallback">選択時コールバック.</param>
    public void Initialize(Action<EFunctionType> aCallback)
    {
        // The loop starts at 1, so enum value 0 gets no item. It casts 1 through count-1, so it
        // depends on the enum values being contiguous from 0. With four names, items are made for
        // 1, 2 and 3.
        for (int i = 1; i < Enum.GetNames(typeof(EFunctionType)).Length; i++)
        {
            EFunctionType functionType = (EFunctionType)i;
            GameObject item = GameObject.Instantiate(this.m_prefabListItem);
            // Items are parented under the grid but not positioned here. Layout waits for
            // Reposition in _repositionList.
            LcUtility.SetTransformParent(item.transform, this.m_grid.gameObject.transform);
            AcShopFunctionListItem comp = item.GetComponent<AcShopFunctionListItem>();
            comp.Initialize(functionType, aCallback);
        }

        // Set synchronously after all items exist. The menu manager polls this flag before calling
        // Open.
        this.m_ready = true;
    }

    /// <summary>
    /// 開く.
    /// </summary>
    public void Open()
    {
        this.WindowOpen();
        // WindowOpen runs first. The grid layout then happens over the following frames.
        this.StartCoroutine(this._repositionList());
    }

    /// <summary>
    /// 閉じる.
    /// </summary>
    public void Close()
    {
        // The exit animation and the window close start in the same frame. The animation callback
        // does nothing, so nothing waits for the animation to end.
        this.m_listEntryAnime.Exit(this._callbackListAnime);
        this.WindowClose();
    }

    /// <summary>
    /// リストをRepositionするまで非表示にするため、Repositionは自力で行う.
    /// </summary>
    private IEnumerator _repositionList()
    {
        // Each yield waits one frame. This lets the new children register before Reposition, and
        // lets the layout settle before the scroll view is reset and the entry animation starts.
        yield return 0;
        this.m_grid.Reposition();
        yield return 0;
        this.m_scrollView.ResetPosition();
        yield return 0;
        this.m_listEntryAnime.Entry(this._callbackListAnime);
    }

    /// <summary>
    /// リストアニメコールバック.
    /// </summary>
    private void _callbackListAnime()
    {
    }

    /// <summary>
    /// tween終了時処理.
    /// </summary>
    protected override void OnFinishedTween()
    {
    }
}
