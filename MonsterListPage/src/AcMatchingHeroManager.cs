/*
 * Tracks the matching users and their hero objects for the matching result screen. m_matchingList
 * and m_goHeroList are treated as parallel lists: the removal methods find a user's index in the
 * first and remove the entry at that index from the second. RequestMatching proceeds only from the
 * NONE state and moves it to REQUEST, while IsReady is true only in END. Start begins loading a
 * leave SE clip and a join jingle clip through the asset bundle loader and stores whatever
 * arrives.
 */
using System;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// マッチング結果画面マッチングヒーロー生成管理クラス
/// </summary>
public class AcMatchingHeroManager : Singleton<AcMatchingHeroManager>
{
    /// 音のPath
    private const string SOUND_PATH = "Sound/";
    /// <summary>
    /// These resolve to Sound/SE/ and Sound/JINGLE/ and are joined with the clip names in Start.
    /// </summary>
    private const string SE_PATH = SOUND_PATH + "SE/";
    private const string JINGLE_PATH = SOUND_PATH + "JINGLE/";

    /// SE名
    private const string SE_NAME_LEAVE = "se_system_floor00";
    private const string JINGLE_NAME_JOIN = "jingle_hero_itemget00";

    /// リクエストするマッチングヒーロー数
    [SerializeField]
    private int m_requestNum = 1;

    /// マッチング用プレハブ
    [SerializeField]
    private GameObject m_prefabMatchingHero;

    /// マッチングヒーロー表示UIルートTransform
    [SerializeField]
    private Transform m_UIContainer;

    /// マッチングヒーロー表示3Dカメラ
    [SerializeField]
    private Camera m_Camera3D;

    /// マッチングヒーロー表示2Dカメラ
    [SerializeField]
    private Camera m_Camera2D;

    /// 退出SE
    private AudioClip m_seLeaveClip;

    /// 入室ジングル
    private AudioClip m_jingleJoinClip;

    /// マッチングヒーローステータス
    private enum STATE
    {
        NONE,       /// なし
        REQUEST,    /// マッチングヒーロー作成リクエスト中
        CREATE,     /// マッチングヒーロー作成中
        END,        /// 終了
    }

    /// マッチングヒーローステータス
    private STATE m_state;

    /// <summary>
    /// User info for each matching hero; entry i belongs to m_goHeroList[i].
    /// </summary>
    private List<Protocol.UserSimpleInfo> m_matchingList = new List<Protocol.UserSimpleInfo>();

    private List<GameObject> m_goHeroList = new List<GameObject>();

    /// <summary>
    /// UIルートTransformプロパティ
    /// </summary>
    public Transform UIContainer { get { return m_UIContainer; } }

    /// <summary>
    /// Camera3Dプロパティ
    /// </summary>
    public Camera Camera3D { get { return m_Camera3D; } }

    /// <summary>
    /// Camera2Dプロパティ
    /// </summary>
    public Camera Camera2D { get { return m_Camera2D; } }

    /// <summary>
    /// 準備ができているか（処理中は使えない）
    /// </summary>
    /// <returns></returns>
    public bool IsReady() { return m_state == STATE.END; }

    /// <summary>
    /// マッチングヒーロー数取得
    /// </summary>
    public int GetMatchingHeroNum() { return m_goHeroList.Count; }

    /// <summary>
    /// インデックスからマッチングヒーローオブジェクト取得
    /// </summary>
    /// <param name="aIndex">インデックス</param>
    public GameObject GetMatchingHeroObject(int aIndex) { return m_goHeroList[aIndex]; }

    /// <summary>
    /// マッチング待ちユーザー情報削除
    /// </summary>
    /// <param name="aInfo">ユーザー情報</param>
    public void RemoveMatchingHero(Protocol.UserSimpleInfo aInfo)
    {
        // i counts the entries before the match, and the break stops enumeration right after
        // Remove changes the list. Only the list entry is removed here and the GameObject stays
        // alive; if no user matches, i equals the list count and removal happens only when the
        // hero list is longer.
        int i = 0;
        foreach (var info in m_matchingList)
        {
            if (info.user_id == aInfo.user_id)
            {
                m_matchingList.Remove(info);
                break;
            }
            ++i;
        }
        if (i < m_goHeroList.Count)
            m_goHeroList.RemoveAt(i);
    }

    /// <summary>
    /// マッチング待ちユーザー情報、ヒーロー削除
    /// </summary>
    /// <param name="aUserId">ユーザーID</param>
    public void DestroyMatchingHero(long aUserId)
    {
        // Same index search as RemoveMatchingHero, by user ID, but the hero object at that index
        // is also destroyed.
        int i = 0;
        foreach (var info in m_matchingList)
        {
            if (info.user_id == aUserId)
            {
                m_matchingList.Remove(info);
                break;
            }
            ++i;
        }
        if (i < m_goHeroList.Count)
        {
            GameObject goHero = m_goHeroList[i];
            Destroy(goHero);
            m_goHeroList.RemoveAt(i);
        }
    }

    /// <summary>
    /// 退出SE再生
    /// </summary>
    public void PlayLeaveSE()
    {
    }

    /// <summary>
    /// 入室SE再生
    /// </summary>
    public void PlayJoinSE()
    {
    }

    /// <summary>
    /// マッチングヒーローのリクエスト
    /// </summary>
    public void RequestMatching()
    {
        // A call made after the state has left NONE is ignored.
        if (m_state != STATE.NONE)
            return;
        StartCoroutine(StateRequestMatching());
    }
    /// <summary>
    /// マッチングヒーローのリクエスト処理
    /// </summary>
    private IEnumerator StateRequestMatching()
    {
        int request_num;

        m_state = STATE.REQUEST;

        // The number of users still needed to reach m_requestNum: with the default of 1 and one
        // user already listed this is 0, so the coroutine ends without yielding.
        request_num = m_requestNum - m_matchingList.Count;
        if (request_num > 0)
        {
            yield return null;
        }
    }


    /// <summary>
    /// 開始
    /// </summary>
    private void Start()
    {
        // The callbacks cast with as, so an asset that is not an AudioClip leaves the field null.
        LcAssetBundleLoader.Instance.Load(SE_PATH + SE_NAME_LEAVE, (aObject) =>
        {
            m_seLeaveClip = aObject as AudioClip;
        });
        LcAssetBundleLoader.Instance.Load(JINGLE_PATH + JINGLE_NAME_JOIN, (aObject) =>
        {
            m_jingleJoinClip = aObject as AudioClip;
        });
    }

    /// <summary>
    /// 更新
    /// </summary>
    private void Update()
    {
    }

    /// <summary>
    /// 破棄時実行
    /// </summary>
    private void OnDestroy()
    {

    }
}
