/*
 * Builds the event map list and plays its entry and exit animations. Initialize sorts the maps by
 * priority and time left, creates one AcEventWorldListItem per map under the grid, and passes each
 * the same selection callback. WorldAppearance and WorldDisappearance start the AcListEntryAnime
 * animation and yield each frame until _finishCutInOut sets the flag, so callers can yield on
 * them.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Collections;

/// <summary>
/// サブクエのワールド選択ウィンドウ
/// </summary>
public class AcEventWorldWindow : MonoBehaviour
{
    /// <summary>
    /// EntryAnimeするオブジェクト
    /// </summary>
    [SerializeField]
    private AcListEntryAnime m_listEntryAnime;

    /// <summary>
    /// ワールドリストアイテム生成用Prefab
    /// </summary>
    [SerializeField]
    private GameObject m_prefabEventWorldListItem;

    [SerializeField]
    private UIGrid m_grid;

    /// <summary>
    /// カットインアウトが完了しているかどうか
    /// </summary>
    private bool m_finishCutInOut;

    /// <summary>
    /// 初期化
    /// </summary>
    /// <param name="aEventMapList"></param>
    public void Initialize(List<Protocol.EventMapInfo> aEventMapList, System.Action<Protocol.EventMapInfo> aCallback)
    {
        // Sorts the caller's list in place, so the manager's stored response is reordered too.
        aEventMapList.Sort(CompareData);

        foreach (Protocol.EventMapInfo eventMap in aEventMapList)
        {
            GameObject objectListItem = Instantiate(m_prefabEventWorldListItem);
            LcUtility.SetTransformParent(objectListItem.transform, m_grid.transform);

            AcEventWorldListItem item = objectListItem.GetComponent<AcEventWorldListItem>();
            item.SetInfo(eventMap, aCallback);
        }

        // Laid out once, after every item has been parented.
        m_grid.Reposition();
    }

    /// <summary>
    /// ワールド選択画面を開く
    /// </summary>
    /// <returns></returns>
    public IEnumerator WorldAppearance()
    {
        UIScrollView scrollView = m_listEntryAnime.gameObject.GetComponent<UIScrollView>();
        if (null != scrollView)
        {
            scrollView.ResetPosition();
        }

        // Reset before Entry so that only this animation's finish ends the wait.
        m_finishCutInOut = false;
        m_listEntryAnime.Entry(_finishCutInOut, true);

        while (!m_finishCutInOut)
        {
            yield return null;
        }
    }

    /// <summary>
    /// ワールド選択画面を閉じる
    /// </summary>
    /// <returns></returns>
    public IEnumerator WorldDisappearance()
    {
        m_finishCutInOut = false;
        // Exit uses the same flag and callback as entry, reset here first.
        m_listEntryAnime.Exit(_finishCutInOut, true);

        while (!m_finishCutInOut)
        {
            yield return null;
        }
    }

    private void _finishCutInOut()
    {
        m_finishCutInOut = true;
    }

    /// <summary>
    /// Higher priority comes first, and among equal priorities less rest_second comes first:
    /// (priority 5, 900 s), (2, 50 s), (2, 100 s) sort in that order.
    /// </summary>
    private static int CompareData(Protocol.EventMapInfo x, Protocol.EventMapInfo y)
    {
        if (x.priority > y.priority)
        {
            return -1;
        }
        else if (x.priority < y.priority)
        {
            return 1;
        }
        else if (x.rest_second > y.rest_second)
        {
            return 1;
        }
        else if (x.rest_second < y.rest_second)
        {
            return -1;
        }
        return 0;
    }
}
