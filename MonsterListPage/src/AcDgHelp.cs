/*
 * Shows dungeon help pages on the AcHelpPanel one at a time, queueing any that are requested while
 * a page is already up. OpenHelp goes through _openHelp, which shows the page at once when idle,
 * or enqueues the id and restarts _crtnWaitCloseHelp while a page is running. When a page closes,
 * the panel's callback sets the state to NONE, or to CLOSED if ids are still waiting, which lets
 * the coroutine show the next one. The class also caches help ids looked up by key and holds a
 * request-lock flag for other code to set and read.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;


public class AcDgHelp : Singleton<AcDgHelp>
{
    #region Enums
    /// <summary>
    /// State cycle: NONE to RUNNING when a page opens; RUNNING to CLOSED or NONE in the close
    /// callback; CLOSED to RUNNING or NONE in the coroutine.
    /// </summary>
    enum EDgHelpState
    {
        NONE    = 0,        // なんでもない
        RUNNING = 1,        // 何か進行中
        CLOSED  = 2,        // ヘルプを閉じた
    }
    #endregion

    #region SerializeFields
    /// <summary>
    /// When true, OpenHelp returns true without showing anything; SetIsHelpSkip also writes this
    /// flag.
    /// </summary>
    [SerializeField]
    bool m_isEnableDebug = false;
    #endregion

    #region PublicMethods
    /// <summary>
    /// ヘルプを開く
    /// </summary>
    /// <param name="aHelpId">Help.idx</param>
    /// <returns>True success.</returns>
    public static bool OpenHelp(int aHelpId, bool aIsForce)
    {
        // Returns true, not false, when there is no instance or help is skipped, so callers see
        // success in those cases too.
        if (Singleton<AcDgHelp>.IsValid == false) return true;

        // デバッグスイッチがEnableの時はヘルプをスキップする。
        if (Singleton<AcDgHelp>.Instance.m_isEnableDebug) return true;

        return Singleton<AcDgHelp>.Instance._openHelp(aHelpId, aIsForce);
    }

    /// <summary>
    /// ヘルプが進行中か
    /// </summary>
    public static bool IsHelpRunning()
    {
        if (Singleton<AcDgHelp>.IsValid == false) return false;
        // CLOSED also counts as running, because queued pages are still pending.
        return Singleton<AcDgHelp>.Instance.m_helpState != EDgHelpState.NONE;
    }

    /// <summary>
    /// ダンジョン開始時のヘルプを呼び出す
    /// </summary>
    public static void InvokeHelpDungeonStart()
    {
        (Singleton<AcDgHelp>.Instance)._invokeHelpDungeonStart();
    }

    /// <summary>
    /// レベルアップ時のヘルプを呼び出す
    /// </summary>
    public static void InvokeHelpLevelUp()
    {
        (Singleton<AcDgHelp>.Instance)._invokeHelpLevelUp();
    }

    /// <summary>
    /// スキルゲージ満了時のヘルプを呼び出す
    /// </summary>
    public static void InvokeHelpSkill()
    {
        (Singleton<AcDgHelp>.Instance)._invokeHelpSkill();
    }

    /// <summary>
    /// ミドルボス戦突入時のヘルプを呼び出す
    /// </summary>
    public static void InvokeHelpMidBoss()
    {
        (Singleton<AcDgHelp>.Instance)._invokeHelpMidBoss();
    }
    
    /// <summary>
    /// 棺桶発見時のヘルプを呼び出す
    /// </summary>
    public static void InvokeHelpCoffin()
    {
        (Singleton<AcDgHelp>.Instance)._invokeHelpCoffin();
    }

    /// <summary>
    /// チェックポイント通過時のヘルプを呼び出す
    /// </summary>
    public static void InvokeHelpCheckPoint()
    {
        (Singleton<AcDgHelp>.Instance)._invokeHelpCheckPoint();
    }

    /// <summary>
    /// 多段ヒット攻撃時のヘルプを呼び出す
    /// </summary>
    public static void InvokeHelpMultiHit()
    {
        (Singleton<AcDgHelp>.Instance)._invokeHelpMultiHit();
    }

    /// <summary>
    /// リクエストロックON/OFF設定
    /// </summary>
    public static void SetIsRequestLock(bool aIsLock)
    {
        if (Singleton<AcDgHelp>.IsValid == false) return;
        // The flag is only stored and read within this class.
        Singleton<AcDgHelp>.Instance.m_isRequestLock = aIsLock;
    }

    /// <summary>
    /// リクエストロック状態取得
    /// </summary>
    public static bool IsRequestLock()
    {
        if (Singleton<AcDgHelp>.IsValid == false) return false;
        return Singleton<AcDgHelp>.Instance.m_isRequestLock;
    }
    
    /// <summary>
    /// HelpId取得
    /// </summary>
    /// <param name="aIdxKey">Help idx_key</param>
    public static int GetHelpId(string aIdxKey)
    {
        if (Singleton<AcDgHelp>.IsValid == false) return 0;
        // Returns 0 when there is no instance or the key has no help record.
        return (Singleton<AcDgHelp>.Instance)._getHelpId(aIdxKey);
    }

    public static void SetIsHelpSkip(bool aIsSkip)
    {
        if (Singleton<AcDgHelp>.IsValid == false) return;
        Singleton<AcDgHelp>.Instance.m_isEnableDebug = aIsSkip;
    }
    #endregion

    #region MonoBehaviour methods.
    /**
     * @brief  初期化
     */
    protected override void Awake()
    {
        base.Awake();

        m_helpState = EDgHelpState.NONE;
        m_helpQueue = new Queue<int>();
        m_lock = new object();
        m_isRequestLock = false;
        m_dictHelpId = new Dictionary<string, int>();
    }

    
    #endregion

    #region PrivateMethods
    private bool _openHelp(int aHelpId, bool aIsForce)
    {

        // This is the only false result: help isn't skipped and the network manager reports the
        // server unusable.
        if (m_isEnableDebug == false && LcSingleton<AcNetworkManager>.Instance.IsEnableUseServer() == false)
        {
            return false;
        }

        // ヘルプ進行中はキューに積むのみ。
        if (m_helpState == EDgHelpState.RUNNING)
        {
            // The coroutine is started and stopped by name, which StopCoroutine(string) needs;
            // restarting it keeps the queue and rechecks the state from the top.
            StopCoroutine("_crtnWaitCloseHelp");
            lock (m_lock)
            {
                m_helpQueue.Enqueue(aHelpId);
            }
            StartCoroutine("_crtnWaitCloseHelp");
            return true;
        }

        // 表示失敗
        if (_invokeHelp(aHelpId, aIsForce, _callbackCloseHelp) == false)
        {
            // A page that isn't shown, such as one already read, still reports true and leaves the
            // state unchanged.
            return true;
        }

        // Help表示状態
        m_helpState = EDgHelpState.RUNNING;

        return true;
    }

    private IEnumerator _crtnWaitCloseHelp()
    {
        // Runs until the queue is empty; each pass waits until the current page's close callback
        // has left RUNNING and the panel has closed, then shows the next id.
        while (0 < m_helpQueue.Count)
        {
            // Helpが表示中ならば、ループ待機
            while (m_helpState == EDgHelpState.RUNNING)
            {
                yield return 0;
            }

            // Panelが表示中ならば、ループ待機
            while (Singleton<AcHelpPanel>.IsValid && Singleton<AcHelpPanel>.Instance.IsOpen)
            {
                yield return 0;
            }

            lock (m_lock)
            {
                // 同コルーチンが重複稼動参照防止
                int helpId = m_helpQueue.Dequeue();
                // An id that isn't shown (0, already read, or no panel) leaves the state as it
                // was, and the loop moves straight on to the next id.
                if (_invokeHelp(helpId, false, _callbackCloseHelp))
                {
                    // Help表示状態
                    m_helpState = EDgHelpState.RUNNING;
                }
            }
        }

        // After the queue empties, the state is reset unless the last help shown is still
        // RUNNING, in which case its close callback resets it.
        if (m_helpState != EDgHelpState.RUNNING)
        {
            m_helpState = EDgHelpState.NONE;
        }
    }

    private void _callbackCloseHelp()
    {
        // CLOSED rather than NONE tells IsHelpRunning that more pages are pending, and it ends the
        // coroutine's first wait loop.
        if (m_helpQueue.Count <= 0)
        {
            // キューが空ならば、ヘルプなし
            m_helpState = EDgHelpState.NONE;
        }
        else
        {
            // キューが溜まっているならば、次のヘルプへ
            m_helpState = EDgHelpState.CLOSED;
        }
    }

    private void _invokeHelpDungeonStart()
    {
    }

    private void _invokeHelpLevelUp()
    {
        // なし
        if (AcDgInfoManager.IsTutorialDungeon()) return;
    }

    private void _invokeHelpSkill()
    {
        // なし
        if (AcDgInfoManager.IsTutorialDungeon()) return;
    }

    private void _invokeHelpCoffin()
    {
        // なし
        if (AcDgInfoManager.IsTutorialDungeon()) return;
    }

    private void _invokeHelpMidBoss()
    {
        // なし
        if (AcDgInfoManager.IsTutorialDungeon()) return;

        AcDgInfoManager.IsMidBossFloor();
    }

    private void _invokeHelpCheckPoint()
    {
        // なし
        if (AcDgInfoManager.IsTutorialDungeon()) return;
    }

    private void _invokeHelpMultiHit()
    {
        // なし
        if (AcDgInfoManager.IsTutorialDungeon()) return;
    }

    /**
     * @brief  引数で指定されたヘルプを表示する
     */
    private bool _invokeHelp(int aHelpId, bool aIsForce, System.Action aCallback)
    {
        // 0 is what _getHelpId returns for an unknown key, so it is treated as no help.
        if (aHelpId == 0)
        {
            return false;
        }

        // 存在しない
        if (Singleton<AcHelpPanel>.IsValid == false)
        {
            return false;
        }

        // 既に読んだ
        if (aIsForce == false && Singleton<AcHelpPanel>.Instance.IsReadHelp(aHelpId))
        {
            return false;
        }

        Singleton<AcHelpPanel>.Instance.OpenHelp(aHelpId, aCallback);
        return true;
    }

    /**
     * @brief  引数で指定されたキーのヘルプIDを取得する
     */
    private int _getHelpId(string aIdxKey)
    {
        int id = 0;

        // Found ids are cached; a 0 result is not cached, so an unknown key is looked up in master
        // data again on every call.
        if (m_dictHelpId.ContainsKey(aIdxKey))
        {
            return m_dictHelpId[aIdxKey];
        }
        id = AcMasterDataHelp.GetRecordByIdxKey(aIdxKey);
        if (id == 0)
        {
            return 0;
        }

        m_dictHelpId.Add(aIdxKey, id);
        return id;
    }
    #endregion

    #region PrivateMembers
    EDgHelpState    m_helpState = EDgHelpState.NONE;
    Queue<int>      m_helpQueue;
    object          m_lock;
    bool            m_isRequestLock;
    Dictionary<string, int>     m_dictHelpId;
    #endregion
}
