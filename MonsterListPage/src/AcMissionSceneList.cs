/*
 * Builds the scrolling mission list from server MissionInfo records. Missions that are achieved
 * but not yet claimed come first, then all others. Within each of those two halves, event ids of
 * 1000 or more come first, then ids 1 to 999, then id 0. Each item is stored by mission_id, which
 * lets AddItem skip duplicates and lets GetItem and RemoveItem find items. Every change starts
 * _repositionList, which lays out the grid over several frames and then sets the ready flag.
 * AppearList and HideList wait for that flag before running the entry or exit animation.
 */
using System.Collections.Generic;
using System.Collections;
using UnityEngine;
using Protocol;


public class AcMissionSceneList : MonoBehaviour
{
    // ----------------------------
    // serialize field
    [SerializeField]
    GameObject m_prefabListItem;

    [SerializeField]
    UIScrollView m_uiScrollView;

    [SerializeField]
    UIGrid m_uiGrid;

    // ----------------------------
    // private member
    bool m_isReady = false;
    /// <summary>
    /// Initialize writes by index, so a repeated mission_id replaces the stored reference, while
    /// AddItem checks the key first and ignores the duplicate.
    /// </summary>
    Dictionary<int, AcMissionSceneListItem> m_dictListItem = new Dictionary<int, AcMissionSceneListItem>();
    /// <summary>
    /// Looked up once in Awake; only AppearList and HideList use it.
    /// </summary>
    AcListEntryAnime m_listEntryAnime;

    // ------------------------------------------------

    // 準備ができたかどうか
    public bool IsReady
    {
        get { return m_isReady; }
    }

    // ------------------------------------------------
    // MonoBehaviour method

    void Awake()
    {
        // The AcListEntryAnime component must sit on the same GameObject as the scroll view.
        m_listEntryAnime = m_uiScrollView.gameObject.GetComponent<AcListEntryAnime>();
    }

    // ------------------------------------------------
    // public method

    // 初期化
    public void Initialize(List<MissionInfo> aMissionList, System.Action<MissionInfo> aCallback)
    {
        // メインイベント 達成おｋ / 進行中
        List<Protocol.MissionInfo> listReach = new List<Protocol.MissionInfo>();
        List<Protocol.MissionInfo> listProgress = new List<Protocol.MissionInfo>();

        // デイリー 達成おｋ / 進行中
        List<Protocol.MissionInfo> listReachDaily = new List<Protocol.MissionInfo>();
        List<Protocol.MissionInfo> listProgressDaily = new List<Protocol.MissionInfo>();

        // メインイベント外 達成おｋ / 進行中
        List<Protocol.MissionInfo> listReachMain = new List<Protocol.MissionInfo>();
        List<Protocol.MissionInfo> listProgressMain = new List<Protocol.MissionInfo>();


        // Groups by event id: 0 goes to the *Main lists, 1 to 999 (and anything below 0) to
        // listReach/listProgress, and 1000 or more to the *Daily lists; e.g. event 1500 is Daily
        // and event 12 is listReach/listProgress. Only MISSION_STATUS_TYPE_END counts as reached,
        // so every other status, including GAIN, lands in a progress list.
        foreach (Protocol.MissionInfo missionInfo in aMissionList)
        {
            if (missionInfo.mission_event_id == 0)
            {
                //メインイベント外

                // 達成済（未受け取り）
                if (missionInfo.mission_status == Protocol.MissionStatusType.MISSION_STATUS_TYPE_END)
                {
                    listReachMain.Add(missionInfo);

                    continue;
                }

                listProgressMain.Add(missionInfo);
            }
            else if (missionInfo.mission_event_id < 1000)
            {
                //メインイベント

                // 達成済（未受け取り）
                if (missionInfo.mission_status == Protocol.MissionStatusType.MISSION_STATUS_TYPE_END)
                {
                    listReach.Add(missionInfo);

                    continue;
                }

                listProgress.Add(missionInfo);
            }
            else
            {
                //デイリー登場

                // 達成済（未受け取り）
                if (missionInfo.mission_status == Protocol.MissionStatusType.MISSION_STATUS_TYPE_END)
                {
                    listReachDaily.Add(missionInfo);
                    continue;
                }

                listProgressDaily.Add(missionInfo);
            }
        }

        // Items are instantiated as grid children in this order: reached Daily, reached event,
        // reached Main, then the progress lists in the same event order.
        foreach (Protocol.MissionInfo missionInfo in listReachDaily)
        {
            AcMissionSceneListItem item = _createItemObject();
            item.Initialize(missionInfo, aCallback);

            m_dictListItem[missionInfo.mission_id] = item;
        }

        foreach (Protocol.MissionInfo missionInfo in listReach)
        {
            AcMissionSceneListItem item = _createItemObject();
            item.Initialize(missionInfo, aCallback);

            m_dictListItem[missionInfo.mission_id] = item;
        }

        foreach (Protocol.MissionInfo missionInfo in listReachMain)
        {
            AcMissionSceneListItem item = _createItemObject();
            item.Initialize(missionInfo, aCallback);

            m_dictListItem[missionInfo.mission_id] = item;
        }

        foreach (Protocol.MissionInfo missionInfo in listProgressDaily)
        {
            AcMissionSceneListItem item = _createItemObject();
            item.Initialize(missionInfo, aCallback);

            m_dictListItem[missionInfo.mission_id] = item;
        }

        foreach (Protocol.MissionInfo missionInfo in listProgress)
        {
            AcMissionSceneListItem item = _createItemObject();
            item.Initialize(missionInfo, aCallback);

            m_dictListItem[missionInfo.mission_id] = item;
        }

        foreach (Protocol.MissionInfo missionInfo in listProgressMain)
        {
            AcMissionSceneListItem item = _createItemObject();
            item.Initialize(missionInfo, aCallback);

            m_dictListItem[missionInfo.mission_id] = item;
        }

        // Layout finishes a few frames later; IsReady becomes true only then.
        StartCoroutine(_repositionList());
    }


    // 項目を追加
    public void AddItem(Protocol.MissionInfo aMissionInfo, System.Action<Protocol.MissionInfo> aCallback)
    {
        // すでに登録しているかどうか
        if (m_dictListItem.ContainsKey(aMissionInfo.mission_id))
        {
            // A duplicate is ignored entirely, including the callback passed with it.
            return;
        }

        AcMissionSceneListItem item = _createItemObject();
        item.Initialize(aMissionInfo, aCallback);

        m_dictListItem[aMissionInfo.mission_id] = item;

        StartCoroutine(_repositionList());
    }

    // 項目を削除
    public void RemoveItem(Protocol.MissionInfo aMissionInfo)
    {
        // Removal runs as a coroutine, so the item is destroyed one frame later and not during
        // this call.
        StartCoroutine(_removeItem(aMissionInfo.mission_id));
    }

    // 項目を削除
    IEnumerator _removeItem(int id)
    {
        // 登録されていない
        if (m_dictListItem.ContainsKey(id) == false)
        {
            // An unknown id leaves the list and the panel alpha unchanged.
            yield break;
        }

        UIPanel panel = m_uiScrollView.gameObject.GetComponent<UIPanel>();
        // Hides the whole panel so the gap and the reposition are not seen.
        panel.alpha = 0f;

        yield return null;	// uiValid解除まち

        // 削除
        Destroy(m_dictListItem[id].gameObject);

        m_dictListItem.Remove(id);

        // Waits for the nested reposition to finish its three frames before fading back in.
        yield return _repositionList();

        float alpha = 0.0f;

        do
        {
            // Alpha rises by 3 per second, so the fade takes about 0.33 s; at 60 fps each frame
            // adds 0.05, about 20 frames. Clamp01 keeps the last overshooting step at 1.
            alpha += Time.deltaTime*3f;
            panel.alpha = Mathf.Clamp01(alpha);

            yield return null;
        } while (alpha < 1.0f);
    }


    // 項目を取得
    public AcMissionSceneListItem GetItem(Protocol.MissionInfo aMissionInfo)
    {
        // Returns null when the mission was never added or has been removed.
        int key = aMissionInfo.mission_id;

        if (m_dictListItem.ContainsKey(key) == false)
        {
            return null;
        }

        return m_dictListItem[key];
    }


    // アイテム生成
    AcMissionSceneListItem _createItemObject()
    {
        GameObject go = Instantiate(m_prefabListItem);

        // Parenting under the grid makes the item part of the next Reposition layout.
        LcUtility.SetTransformParent(go.transform, m_uiGrid.transform);

        // The prefab must carry AcMissionSceneListItem; otherwise GetComponent returns null and
        // the caller's Initialize call fails.
        AcMissionSceneListItem timeLimitedSceneListItem = go.GetComponent<AcMissionSceneListItem>();

        return timeLimitedSceneListItem;
    }

    // リスト表示
    public void AppearList(System.Action aCallback)
    {
        StartCoroutine(_appearList(aCallback));
    }

    // リスト表示
    IEnumerator _appearList(System.Action aCallback)
    {
        // If no list has been built yet, this waits until the first reposition completes.
        while (IsReady == false) { yield return 0; }

        bool isEntry = false;

        // Entry reports completion through this callback; the coroutine polls the flag each frame
        // before invoking the optional aCallback.
        m_listEntryAnime.Entry(() =>
        {
            isEntry = true;
        });

        while (isEntry == false) { yield return 0; }

        if (aCallback != null)
        {
            aCallback();
        }
    }

    // リスト非表示
    public void HideList(System.Action aCallback)
    {
        StartCoroutine(_hideList(aCallback));
    }

    // リスト非表示
    IEnumerator _hideList(System.Action aCallback)
    {
        while (IsReady == false) { yield return 0; }

        bool isExit = false;

        // Mirrors _appearList but runs the exit animation.
        m_listEntryAnime.Exit(() =>
        {
            isExit = true;
        });

        while (isExit == false) { yield return 0; }

        if (aCallback != null)
        {
            aCallback();
        }
    }


    // ソート用 達成進行順 ゲージ進行状態ソート
    static public int SortByProgress(Transform a, Transform b)
    {
        // Descending by Progress through the sign flip; e.g. an item at 0.8 sorts before one at
        // 0.3.
        AcMissionSceneListItem missionSceneListItemA = a.gameObject.GetComponent<AcMissionSceneListItem>();
        AcMissionSceneListItem missionSceneListItemB = b.gameObject.GetComponent<AcMissionSceneListItem>();

        return missionSceneListItemA.Progress.CompareTo(missionSceneListItemB.Progress) * -1;
    }

    // ソート用 ミッションID順 イベントID順でソート
    static public int SortByEventId(Transform a, Transform b)
    {
        AcMissionSceneListItem missionSceneListItemA = a.gameObject.GetComponent<AcMissionSceneListItem>();
        AcMissionSceneListItem missionSceneListItemB = b.gameObject.GetComponent<AcMissionSceneListItem>();

        Protocol.MissionInfo infoA = missionSceneListItemA.GetMissionInfo();
        Protocol.MissionInfo infoB = missionSceneListItemB.GetMissionInfo();

        // Same event id sorts by ascending mission id; otherwise ascending event id. E.g. event 0
        // comes before event 5, and within event 5, mission 1002 comes before mission 1010.
        if (infoA.mission_event_id == infoB.mission_event_id)
        {
            return infoA.mission_id.CompareTo(infoB.mission_id);
        }

        return infoA.mission_event_id.CompareTo(infoB.mission_event_id);
    }

    // -------------------------------------------------------------
    // private method

    // リスト更新
    IEnumerator _repositionList()
    {
        yield return 0;  // 1FまたないとUniqueIdの解放がされないのでまつ

        // Runs after the wait, because Unity defers Destroy to the end of the frame and a removed
        // item would otherwise still be laid out.
        m_uiGrid.Reposition();

        yield return 0;

        // Reset after layout so the scroll bounds match the new content.
        m_uiScrollView.ResetPosition();

        yield return 0;

        // Only set here and never cleared in the code shown, so after the first build AppearList
        // and HideList no longer wait for later repositions.
        m_isReady = true;
    }
}
