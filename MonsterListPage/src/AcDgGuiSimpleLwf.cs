/*
 * Plays one-shot LWF animations for dungeon events such as stage start, quest clear, game over and
 * the raid events, all parented under this object. Each Play method passes its prefab and the
 * player cached from the previous call to AcGameUtility.PlayLwf, then stores the returned player
 * back in the same field, so each animation kind keeps one cached player between calls. Stage
 * start and turn warning choose a prefab from an array by a 1-based number, using player arrays
 * that Awake sizes to match the prefab arrays. Some methods also start a sound effect or jingle
 * through SoundManager, and each passes the finished callback on to PlayLwf.
 */
using System;
using UnityEngine;

/// <summary>
/// シンプルなLWF.
/// </summary>
public class AcDgGuiSimpleLwf : Singleton<AcDgGuiSimpleLwf>
{
    /// <summary>
    /// ステージ開始PFB.
    /// </summary>
    [SerializeField]
    private GameObject[] m_pfbLwfStageStartArray = null;

    /// <summary>
    /// クエストクリアPFB.
    /// </summary>
    [SerializeField]
    private GameObject m_pfbLwfQuestClear = null;

    /// <summary>
    /// ステージ全滅PFB.
    /// </summary>
    [SerializeField]
    private GameObject m_pfbLwfStageAllKill = null;

    /// <summary>
    /// ターン０PFB.
    /// </summary>
    [SerializeField]
    private GameObject m_pfbLwfStageTurn0 = null;

    /// <summary>
    /// 中ボスが出現PFB.
    /// </summary>
    [SerializeField]
    private GameObject m_pfbLwfAttackMidBoss = null;

    /// <summary>
    /// ボス出現PFB.
    /// </summary>
    [SerializeField]
    private GameObject m_pfbLwfBossStageStart = null;

    /// <summary>
    /// ターン警告.
    /// </summary>
    [SerializeField]
    private GameObject[] m_pfbLwfTurnWarningArray = null;

    /// <summary>
    /// ボス消失 pfb.
    /// </summary>
    [SerializeField]
    private GameObject m_pfbLwfBossEscape;

    /// <summary>
    /// ゲーム終了.
    /// </summary>
    [SerializeField]
    private GameObject m_pfbLwfGameOver = null;

    /// <summary>
    /// クエスト 引退 LWF.
    /// </summary>
    [SerializeField]
    private GameObject m_pfbLwfQuestRetire = null;

    /// <summary>
    /// プレイヤーランクアップLWF.
    /// </summary>
    [SerializeField]
    private GameObject m_pfbLwfPlayerRankUp = null;

    /// <summary>
    /// レイド攻撃LWF.
    /// </summary>
    [SerializeField]
    private GameObject m_pfbLwfRaidAttack = null;

    /// <summary>
    /// レイドターンLWF.
    /// </summary>
    [SerializeField]
    private GameObject m_pfbLwfRaidTurn = null;

    /// <summary>
    /// レイド討伐LWF.
    /// </summary>
    [SerializeField]
    private GameObject m_pfbLwfRaidKill = null;

    /// <summary>
    /// レイドターンオーバーLWF.
    /// </summary>
    [SerializeField]
    private GameObject m_pfbLwfRaidTurnOver = null;

    /// <summary>
    /// レイド失敗LWF.
    /// </summary>
    [SerializeField]
    private GameObject m_pfbLwfRaidFailed = null;

    /// <summary>
    /// ステージ開始LWF配列.
    /// </summary>
    private AcLwfPlayer[] m_lwfStageStartArray = null;

    /// <summary>
    /// クエストクリアLWF.
    /// </summary>
    private AcLwfPlayer m_lwfQuestClear = null;

    /// <summary>
    /// ステージ全滅LWF.
    /// </summary>
    private AcLwfPlayer m_lwfStageAllKill = null;

    /// <summary>
    /// ステージターン０LWF.
    /// </summary>
    private AcLwfPlayer m_lwfStageTurn0 = null;

    /// <summary>
    /// 中ボス攻撃LWF.
    /// </summary>
    private AcLwfPlayer m_lwfAttackMidBoss = null;

    /// <summary>
    /// ボス出現LWF.
    /// </summary>
    private AcLwfPlayer m_lwfBossStageStart = null;

    /// <summary>
    /// ターン警告配列LWF.
    /// </summary>
    private AcLwfPlayer[] m_lwfTurnWarningArray = null;

    /// <summary>
    /// ボス退避LWF.
    /// </summary>
    private AcLwfPlayer m_lwfBossEscape;

    /// <summary>
    /// ゲームオーバーLWF.
    /// </summary>
    private AcLwfPlayer m_lwfGameOver = null;

    /// <summary>
    /// クエスト 引退 LWF.
    /// </summary>
    private AcLwfPlayer m_lwfQuestRetire = null;

    /// <summary>
    /// プレイヤーランクアップLWF.
    /// </summary>
    private AcLwfPlayer m_lwfPlayerRankUp = null;

    /// <summary>
    /// Raid player caches. Like the documented fields above, each holds the player that PlayLwf
    /// returned on the last call to its PlayRaid method, and that player is passed back in on the
    /// next call.
    /// </summary>
    private AcLwfPlayer m_lwfRaidAttack = null;

    /// <summary>
    /// Cached player for PlayRaidTurn; it stays null until that method first runs.
    /// </summary>
    private AcLwfPlayer m_lwfRaidTurn = null;

    /// <summary>
    /// Cached player for PlayRaidKill; the clear jingle is started separately on each call.
    /// </summary>
    private AcLwfPlayer m_lwfRaidKill = null;

    /// <summary>
    /// Cached player for PlayRaidTurnOver.
    /// </summary>
    private AcLwfPlayer m_lwfRaidTurnOver = null;

    /// <summary>
    /// Cached player for PlayRaidFailed.
    /// </summary>
    private AcLwfPlayer m_lwfRaidFailed = null;

    /// <summary>
    /// クエストクリア.
    /// </summary>
    /// <param name="aFinishedCallback">Finished callback.</param>
    public void PlayQuestClear(Action aFinishedCallback)
    {
        // The field is both input and output: the previous player goes in, and whatever PlayLwf
        // returns replaces it.
        m_lwfQuestClear = AcGameUtility.PlayLwf(m_pfbLwfQuestClear, m_lwfQuestClear, transform, aFinishedCallback);
    }

    /// <summary>
    /// ステージ全滅シグナル.
    /// </summary>
    /// <param name="aFinishedCallback">Finished callback.</param>
    public void PlayStageAllKill(Action aFinishedCallback)
    {
        m_lwfStageAllKill = AcGameUtility.PlayLwf(m_pfbLwfStageAllKill, m_lwfStageAllKill, transform, aFinishedCallback);
    }

    /// <summary>
    /// ステージターン０シグナル.
    /// </summary>
    /// <param name="aFinishedCallback">Finished callback.</param>
    public void PlayStageTurn0(Action aFinishedCallback)
    {
        m_lwfStageTurn0 = AcGameUtility.PlayLwf(m_pfbLwfStageTurn0, m_lwfStageTurn0, transform, aFinishedCallback);
    }

    /// <summary>
    /// 中ボスが出現.
    /// </summary>
    /// <param name="aFinishedCallback">Finished callback.</param>
    public void PlayAttackMidBoss(Action aFinishedCallback)
    {
        m_lwfAttackMidBoss = AcGameUtility.PlayLwf(m_pfbLwfAttackMidBoss, m_lwfAttackMidBoss, transform, aFinishedCallback);
    }

    /// <summary>
    /// ボス出現.
    /// </summary>
    /// <param name="aFinishedCallback">Finished callback.</param>
    public void PlayBossStageStart(Action aFinishedCallback)
    {
        m_lwfBossStageStart = AcGameUtility.PlayLwf(m_pfbLwfBossStageStart, m_lwfBossStageStart, transform, aFinishedCallback);
    }

    /// <summary>
    /// ボス消失.
    /// </summary>
    /// <param name="aFinishedCallback">Finished callback.</param>
    public void PlayBossEscape(Action aFinishedCallback)
    {
        // The boss escape sound effect starts right after the animation call, in the same frame.
        m_lwfBossEscape = AcGameUtility.PlayLwf(m_pfbLwfBossEscape, m_lwfBossEscape, transform, aFinishedCallback);
        
        SingletonDontDestroyGameObject<SoundManager>.Instance.PlaySe(
            ESeName.se_mid_boss_runaway.ToString(), 0, 0, false);
    }

    /// <summary>
    /// ゲームオーバー.
    /// </summary>
    /// <param name="aFinishedCallback">Finished callback.</param>
    public void PlayGameOver(Action aFinishedCallback)
    {
        m_lwfGameOver = AcGameUtility.PlayLwf(m_pfbLwfGameOver, m_lwfGameOver, transform, aFinishedCallback);
    }
    
    /// <summary>
    /// クエスト 引退
    /// </summary>
    /// <param name="aFinishedCallback">Finished callback.</param>
    public void PlayQuestRetire(Action aFinishedCallback)
    {
        m_lwfQuestRetire = AcGameUtility.PlayLwf(m_pfbLwfQuestRetire, m_lwfQuestRetire, transform, aFinishedCallback);
    }

    /// <summary>
    /// プレイヤーのランクアップ.
    /// </summary>
    /// <param name="aFinishedCallback">Finished callback.</param>
    public void PlayPlayerRankUp(Action aFinishedCallback = null)
    {
        // Because aFinishedCallback defaults to null, the rank-up can be played with no follow-up
        // action. The rank-up jingle starts alongside it.
        m_lwfPlayerRankUp = AcGameUtility.PlayLwf(m_pfbLwfPlayerRankUp, m_lwfPlayerRankUp, transform, aFinishedCallback);
        
        SingletonDontDestroyGameObject<SoundManager>.Instance.PlayJingle(
            EJingleName.jingle_rankup00.ToString(), 0, 0);
    }

    /// <summary>
    /// プレイヤーランクアップを途中終了する.
    /// </summary>
    public void StopPlayerRankUp()
    {
        // Does nothing if the rank-up has never been played. Otherwise it deactivates the cached
        // player's object; this method makes no SoundManager call, so the jingle is left alone.
        if (m_lwfPlayerRankUp != null)
        {
            m_lwfPlayerRankUp.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// レイド攻撃LWFを再生.
    /// </summary>
    /// <param name="aFinishedCallback">再生終了時に呼ばれるコールバック.</param>
    public void PlayRaidAttack(Action aFinishedCallback)
    {
        m_lwfRaidAttack = AcGameUtility.PlayLwf(m_pfbLwfRaidAttack, m_lwfRaidAttack, transform, aFinishedCallback);
    }

    /// <summary>
    /// レイドターンLWFを再生.
    /// </summary>
    /// <param name="aFinishedCallback">再生終了時に呼ばれるコールバック.</param>
    public void PlayRaidTurn(Action aFinishedCallback = null)
    {
        // The default null callback lets the raid turn play without a follow-up action.
        m_lwfRaidTurn = AcGameUtility.PlayLwf(m_pfbLwfRaidTurn, m_lwfRaidTurn, transform, aFinishedCallback);
    }

    /// <summary>
    /// レイド討伐LWFを再生.
    /// </summary>
    /// <param name="aFinishedCallback">再生終了時に呼ばれるコールバック.</param>
    public void PlayRaidKill(Action aFinishedCallback)
    {
        // Of the raid animations here, only the kill also starts a jingle.
        m_lwfRaidKill = AcGameUtility.PlayLwf(m_pfbLwfRaidKill, m_lwfRaidKill, transform, aFinishedCallback);

        SingletonDontDestroyGameObject<SoundManager>.Instance.PlayJingle(
            EJingleName.jingle_raid_boss_clear.ToString(), 0, 0);
    }
    
    /// <summary>
    /// レイドターンオーバーLWFを再生.
    /// </summary>
    /// <param name="aFinishedCallback">再生終了時に呼ばれるコールバック.</param>
    public void PlayRaidTurnOver(Action aFinishedCallback)
    {
        m_lwfRaidTurnOver = AcGameUtility.PlayLwf(m_pfbLwfRaidTurnOver, m_lwfRaidTurnOver, transform, aFinishedCallback);
    }

    /// <summary>
    /// レイド　失敗　演出再生.
    /// </summary>
    /// <param name="aFinishedCallback">Finished callback.</param>
    public void PlayRaidFailed(Action aFinishedCallback)
    {
        m_lwfRaidFailed = AcGameUtility.PlayLwf(m_pfbLwfRaidFailed, m_lwfRaidFailed, transform, aFinishedCallback);
    }

    /// <summary>
    /// ステージ開始シグナル.
    /// </summary>
    /// <param name="aStageNumber">ステージ番号：１スタート.</param>
    /// <param name="aFinishedCallback">Finished callback.</param>
    public void PlayStageStart(int aStageNumber, Action aFinishedCallback)
    {
        // 番号を変換する.
        int tmpStageNumber = aStageNumber - 1;
        
        // 範囲チェック.
        if (tmpStageNumber >= 0 &&
            tmpStageNumber < m_pfbLwfStageStartArray.Length &&
            tmpStageNumber < m_lwfStageStartArray.Length)
        {
            // Reached only when aStageNumber - 1 indexes both arrays. With three prefabs, stage
            // numbers 1 to 3 play indices 0 to 2, while 0 or 4 fall to the else branch. The start
            // sound effect begins before the animation.
            SingletonDontDestroyGameObject<SoundManager>.Instance.PlaySe(
                ESeName.se_quest_start.ToString(), 0, 0, false);
            
            // Each stage number has its own slot in the cache, so different stage numbers never
            // share a player.
            m_lwfStageStartArray[tmpStageNumber] =
                AcGameUtility.PlayLwf(m_pfbLwfStageStartArray[tmpStageNumber], m_lwfStageStartArray[tmpStageNumber], transform, aFinishedCallback);
        }
        else // 番号が範囲外の場合は、次の処理を呼び出す.
        {
            // An out-of-range number skips both the sound and the animation but still calls
            // aFinishedCallback at once, so a caller chained on it goes on; with a null callback,
            // nothing happens.
            if (aFinishedCallback != null)
            {
                aFinishedCallback();
            }
        }
    }

    /// <summary>
    /// ターン警告シグナル.
    /// </summary>
    /// <param name="aTurnNumber">Turn number.</param>
    /// <param name="aFinishedCallback">Finished callback.</param>
    public void PlayTurnWarning(int aTurnNumber, Action aFinishedCallback = null)
    {
        // Uses the same 1-based mapping as PlayStageStart: turn number n plays
        // m_pfbLwfTurnWarningArray[n - 1] with the warning sound, and any number outside the
        // arrays only runs the callback immediately.
        int tmpTurnNumber = aTurnNumber - 1;
        
        if (tmpTurnNumber >= 0 &&
            tmpTurnNumber < m_pfbLwfTurnWarningArray.Length &&
            tmpTurnNumber < m_lwfTurnWarningArray.Length)
        {
            SingletonDontDestroyGameObject<SoundManager>.Instance.PlaySe(
                ESeName.se_endturn_warning.ToString(), 0, 0, false);
            
            m_lwfTurnWarningArray[tmpTurnNumber] =
                AcGameUtility.PlayLwf(m_pfbLwfTurnWarningArray[tmpTurnNumber], m_lwfTurnWarningArray[tmpTurnNumber], transform, aFinishedCallback);
        }
        else
        {
            if (aFinishedCallback != null)
            {
                aFinishedCallback();
            }
        }
    }
    
    /// <summary>
    /// 起動時処理.
    /// </summary>
    protected override void Awake()
    {
        // Runs the base Awake first, then allocates player arrays as long as the prefab arrays.
        // The stage start and turn warning methods need these arrays to exist, and each slot stays
        // null until that number is first played.
        base.Awake();
        m_lwfTurnWarningArray = new AcLwfPlayer[m_pfbLwfTurnWarningArray.Length];
        m_lwfStageStartArray = new AcLwfPlayer[m_pfbLwfStageStartArray.Length];
    }

    private void Start()
    {

    }
}
