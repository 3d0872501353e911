/*
 * Builds the event stage list and plays its entry and exit animations. Initialize sorts the given
 * stages by id, creates one AcEventStageListItem per stage under the grid, and passes each the
 * same selection callback. StageAppearance and StageDisappearance start the AcListEntryAnime
 * animation and yield each frame until its finish callback sets m_finishCutInOut, so callers can
 * yield on them.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// サブクエのステージ選択ウィンドウ
/// </summary>
public class AcEventStageWindow : MonoBehaviour
{
    /// <summary>
    /// EntryAnimeするオブジェクト
    /// </summary>
    [SerializeField]
    private AcListEntryAnime m_listEntryAnime;

    /// <summary>
    /// ステージリストアイテム生成用Prefab
    /// </summary>
    [SerializeField]
    private GameObject m_prefabEventStageListItem;

    [SerializeField]
    private UIGrid m_grid;

    private enum EState
    {
        INIT,

        OK,

        WAIT,
    }

    /// <summary>
    /// カットインアウトが完了しているかどうか
    /// </summary>
    private bool m_finishCutInOut;

    /// <summary>
    /// 初期化
    /// </summary>
    /// <param name="aStageInfoList"></param>
    public void Initialize(List<Protocol.StageInfo> aStageInfoList, System.Action<Protocol.StageInfo> aCallback)
    {
        // Sorts the caller's list in place, so the response list it came from is reordered as
        // well.
        aStageInfoList.Sort(CompareData);

        foreach (Protocol.StageInfo stageInfo in aStageInfoList)
        {
            GameObject objectListItem = Instantiate(m_prefabEventStageListItem);
            // Items are named by stage id.
            objectListItem.name = stageInfo.stage_id.ToString();
            LcUtility.SetTransformParent(objectListItem.transform, m_grid.transform);

            AcEventStageListItem item = objectListItem.GetComponent<AcEventStageListItem>();
            item.SetInfo(stageInfo, aCallback);
        }

        // Repositioned once all items are added, so the grid lays out the full list.
        m_grid.Reposition();
    }

    /// <summary>
    /// ステージ選択画面を開く
    /// </summary>
    /// <returns></returns>
    public IEnumerator StageAppearance()
    {
        // The scroll view, if present, is reset to its start before the list animates in.
        UIScrollView scrollView = m_listEntryAnime.gameObject.GetComponent<UIScrollView>();
        if (null != scrollView)
        {
            scrollView.ResetPosition();
        }

        // Cleared before Entry so that a finish left over from an earlier animation does not end
        // the wait early.
        m_finishCutInOut = false;
        m_listEntryAnime.Entry(_finishCutInOut, true);

        while (!m_finishCutInOut)
        {
            yield return null;
        }
    }

    /// <summary>
    /// ステージ選択画面を閉じる
    /// </summary>
    /// <returns></returns>
    public IEnumerator StageDisappearance()
    {
        m_finishCutInOut = false;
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
    /// Orders by stage_id ascending: ids 3, 1, 2 become 1, 2, 3; equal ids compare as 0, and
    /// List.Sort does not keep their original order.
    /// </summary>
    private static int CompareData(Protocol.StageInfo x, Protocol.StageInfo y)
    {
        if (x.stage_id > y.stage_id)
        {
            return 1;
        }
        else if (x.stage_id < y.stage_id)
        {
            return -1;
        }
        else
        {
            return 0;
        }
    }
}
