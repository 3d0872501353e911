/*
 * Runs the mid-boss encounter for a dungeon floor: Reset loads the stage and floor data and
 * empties the boss list, and Appear starts a coroutine that plays the entrance sequence. The
 * entrance sequence switches the BGM, picks or creates the boss and adds it to the list. It then
 * moves the camera to the boss, hides every enemy UI, plays sound, effects, animations and a
 * warning LWF, and finally gives the camera back to the hero. Other systems poll
 * IsRunningAppearEffect, IsAppeared, IsMidBossClimax and IsSetDefeatDamage, and report defeats
 * through Defeat. All of them read the shared boss list and state field.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 中ボス管理.
/// </summary>
public class AcDgMidBossManager : Singleton<AcDgMidBossManager>
{
    /// <summary>
    /// 中ボスの状態.
    /// </summary>
    private enum EMidBossState
    {
        /// <summary>
        /// The state only moves forward, from None to EffectRunning to EffectComplete, inside
        /// _appear. Only _clear sets it back to None, so the entrance plays at most once between
        /// resets.
        /// </summary>
        None,           // 無し.
        EffectRunning,  // 演出中.
        EffectComplete  // 演出完了.
    }

    //********** インスペクター指定 **********

    /// <summary>中ボスの出現・撤退演出を再生するためのNonPauseなTransformのルートオブジェクト.</summary>
    [SerializeField]
    private Transform m_twEffectRoot;

    /// <summary>中ボスの出現・撤退演出のLwfプレハブ.</summary>
    [SerializeField]
    private GameObject m_pfbMidBossAura;

    /// <summary>上画面チェイサー(撤退後の演出用に利用).</summary>
    [SerializeField]
    private AcDgGui3dObjectChaser m_chaserTarget;

    //********** インスタンス変数 **********

    /// <summary>中ボスリスト.</summary>
    private List<AcDgFloorEnemy> m_midBossList;

    /// <summary>現在の状態.</summary>
    private EMidBossState m_state;

    /// <summary>階層情報.</summary>
    private AcMasterDataStageRecord m_stageInfo;

    /// <summary>討伐条件.</summary>
    private EDgClearType m_clearType;

    /// <summary>逃げられる回数.</summary>
    private int m_escapeCount;

    //********** 抽選フィールドボス用 **********

    /// <summary>抽選対象のフィールドボス.</summary>
    private List<AcMasterDataDungeonRecordMonster> m_dgMonsterList;

    /// <summary>出現済みのフィールドボス別カウント.</summary>
    private int[] m_eachMonsterAppearCount;

    /// <summary>出現するフィールドボスの上限数.</summary>
    private int m_lotteryMonsterLimit;

    /// <summary>現在のフィールドボス出現数.</summary>
    private int m_lotteryMonsterCount;

    /// <summary>中ボス接近のLWFのGameObject.</summary>
    private GameObject m_goLwf;

    /// <summary>中ボス接近のLWFのAcLwfPlayerLoopPoint.</summary>
    private AcLwfPlayerLoopPoint m_lwfPlayer;

    /// <summary>
    /// リセットします.
    /// </summary>
    /// <param name="aStageInfo">階層情報.</param>
    /// <param name="aDgInfo">ダンジョン情報.</param>
    public void Reset(AcMasterDataStageRecord aStageInfo, AcDgGeneratedDungeonInfo aDgInfo)
    {
        // Empties the boss list and resets the state first, so a new floor never inherits bosses
        // or a finished entrance from the previous one.
        _clear();

        m_stageInfo = aStageInfo;
        m_clearType = AcClearCondition.GetClearTypeById(aStageInfo.ClearType);
        // The stage's BossPhaseTurn is truncated to an int and stored as the number of escapes
        // allowed.
        m_escapeCount = (int)aStageInfo.BossPhaseTurn;

        m_dgMonsterList = aDgInfo.MonsterRecordList;
        // Holds one appearance counter per lottery monster record, in the same order as
        // m_dgMonsterList.
        m_eachMonsterAppearCount = new int[m_dgMonsterList.Count];
        m_lotteryMonsterLimit = aDgInfo.OriginalRecordFloorTypeLink.LotteryMonsterNum;
    }

    /// <summary>
    /// 出現.
    /// </summary>
    public void Appear(AcDgFloorEnemy aFlrEnemy)
    {
        // Returns at once; the entrance runs over many frames, and a second call while a sequence
        // has run or is running does nothing.
        StartCoroutine(_appear(aFlrEnemy));
    }

    /// <summary>
    /// 撤退.
    /// </summary>
    public void Escape()
    {
        m_chaserTarget.gameObject.SetActive(false);
        // Hides the upper-screen chaser before the game controller switches into the mid-boss
        // escape state.
        Singleton<AcDgGameController>.Instance.ChangeGameStateMidBossEscape();
    }

    /// <summary>
    /// 討伐済み.
    /// </summary>
    public void Defeat(AcDgFloorEnemy aFlrEnemy)
    {
        // Removes the boss from the list so that IsAppeared turns false once every listed boss is
        // defeated.
        if (m_midBossList.Contains(aFlrEnemy)) {
            m_midBossList.Remove(aFlrEnemy);
        }
        m_chaserTarget.gameObject.SetActive(false);
    }

    /// <summary>
    /// 中ボスの出現演出再生中の判定.
    /// </summary>
    public bool IsRunningAppearEffect()
    {
        return m_state == EMidBossState.EffectRunning;
    }

    /// <summary>
    /// 中ボスの出現の判定.
    /// </summary>
    public bool IsAppeared()
    {
        // Becomes true as soon as _appear adds the boss, before the entrance finishes.
        return 0 < m_midBossList.Count;
    }

    /// <summary>
    /// 倒すべき中ボスリストの取得.
    /// </summary>
    public List<AcDgFloorEnemy> GetMidBossList()
    {
        // Returns the field itself, so callers see later Add and Remove calls, and any change a
        // caller makes affects this manager.
        return m_midBossList;
    }

    //========================================
    // 変身系中ボス
    //========================================

    /// <summary>
    /// 変身系中ボスのくだきトス中の判定.
    /// </summary>
    public bool IsMidBossClimax()
    {
        foreach (AcDgFloorEnemy flrEnemy in m_midBossList)
        {
            // The check is true when any listed boss is at half health or lower. For example, with
            // LifeMax 1000, a Life of 500 gives true and a Life of 501 gives false. An empty list
            // gives false.
            if (flrEnemy.Life <= (flrEnemy.LifeMax * 0.5f))
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// 討伐ダメージが設定された判定.
    /// </summary>
    public bool IsSetDefeatDamage()
    {
        foreach (AcDgFloorEnemy flrEnemy in m_midBossList)
        {
            // The check is true when any boss's pending Damage would take its Life to zero or
            // below, for example Damage 300 against Life 300.
            if (flrEnemy.Damage >= flrEnemy.Life) {
                return true;
            }
        }
        return false;
    }

    //========================================
    // 内部処理
    //========================================

    /// <summary>
    /// 起動処理.
    /// </summary>
    protected override void Awake()
    {
        base.Awake();

        // Creates the list here so that the queries above work before the first Reset.
        _clear();
    }

    /// <summary>
    /// Use this for initialization
    /// </summary>
    private void Start()
    {

    }

    /// <summary>
    /// データをクリアする.
    /// </summary>
    private void _clear()
    {
        // Reuses the existing list instead of replacing it, so a reference handed out by
        // GetMidBossList stays valid.
        if (m_midBossList == null) {
            m_midBossList = new List<AcDgFloorEnemy>();
        }
        m_midBossList.Clear();

        m_state = EMidBossState.None;
        m_lotteryMonsterCount = 0;
    }

    private IEnumerator _appear(AcDgFloorEnemy aFlrEnemy)
    {
        // This guard is what makes the entrance play only once, as described at the enum.
        if (m_state != EMidBossState.None) {
            yield break;
        }
        m_state = EMidBossState.EffectRunning;
        
        // 中ボス出現演出開始、BGM 切替
        Singleton<AcDgGameController>.Instance.PlayFloorMidBossBgm();

        // With no enemy passed in, a field mid-boss is created. If that also yields null, the
        // state is marked complete and the coroutine ends, with the BGM already switched.
        AcDgFloorEnemy flrMidBoss = (aFlrEnemy != null) ? aFlrEnemy : AcDgDungeonGenerator.CreateFieldMidBoss();
        if (flrMidBoss == null) {
            m_state = EMidBossState.EffectComplete;
            yield break;
        }

        // UI非表示にしてリストに追加
        flrMidBoss.SetUiVisible(false);
        // The boss is added before it is ready, so IsAppeared is already true while the entrance
        // plays.
        m_midBossList.Add(flrMidBoss);

        // 出現待ち
        while (!flrMidBoss.IsReady) {
            // Waits one frame at a time until the boss is ready, so its renderers exist before
            // they are hidden.
            yield return null;
        }
        // 演出用にモデルを非表示
        flrMidBoss.SetRendererEnable(false);

        // モードを変更
        Singleton<AcDgCamera>.Instance.SetMode(EDgCameraMode.MID_BOSS, false);
        // カメラを中ボスに
        Singleton<AcDgCameraTarget>.Instance.MoveToMidBoss(flrMidBoss.transform.position);
        // Hides every floor enemy's UI only after the camera has had the configured time to reach
        // the boss.
        yield return new WaitForSeconds(Singleton<AcDgSetting>.Instance.MidBossAppearCameraWait);

        foreach (AcDgFloorEnemy flrEnemy in AcDgGridManager.GetFloorEnemyList()) {
            flrEnemy.SetUiVisible(false);
        }
        // SEを再生
        SingletonDontDestroyGameObject<SoundManager>.Instance.PlaySe(ESeName.se_mid_boss_appear.ToString(), 0f, 0f, false);
        
        // 出現予兆エフェクトを再生
        AcDgEffect.InvokeEffectByEffectId(EDgEffectId.Effect_Monster_Bone_Enemy_h2d, flrMidBoss.transform, Vector3.zero, true, Quaternion.identity, 0f, null, 0f);
        // The model stays hidden for the configured effect wait and is then shown together with
        // the jump animation and camera shake.
        yield return new WaitForSeconds(Singleton<AcDgSetting>.Instance.MidBossAppearEffectWait);

        // 表示
        flrMidBoss.SetRendererEnable(true);
        flrMidBoss.SetUiVisible(false);
        // ジャンプアニメーションを再生
        flrMidBoss.PlayAnimation(EDgMonsterAnimationId.JUMP_01, 0.5f, 0f, false);
        // カメラを揺らす
        AcDgGuiEffect.ShakeCamera(0.3f, 0.3f, 0f);
        yield return new WaitForSeconds(0.5f);

        // 中ボスエフェクト
        SingletonDontDestroyGameObject<SoundManager>.Instance.PlaySe(AcMasterDataFileId.GetFileName(flrMidBoss.RecordLink.SeMidBossRoar), 0f, 0f, false);
        flrMidBoss.SetEnableMidBossEffect(false);
        flrMidBoss.SetEnableMidBossFastEffect(true);
        flrMidBoss.PlayAnimation(EDgMonsterAnimationId.ATTACK_00, 0f, 0f, true);
        AcDgGuiEffect.ShakeCamera(0.1f, 1.5f, 0f);
        // The fast effect and attack loop last one second. Then the normal mid-boss effect and the
        // idle loop take over.
        yield return new WaitForSeconds(1.0f);
        flrMidBoss.SetEnableMidBossEffect(true);
        flrMidBoss.SetEnableMidBossFastEffect(false);
        flrMidBoss.PlayAnimation(EDgMonsterAnimationId.WAIT_00, 0f, 0f, true);

        // 討伐難易度テキストの名前変更
        AcDgGeneratedDungeonInfo dgInfo = AcDgInfoManager.GetCurrentDungeonFloorInfo();
        // Passes the current floor number so that the clear-condition text can show mid-boss
        // wording.
        Singleton<AcDgClearManager>.Instance.ChangeClearConditionText(true, dgInfo.OriginalRecordLink.FloorNum);

        // ボス接近のLWF再生
        bool isPlayLwf = true;
        // The callback clears the flag, and the loop below polls it each frame. This keeps the
        // camera on the boss until the LWF finishes.
        Singleton<AcDgGuiSimpleLwf>.Instance.PlayAttackMidBoss(() => {
            isPlayLwf = false;
        });
        while (isPlayLwf) {
            yield return null;
        }

        // モードを変更
        Singleton<AcDgCamera>.Instance.SetMode(EDgCameraMode.NORMAL, false);
        // カメラを元に戻す
        Singleton<AcDgCameraTarget>.Instance.MoveToHero();

        foreach (AcDgFloorEnemy flrEnemy in AcDgGridManager.GetFloorEnemyList()) {
            flrEnemy.SetUiVisible(true);
        }

        // Set only after the camera is back on the hero and all enemy UI is shown again, so
        // IsRunningAppearEffect covers the whole sequence.
        m_state = EMidBossState.EffectComplete;
    }

    /// <summary>
    /// 中ボス出現予兆Lwfの再生.
    /// </summary>
    /// <param name="aCallback">コールバック.</param>
    private IEnumerator _playWarningEffect(System.Action aCallback)
    {
        GameObject pfbLwfMidBossApear = null;
        bool isLoading = true;
        // Loads the warning LWF prefab asynchronously from the LWF path text plus an asset name.
        // The loop below waits a frame at a time for the callback.
        LcAssetBundleLoader.Instance.Load(AcMasterDataText.GetText(EResourcePathKey.PATH_D_LWF.ToString()) + "fx_bossMiddle", (aObj) => {
            pfbLwfMidBossApear = aObj as GameObject;
            isLoading = false;
        });
        while (isLoading) {
            yield return null;
        }

        // Lwf生成
        m_lwfPlayer = _instantiateLwfPrefab(pfbLwfMidBossApear);

        // 繰り返しありで再生
        m_lwfPlayer.Play(false, false, () => {
        });
        // ボスが出現する時間
        yield return new WaitForSeconds(3.0f);
        // Lets it play in a loop for three seconds. Then looping is turned off and the callback,
        // if any, runs.
        m_lwfPlayer.SetHasLoop(false, true);
        if (aCallback != null) {
            aCallback();
        }
    }

    /// <summary>
    /// Lwfのprefabのインスタンスの生成 (AcDgGuiSimpleLwfから移植).
    /// </summary>
    private AcLwfPlayerLoopPoint _instantiateLwfPrefab(GameObject aPfb)
    {
        // 既存のものがあったら破棄
        if (m_goLwf != null) {
            // Keeps at most one LWF instance: the previous one is destroyed immediately before the
            // new one is made.
            GameObject.DestroyImmediate(m_goLwf);
        }

        // インスタンス化
        m_goLwf = GameObject.Instantiate(aPfb);
        // Parents the instance under the effect root, and the player component is then looked up
        // anywhere in its children.
        LcUtility.SetTransformParent(m_goLwf.transform, m_twEffectRoot);

        // コンポーネント取得
        return m_goLwf.GetComponentInChildren<AcLwfPlayerLoopPoint>();
    }
}
