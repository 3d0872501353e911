/*
 * Runs the enemy half of a dungeon turn as a state machine driven by the game controller's process
 * state. BEGIN builds the ordered list of enemies. Each PROCESSING pass picks the next enemy and
 * starts one action: a skill, a melee or throw attack, a block break or a step. ACTIONING waits
 * for skill cut-ins, running skills, pending damage and a shared wait timer. DAMAGING shows the
 * damage areas, and FALLING settles the field before looping back to PROCESSING or ending with
 * END. An enemy may act several times in a turn, once per pass, until its record's MoveStep is
 * spent; grid data moves at once through AcDgGridManager.MoveGrid, while the visible move is an
 * iTween that catches up during the wait.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.Linq;

//-----------------------------------------------
// 敵キャラ制御
//-----------------------------------------------
public class AcDgTurnEnemy : Singleton<AcDgTurnEnemy>
{
    /// <summary>
    /// Vertical offset passed to AcDgEffect.InvokeFireMonster by the throw attacks.
    /// </summary>
    [SerializeField]
    private float m_enemyAttackY = 0.3f;

    [SerializeField]
    private GameObject  m_enemyFireLeftPrefab;
    [SerializeField]
    private GameObject  m_enemyFireRightPrefab;
    [SerializeField]
    private GameObject  m_explosionPrefab;
    [SerializeField]
    private Transform   m_fieldObjectContainer;
    /// <summary>
    /// Easing for every step tween started through _moveEnemy and for the block-breaking move.
    /// </summary>
    [SerializeField]
    private iTween.EaseType m_monsterMoveEase = iTween.EaseType.linear;

    /// <summary>
    /// Shared countdown in seconds. Action methods overwrite it with the length of what they
    /// started, SetWaitTime only ever raises it, and the BEGIN and ACTIONING phases subtract
    /// Time.deltaTime from it before moving on.
    /// </summary>
    private float   m_monsterWaitTime;

    /// <summary>
    /// Stays First until the first enemy of the turn actually starts an action; that moment plays
    /// the enemy-turn banner and switches the camera, after which it becomes Other.
    /// </summary>
    private enum EActionOrder { First, Other }

    /// <summary>
    /// Floor object ids in acting order, rebuilt at every turn start from
    /// AcDgGridManager.GetSortedFloorEnemyIdList.
    /// </summary>
    private int[]   m_actionEnemyIdList;
    /// <summary>
    /// Index into m_actionEnemyIdList of the enemy being processed. It stays put while that enemy
    /// has actions left and advances once its count is spent or it is skipped; reaching the array
    /// length means the list is done.
    /// </summary>
    private int     m_nowActionEnemyID;
    /// <summary>
    /// Index of the last enemy whose actions were all spent, written just before m_nowActionEnemyID
    /// advances.
    /// </summary>
    private int     m_currentActioningEnemyId;
    /// <summary>
    /// Set when the current pass ended in a step or a block break; read after falling to decide on
    /// the raid action-range reset.
    /// </summary>
    private bool    m_isMoveEnemy;
    /// <summary>
    /// Set when the current pass ran a skill; cleared with m_isMoveEnemy at the start of every
    /// PROCESSING pass.
    /// </summary>
    private bool    m_isRunSkill;
    private EActionOrder m_actionOrder;

    /// <summary>
    /// Last enemy that started an action; _updateTurnFalling ticks or resets its skill wait count.
    /// </summary>
    private AcDgFloorEnemy  m_nowActioningEnemyLink = null;    // 現在行動中のモンスター   

    //--------------------------------------------------------------
    //  初期化
    //--------------------------------------------------------------
    protected override void Awake()
    {
        // No wait is pending and no enemy order exists until _updateTurnBegin fills the list at
        // the first BEGIN.
        base.Awake();

        m_monsterWaitTime = 0;
        m_actionEnemyIdList = null;
        m_nowActionEnemyID = 0;
    }

    //--------------------------------------------------------------
    //  攻略画面遷移の直前に呼び出される
    //--------------------------------------------------------------
    public static void UpdateTurn()
    {
        // The wait timers below subtract Time.deltaTime, so they only run down on frames where
        // this is called; each call runs at most one phase handler.
        Singleton<AcDgTurnEnemy>.Instance._updateTurn();
    }

    //-----------------------------------------
    /// <summary>
    /// 敵キャラ移動
    /// </summary>
    //-----------------------------------------
    public static void MoveEnemy( GameObject aGoEnemy, Vector3 aMoveTo )
    {
        // Only animates; grid data is not touched here, and the step helpers call
        // AcDgGridManager.MoveGrid before using it.
        Singleton<AcDgTurnEnemy>.Instance._moveEnemy( aGoEnemy, aMoveTo );
    }

    //-----------------------------------------
    /// <summary>
    /// 待ち時間を設定
    /// </summary>
    //-----------------------------------------
    public static void SetWaitTime( float aWaitTime )
    {
        // Keeps the longest request. With 0.3s pending, a call with 0.2 changes nothing and a call
        // with 0.5 sets 0.5; an equal value also leaves it unchanged.
        if ( aWaitTime <= Singleton<AcDgTurnEnemy>.Instance.m_monsterWaitTime )
        {
            // 設定値の方が小さいので、変更しない
            return;
        }

        Singleton<AcDgTurnEnemy>.Instance.m_monsterWaitTime = aWaitTime;
    }

    //-----------------------------------------
    /// <summary>
    /// 待ち時間取得
    /// </summary>
    //-----------------------------------------
    public static float GetWaitTime()
    {
        return Singleton<AcDgTurnEnemy>.Instance.m_monsterWaitTime;
    }

    //-----------------------------------------
    /// <summary>
    /// 移動時間取得
    /// </summary>
    //-----------------------------------------
    public static float GetMoveTime()
    {
        // The same constant times every step tween and the wait after a step, so waiting this long
        // covers a whole move.
        return AcDgTimeDefine.MonsterMoveTime;
    }

    //--------------------------------------------------------------
    //  ターン進行
    //--------------------------------------------------------------
    private bool _isTurnExecable()
    {
        // Always true as written, so _updateTurn never stops at this check.
        return true;
    }

    //--------------------------------------------------------------
    //  ターン進行
    //--------------------------------------------------------------
    private void _updateTurn()
    {
        if ( !this._isTurnExecable() )
        {
            return;
        }

        // Read once per call. The switch below tests this copy, so a state set by _updateTurnBegin
        // during this call is only handled on the next call.
        EDgProcessState state = Singleton<AcDgGameController>.Instance.GetProcessState();

        if ( state == EDgProcessState.BEGIN )
        {
            // A wait left by the previous action also delays the turn start. For example, 0.1s
            // left at 60 fps runs down in about six calls before _updateTurnBegin runs.
            if ( 0f < m_monsterWaitTime )
            {
                // 敵キャラ行動前待ち時間消化
                m_monsterWaitTime -= Time.deltaTime;

                if ( 0f < m_monsterWaitTime )
                {
                    return;
                }
            }

            // Runs in the same call in which the timer reaches zero or below; _updateTurnBegin
            // then zeroes the timer so a negative remainder does not carry over.
            this._updateTurnBegin();
        }

        // BEGIN has no case here, so nothing else runs in the call that began the turn. END and
        // any other state fall to default and do nothing.
        switch ( state )
        {
        case EDgProcessState.PROCESSING:
            this._updateTurnProcessing();
            break;

        case EDgProcessState.ACTIONING:
            this._updateTurnActioning();
            break;

        case EDgProcessState.DAMAGING_BEGIN:
            this._updateTurnDamagingBegin();
            break;

        case EDgProcessState.DAMAGING:
            this._updateTurnDamaging();
            break;

        case EDgProcessState.FALLING_BEGIN:
            this._updateTurnFallingBegin();
            break;

        case EDgProcessState.FALLING:
            this._updateTurnFalling();
            break;

        default:
            break;
        }
    }

    //--------------------------------------------------------------
    //  ターン進行を開始した直後
    //--------------------------------------------------------------
    private void _updateTurnBegin()
    {
        // Both indexes restart at the head of the new list. The timer is zeroed because BEGIN has
        // just drained it.
        m_nowActionEnemyID        = 0;      // 行動するモンスターのID
        m_currentActioningEnemyId = 0;      // 現在行動中のモンスターのID
        m_monsterWaitTime         = 0;

        // 検索された敵キャラを取得
        m_actionEnemyIdList = AcDgGridManager.GetSortedFloorEnemyIdList();

        // With nothing on the floor to act, the enemy turn goes straight to END with no damage or
        // falling phases.
        if ( LcUtility.IsNullOrEmptyArray( m_actionEnemyIdList ) )
        {
            // グリッドに検索された敵キャラがいなかった
            this._changeProcess( EDgProcessState.END );
            return;
        }

        // Counts must start at zero, because _processEnemyTurnProcessing derives the remaining
        // actions as MoveStep minus ActionCount.
        this._resetEnemyActionCount( m_actionEnemyIdList );

        this._changeProcess( EDgProcessState.PROCESSING );
        // Reset on every turn start, so the first enemy that really acts this turn triggers the
        // banner and the camera switch.
        m_actionOrder = EActionOrder.First;
    }

    //--------------------------------------------------
    /// <summary>
    /// 行動回数カウンタを0にする
    /// </summary>
    /// <param name="aFlrEnemyIds"></param>
    //--------------------------------------------------
    private void _resetEnemyActionCount( int[] aFlrEnemyIds )
    {
        // A null list is ignored. Ids that no longer resolve, or that resolve to a non-enemy
        // object, are skipped, so only live enemies are reset.
        if ( aFlrEnemyIds == null )
        {
            return;
        }

        foreach ( int aFlrEnemyId in aFlrEnemyIds )
        {
            AcDgFloorObject floorObj = AcDgGridManager.GetManagedFloorObject( aFlrEnemyId );

            if ( floorObj == null )
            {
                continue;
            }

            AcDgFloorEnemy floorEnemy = floorObj as AcDgFloorEnemy;

            if ( floorEnemy == null )
            {
                continue;
            }

            floorEnemy.ActionCount = 0;
        }
    }

    //--------------------------------------------------------------
    //  ターン進行中（行動決定前）
    //--------------------------------------------------------------
    private void _updateTurnProcessing()
    {
        this._processEnemyTurnProcessing();
    }

    //--------------------------------------------------------------
    //  ターン進行中（行動決定後）
    //--------------------------------------------------------------
    private void _updateTurnActioning()
    {
        // Nothing advances while a skill cut-in or a skill is running, not even the damage update
        // or the wait timer.
        if ( Singleton<AcDgGuiSkillCutIn>.Instance.IsPlaying )
        {
            return;
        }

        if ( AcDgSkill.IsSkillRunning() )
        {
            return;
        }

        // Once no skill is running, damage is stepped on every call, even while the wait timer is
        // still draining; remainCount is the number of entries still pending.
        int remainCount = AcDgDamage.UpdateDamage();

        // The timer is tested before remainCount, so a phase change needs both the action's wait
        // to be spent and every pending damage entry to finish.
        if ( 0f < m_monsterWaitTime )
        {
            // 敵キャラ行動後待ち時間消化
            m_monsterWaitTime -= Time.deltaTime;
            return;
        }

        if ( remainCount == 0 )
        {
            this._checkFloorItemSteal();

            // The timer may have gone below zero while draining; it is cleared so the next wait
            // starts from zero.
            m_monsterWaitTime = 0;
            this._changeProcess( EDgProcessState.DAMAGING_BEGIN );
        }
    }

    //--------------------------------------------------------------
    //  ターン進行中（ダメージ領域を表示開始）
    //--------------------------------------------------------------
    private void _updateTurnDamagingBegin()
    {
        // Runs once on entry; the DAMAGING state then polls the same damage queue on each call.
        AcDgDamage.StartDamageProcess( EDgActionTurn.ENEMY );
        this._changeProcess( EDgProcessState.DAMAGING );
    }

    //--------------------------------------------------------------
    //  ターン進行中（ダメージ領域表示中）
    //--------------------------------------------------------------
    private void _updateTurnDamaging()
    {
        // Same gate as ACTIONING: cut-ins and running skills hold the damage display.
        if ( Singleton<AcDgGuiSkillCutIn>.Instance.IsPlaying )
        {
            return;
        }

        if ( AcDgSkill.IsSkillRunning() )
        {
            return;
        }

        int remainCount = AcDgDamage.UpdateDamage();

        // ダメージ領域を表示しきった場合はターン進行を次のフェーズに
        if( remainCount == 0 )
        {
            // The field starts falling only after every pending damage entry is done.
            this._changeProcess( EDgProcessState.FALLING_BEGIN );
        }
    }

    //--------------------------------------------------------------
    //  ターン進行中（落下開始）
    //--------------------------------------------------------------
    private void _updateTurnFallingBegin()
    {
        // One-shot entry like DAMAGING_BEGIN; UpdateFalling is then polled until it reports
        // completion.
        AcDgTurnCommon.BeginFalling();
        this._changeProcess( EDgProcessState.FALLING );
    }

    //--------------------------------------------------------------
    //  ターン進行中（落下中）
    //--------------------------------------------------------------
    private void _updateTurnFalling()
    {
        // A false return means pieces are still falling, and everything below waits until it
        // returns true.
        if ( !AcDgTurnCommon.UpdateFalling() )
        {
            return;
        }

        // リザルト情報
        if ( m_nowActioningEnemyLink != null &&
             m_nowActioningEnemyLink.HasSkill )
        {
            // A count of 1 or less matches the skill-use test in _setEnemyAction, so after the
            // pass that used the skill the count is reset. Above 1, the enemy's PassTurn is called
            // instead. This runs after every pass of a skill-holding enemy, whatever that pass
            // did.
            if ( m_nowActioningEnemyLink.WaitTurnCount <= 1 )
            {
                m_nowActioningEnemyLink.ResetWaitTurnCount();
            }
            else
            {
                m_nowActioningEnemyLink.PassTurn();
            }
        }

        // No process state is set in this branch, so no further enemy acts from here; the game
        // controller takes over with the dying state.
        if ( AcDgHero.FloorHero.IsKilled )
        {
            // 死んだ
            Singleton<AcDgGameController>.Instance.ChangeGameStateHeroDying();
        }
        else
        {
            // ヒーローへカメラを戻す
            Singleton<AcDgCameraTarget>.Instance.MoveToHero();

            // If the current enemy still has actions left, m_nowActionEnemyID has not moved, so
            // this is false and the next PROCESSING pass lets the same enemy act again.
            if ( this._isAllEnemyActioned() )
            {
                // 全部の敵が移動した
                Singleton<AcDgDefinedDungeonOperation>.Instance.CheckHelp( EDgOperationType.HelpAfterEnemy, Singleton<AcDgFloorResultManager>.Instance.TotalTurn );
                // The help check runs once per enemy turn, with the floor's total turn count.
                this._changeProcess( EDgProcessState.END );
            }
            else
            {
                this._changeProcess( EDgProcessState.PROCESSING );
            }

            // The raid range reset only follows passes in which an enemy stepped, dug or used a
            // skill; plain attacks leave the ranges as they are.
            if ( AcDgInfoManager.IsSatanBattle() )
            {
                if ( m_isMoveEnemy || m_isRunSkill )
                {
                    Singleton<AcDgRaidManager>.Instance.ResetActionRange();
                }
            }
        }
    }


    //-----------------------------------------
    /// <summary>
    /// ターン進行を進める
    /// </summary>
    /// <param name="aProcess"></param>
    //-----------------------------------------
    private void _changeProcess( EDgProcessState aProcess )
    {
        // Every phase change goes through the game controller, and _updateTurn reads it back at
        // the start of each call.
        Singleton<AcDgGameController>.Instance.SetProcessState(aProcess);
    }

    //--------------------------------------------------
    /// <summary>
    /// 行動予定の敵キャラを取得
    /// </summary>
    /// <returns></returns>
    //--------------------------------------------------
    private AcDgFloorEnemy _getProcessingEnemy()
    {
        // Returns null once the index passes the end. An id whose object is gone, or is not an
        // enemy, also yields null, which the caller treats as a skip.
        if ( m_actionEnemyIdList.Length <= m_nowActionEnemyID )
        {
            return null;
        }

        int enemyId = m_actionEnemyIdList[ m_nowActionEnemyID ];
        AcDgFloorObject process = AcDgGridManager.GetManagedFloorObject( enemyId );
        AcDgFloorEnemy enemy = process as AcDgFloorEnemy;

        return enemy;
    }

    //--------------------------------------------------
    /// <summary>
    /// 現在行動中の敵キャラを取得
    /// </summary>
    /// <returns></returns>
    //--------------------------------------------------
    private AcDgFloorEnemy _getCurrentActioningEnemy()
    {
        // Same lookup as _getProcessingEnemy, but keyed on the index of the last enemy that spent
        // all its actions.
        if ( m_actionEnemyIdList.Length <= m_currentActioningEnemyId )
        {
            return null;
        }

        int enemyId = m_actionEnemyIdList[ m_currentActioningEnemyId ];
        AcDgFloorObject process = AcDgGridManager.GetManagedFloorObject( enemyId );
        AcDgFloorEnemy enemy = process as AcDgFloorEnemy;

        return enemy;
    }

    //--------------------------------------------------------------
    //  敵キャラターン進行ループ
    //--------------------------------------------------------------
    private void _processEnemyTurnProcessing()
    {
        // The flags are per pass, so the raid check after falling only sees what this pass did.
        m_isMoveEnemy = false;
        m_isRunSkill = false;

        // 行動カウント中であれば、次の敵がいないかを確認
        bool isProcessing = true;

        // Skipped enemies, whether gone or masked, advance the index and loop again within the
        // same call. The loop ends as soon as one enemy starts an action or the list runs out.
        while ( isProcessing )
        {
            // Reached when the list runs out inside this call, for example when all the remaining
            // enemies were skipped. The turn still passes through damage and falling, and
            // _updateTurnFalling then finds the list done and sets END.
            if ( this._isAllEnemyActioned() )
            {
                isProcessing = false;
                this._changeProcess( EDgProcessState.DAMAGING_BEGIN );
                break;
            }

            // Stays 0 unless the enemy acts, so an enemy that does not act advances to the next
            // one.
            int ActionCountLeft = 0;

            AcDgFloorEnemy procMonster = this._getProcessingEnemy();
            if ( procMonster == null )
            {
                // 次へ
                m_nowActionEnemyID++;
                continue;
            }

            // The unmask pass uses up the enemy's whole visit: no poison, no action and no buff
            // tick.
            if ( procMonster.IsFloorMasked )
            {
                // みじかくフロア表示マスクが解除したはじめのターンはスルー
                procMonster.IsFloorMasked = false;
                m_nowActionEnemyID++;
                continue;
            }

            // Poison is checked on every visit, so an enemy acting several times in one turn takes
            // a tick before each of its actions.
            if ( procMonster.IsPoison() )
            {
                // 毒ダメージ
                AcDgStatusInfo info = procMonster.GetStatusInfo( EDgStatus.POISON );
                // Damage is a fraction of max life. LifeMax 200 with Rate 0.03 gives 6, while
                // LifeMax 20 gives 0.6, which the clamp below lifts to 1.
                float poisonDamage = procMonster.LifeMax * info.Rate;

                if ( 0f < poisonDamage )
                {
                    // With the upper bound equal to the value, the clamp only lifts values below
                    // 1. A value of 6.9 stays 6.9, and the int cast then truncates it to 6.
                    poisonDamage = Mathf.Clamp( poisonDamage, 1f, poisonDamage );
                }

                // 毒ダメージを蓄積
                procMonster.SetDamage( (int)poisonDamage, 0, EDamagedBy.HeroPoison, null );
            }

            // _setEnemyAction returns true on every path, so every visited unmasked enemy counts
            // as having acted, even when it found nothing to attack and nowhere to go.
            bool isActing = this._setEnemyAction( procMonster );

            if( isActing )
            {
                // Stored for the skill countdown in _updateTurnFalling.
                m_nowActioningEnemyLink = procMonster;

                this._changeProcess(EDgProcessState.ACTIONING);

                // 回数消化
                ++procMonster.ActionCount;

                // 現在のカウント
                ActionCountLeft = (int)procMonster.RecordLink.MoveStep - procMonster.ActionCount;

                // Worked example with MoveStep 3: successive passes leave 2, then 1, then 0. Only
                // the third pass advances the index, so the enemy acts three times in a row, each
                // followed by damage and falling, before the next enemy is visited.
                isProcessing = false;

                // モンスターの最初の1回目の行動開始前にターン表示
                if ( m_actionOrder == EActionOrder.First )
                {
                    // The banner plays for the first enemy that acts, not at turn begin. A turn in
                    // which every enemy is skipped therefore shows no enemy-turn banner.
                    AcDgGuiTurnChange.Play( EDgActionTurn.ENEMY, 0 );
                    Singleton<AcDgCamera>.Instance.SetMode( EDgCameraMode.MONSTER, false );
                    m_actionOrder = EActionOrder.Other;
                }
            }

            // Runs after _setEnemyAction, so any damage computed during the action reads the buff
            // and debuff rates from before this tick.
            procMonster.UpdateBuffDebuffTurn();

            // 行動カウントを消化しきっている場合は次のモンスターへ
            if( ActionCountLeft <= 0 )
            {
                // Records the finished enemy before the index moves on. An enemy that still holds
                // actions keeps the index, which is how it gets the next pass.
                m_currentActioningEnemyId = m_nowActionEnemyID;
                // 次へ
                m_nowActionEnemyID++;
            }
        }
    }

    //-----------------------------------------
    /// <summary>
    /// 攻撃対象を検索
    /// </summary>
    /// <param name="aFlrEnemy"></param>
    /// <param name="aHeroList"></param>
    /// <param name="aAttackRange"></param>
    /// <returns></returns>
    //-----------------------------------------
    private AcDgAttackInfo[] _searchEnemyAttackTargets( AcDgFloorEnemy aFlrEnemy, List<AcDgFloorHero> aHeroList, EMasterDataId aAttackRange )
    {
        List<AcDgAttackInfo> retList = new List<AcDgAttackInfo>();
        // Enemy's world position. Shake positions for the lunge are built as offsets from it.
        Vector2 basePos = new Vector2( aFlrEnemy.transform.position.x, aFlrEnemy.transform.position.y );

        // IT_HP searches the same row, IT_FOOD the four orthogonal neighbours and SK_AREA_ONE_5
        // all eight. IT_HEAL throws along the row, IT_GOLD along row and column, and
        // SK_AREA_PARTY_5 adds diagonals. IT_EMBLEM and IT_KEY sweep the area. Each search gets
        // range 1, and an unmatched id returns an empty array.
        switch( aAttackRange )
        {
            case EMasterDataId.IT_HP:
                this._searchEnemyAttackTargetsSide( aFlrEnemy, aHeroList, 1, basePos, ref retList );
                break;

            case EMasterDataId.IT_FOOD:
                this._searchEnemyAttackTargetsCross( aFlrEnemy, aHeroList, 1, basePos, ref retList );
                break;

            case EMasterDataId.SK_AREA_ONE_5:
                this._searchEnemyAttackTargets8Way( aFlrEnemy, aHeroList, 1, basePos, ref retList );
                break;

            case EMasterDataId.IT_HEAL:
                this._searchEnemyAttackTargetsThrowSide( aFlrEnemy, aHeroList, 1, basePos, ref retList );
                break;

            case EMasterDataId.IT_EMBLEM:
                this._searchEnemyAttackTargetsArea( aFlrEnemy, aHeroList, 1, basePos, ref retList );
                break;

            case EMasterDataId.IT_KEY:
                this._searchEnemyAttackTargetsArea( aFlrEnemy, aHeroList, 1, basePos, ref retList );
                break;

            case EMasterDataId.IT_GOLD:
                this._searchEnemyAttackTargetsThrowCross( aFlrEnemy, aHeroList, 1, basePos, ref retList );
                break;

            case EMasterDataId.SK_AREA_PARTY_5:
                this._searchEnemyAttackTargetsThrow8Way( aFlrEnemy, aHeroList, 1, basePos, ref retList );
                break;

            default:
                break;
        }

        return retList.ToArray();
    }

    //-------------------------------------------------------
    /// <summary>
    /// 攻撃対象設定
    /// </summary>
    /// <param name="aTargetList"></param>
    /// <param name="aCoord"></param>
    /// <param name="aTargetHero"></param>
    /// <param name="aShakePos"></param>
    /// <param name="aDir"></param>
    //-------------------------------------------------------
    private void _registTargetList( ref List<AcDgAttackInfo> aTargetList, Point aCoord, AcDgFloorHero aTargetHero, Vector2 aShakePos, EDgDir aDir )
    {
        // Area entries name a tile with a null target and Dir None; the other searches store the
        // hero and the attack direction.
        AcDgAttackInfo attackInfo   = new AcDgAttackInfo();
        attackInfo.Coord            = aCoord;
        attackInfo.Target           = aTargetHero;
        attackInfo.ShakePos         = aShakePos;
        attackInfo.Dir              = aDir;
        aTargetList.Add( attackInfo );
    }

    //-------------------------------------------------------
    /// <summary>
    /// ターゲットの差分情報を取得
    /// </summary>
    /// <param name="aFlrEnemy"></param>
    /// <param name="aHero"></param>
    /// <param name="aAttackRange"></param>
    /// <param name="aDiffX"></param>
    /// <param name="aDiffY"></param>
    /// <param name="aAbsDiffX"></param>
    /// <param name="aAbsDiffY"></param>
    /// <param name="aDiffPosX"></param>
    /// <param name="aDiffPosY"></param>
    //-------------------------------------------------------
    private bool _getTargetOffsetInfo( AcDgFloorEnemy aFlrEnemy, AcDgFloorHero aHero, int aAttackRange, ref int aDiffX, ref int aDiffY, ref int aAbsDiffX, ref int aAbsDiffY, ref float aDiffPosX, ref float aDiffPosY )
    {
        // ターゲットとの距離を取得
        aDiffX = ( aHero.GridX - aFlrEnemy.GridX );
        // The world shake position subtracts this difference from y, so a larger GridY lands lower
        // on screen.
        aDiffY = ( aHero.GridY - aFlrEnemy.GridY );

        // Range is a square test on both axes: with range 1, offsets (1,1) and (-1,0) pass, while
        // (2,0) fails.
        aAbsDiffX = Mathf.Abs( aDiffX );
        aAbsDiffY = Mathf.Abs( aDiffY );

        // 攻撃範囲外であれば、ターゲット対象外
        if( ( aAttackRange < aAbsDiffX ) || ( aAttackRange < aAbsDiffY ) )
        {
            return false;
        }

        // モンスターと同位置の場合はターゲットとしない
        if ( aDiffX == 0 && aDiffY == 0 )
        {
            // The enemy's own tile never becomes a target.
            return false;
        }

        // モンスターがヒーローに対して、右上右下左上左下にいるか

        aDiffPosX = 0;

        // Nudges half a tile toward the target on each axis that differs and leaves an axis at 0
        // when it matches.
        if ( aDiffX != 0 )
        {
            aDiffPosX = ( aDiffX < 0 ) ? -0.5f : 0.5f;
        }

        aDiffPosY = 0;

        if ( aDiffY != 0 )
        {
            aDiffPosY = ( aDiffY < 0 ) ? -0.5f : 0.5f;
        }

        return true;
    }

    //-----------------------------------------
    /// <summary>
    /// 行動設定
    /// </summary>
    /// <param name="aFlrEnemy"></param>
    /// <param name="aHero"></param>
    //-----------------------------------------
    private void _searchEnemyAttackTargetsSide( AcDgFloorEnemy aFlrEnemy, List<AcDgFloorHero> aHeroList, int aAttackRange, Vector2 aBasePos, ref List<AcDgAttackInfo> aTargetList )
    {
        // ターゲットを検索
        foreach( AcDgFloorHero hero in aHeroList )
        {
            // ターゲットとの距離を取得
            int diffX = 0;
            int diffY = 0;
            int absDiffX = 0;
            int absDiffY = 0;
            float diffPosX = 0f;
            float diffPosY = 0f;

            // A false return means the hero is out of range or on the enemy's tile, and the
            // offsets are then not used.
            if ( !this._getTargetOffsetInfo( aFlrEnemy, hero, aAttackRange, ref diffX, ref diffY, ref absDiffX, ref absDiffY, ref diffPosX, ref diffPosY ) )
            {
                continue;
            }

            EDgDir atkDir = EDgDir.None;

            // The side search accepts only the same row; a vertical or diagonal neighbour leaves
            // None and is skipped.
            if ( diffY == 0 )
            {
                atkDir = ( diffX < 0 ) ? EDgDir.Left : EDgDir.Right;
            }

            // 斜めはターゲットしない
            if ( atkDir == EDgDir.None )
            {
                continue;
            }

            // For a hero one tile to the right (diffX 1, diffY 0, diffPosX 0.5), the shake point
            // is base.x + 1.5 at base.y, and the coord is the hero's tile.
            this._registTargetList( ref aTargetList, new Point( aFlrEnemy.GridX + diffX, aFlrEnemy.GridY + diffY ), hero, new Vector2( aBasePos.x + diffX + diffPosX, aBasePos.y - diffY + diffPosY ), atkDir );
        }
    }

    //-----------------------------------------
    /// <summary>
    /// 行動設定
    /// </summary>
    /// <param name="aFlrEnemy"></param>
    /// <param name="aHero"></param>
    //-----------------------------------------
    private void _searchEnemyAttackTargetsCross( AcDgFloorEnemy aFlrEnemy, List<AcDgFloorHero> aHeroList, int aAttackRange, Vector2 aBasePos, ref List<AcDgAttackInfo> aTargetList )
    {
        // ターゲットを検索
        foreach( AcDgFloorHero hero in aHeroList )
        {
            // ターゲットとの距離を取得
            int diffX = 0;
            int diffY = 0;
            int absDiffX = 0;
            int absDiffY = 0;
            float diffPosX = 0f;
            float diffPosY = 0f;

            if ( !this._getTargetOffsetInfo( aFlrEnemy, hero, aAttackRange, ref diffX, ref diffY, ref absDiffX, ref absDiffY, ref diffPosX, ref diffPosY ) )
            {
                continue;
            }

            EDgDir atkDir = EDgDir.None;

            // The cross search accepts the four orthogonal neighbours; a diagonal neighbour leaves
            // None.
            if ( diffY == 0 )
            {
                atkDir = ( diffX < 0 ) ? EDgDir.Left : EDgDir.Right;
            }
            else if ( diffX == 0 )
            {
                // A negative diffY means the hero has the smaller GridY, which is labelled Top.
                atkDir = ( diffY < 0 ) ? EDgDir.Top : EDgDir.Bottom;
            }

            // 斜めはターゲットしない
            if ( atkDir == EDgDir.None )
            {
                continue;
            }

            this._registTargetList( ref aTargetList, new Point( aFlrEnemy.GridX + diffX, aFlrEnemy.GridY + diffY ), hero, new Vector2( aBasePos.x + diffX + diffPosX, aBasePos.y - diffY + diffPosY ), atkDir );
        }
    }

    //-----------------------------------------
    /// <summary>
    /// 行動設定
    /// </summary>
    /// <param name="aFlrEnemy"></param>
    /// <param name="aHero"></param>
    //-----------------------------------------
    private void _searchEnemyAttackTargets8Way( AcDgFloorEnemy aFlrEnemy, List<AcDgFloorHero> aHeroList, int aAttackRange, Vector2 aBasePos, ref List<AcDgAttackInfo> aTargetList )
    {
        // ターゲットを検索
        foreach( AcDgFloorHero hero in aHeroList )
        {
            // ターゲットとの距離を取得
            int diffX = 0;
            int diffY = 0;
            int absDiffX = 0;
            int absDiffY = 0;
            float diffPosX = 0f;
            float diffPosY = 0f;

            if ( !this._getTargetOffsetInfo( aFlrEnemy, hero, aAttackRange, ref diffX, ref diffY, ref absDiffX, ref absDiffY, ref diffPosX, ref diffPosY ) )
            {
                continue;
            }

            EDgDir atkDir = EDgDir.None;

            // With range 1, every offset that survives is either straight or a one-step diagonal,
            // so every surviving hero gets a direction and is registered.
            if ( absDiffX == absDiffY )
            {
                // 斜め
                if ( diffX < 0 && diffY < 0 )
                {
                    atkDir = EDgDir.BottomLeft;
                }
                else if ( diffX < 0 && 0 < diffY )
                {
                    atkDir = EDgDir.TopLeft;
                }
                else if ( 0 < diffX && diffY < 0 )
                {
                    atkDir = EDgDir.BottomRight;
                }
                else if ( 0 < diffX && 0 < diffY )
                {
                    atkDir = EDgDir.TopRight;
                }
            }
            else if ( diffY == 0 )
            {
                atkDir = ( diffX < 0 ) ? EDgDir.Left : EDgDir.Right;
            }
            else if ( diffX == 0 )
            {
                atkDir = ( diffY < 0 ) ? EDgDir.Top : EDgDir.Bottom;
            }

            this._registTargetList( ref aTargetList, new Point( aFlrEnemy.GridX + diffX, aFlrEnemy.GridY + diffY ), hero, new Vector2( aBasePos.x + diffX + diffPosX, aBasePos.y - diffY + diffPosY ), atkDir );
        }
    }

    //-----------------------------------------
    /// <summary>
    /// 行動設定
    /// </summary>
    /// <param name="aFlrEnemy"></param>
    /// <param name="aHero"></param>
    //-----------------------------------------
    private void _searchEnemyAttackTargetsThrowSide( AcDgFloorEnemy aFlrEnemy, List<AcDgFloorHero> aHeroList, int aAttackRange, Vector2 aBasePos, ref List<AcDgAttackInfo> aTargetList )
    {
        // ターゲットを検索
        foreach( AcDgFloorHero hero in aHeroList )
        {
            // Any hero on the same row is a target at any distance.
            if( hero.GridY != aFlrEnemy.GridY )
            {
                continue;
            }

            EDgDir atkDir = ( aFlrEnemy.GridX < hero.GridX ) ? EDgDir.Right : EDgDir.Left;
            // The shake point sits 0.4 from the enemy toward the hero, not at the hero's tile.
            float diffPosX = ( aFlrEnemy.GridX < hero.GridX ) ? 0.4f : -0.4f;

            this._registTargetList( ref aTargetList, new Point( hero.GridX, hero.GridY ), hero, new Vector2( aBasePos.x + diffPosX, aBasePos.y  ), atkDir );
        }
    }

    //-----------------------------------------
    /// <summary>
    /// 行動設定
    /// </summary>
    /// <param name="aFlrEnemy"></param>
    /// <param name="aHero"></param>
    //-----------------------------------------
    private void _searchEnemyAttackTargetsThrowCross( AcDgFloorEnemy aFlrEnemy, List<AcDgFloorHero> aHeroList, int aAttackRange, Vector2 aBasePos, ref List<AcDgAttackInfo> aTargetList )
    {
        // ターゲットを検索
        foreach( AcDgFloorHero hero in aHeroList )
        {
            // The row match is tested first, so a hero on the enemy's own tile counts as a row
            // hit.
            if ( aFlrEnemy.GridY == hero.GridY )
            {
                this._registTargetList( ref aTargetList, new Point( hero.GridX, hero.GridY ), hero, new Vector2( aBasePos.x + ( aFlrEnemy.GridX < hero.GridX ? 0.4f : -0.4f ), aBasePos.y ), ( aFlrEnemy.GridX < hero.GridX ) ? EDgDir.Right : EDgDir.Left );
            }
            else if ( aFlrEnemy.GridX == hero.GridX )
            {
                // A hero with the smaller GridY gives +0.4 on world y, consistent with a smaller
                // GridY being higher on screen; the direction is Bottom only when the hero's GridY
                // is larger.
                this._registTargetList( ref aTargetList, new Point( hero.GridX, hero.GridY ), hero, new Vector2( aBasePos.x, aBasePos.y + ( hero.GridY < aFlrEnemy.GridY ? 0.4f : -0.4f ) ), ( aFlrEnemy.GridY < hero.GridY ) ? EDgDir.Bottom : EDgDir.Top );
            }
        }
    }

    //-----------------------------------------
    /// <summary>
    /// 行動設定
    /// </summary>
    /// <param name="aFlrEnemy"></param>
    /// <param name="aHero"></param>
    //-----------------------------------------
    private void _searchEnemyAttackTargetsThrow8Way( AcDgFloorEnemy aFlrEnemy, List<AcDgFloorHero> aHeroList, int aAttackRange, Vector2 aBasePos, ref List<AcDgAttackInfo> aTargetList )
    {
        // 十字方向はスローシングルと同じ
        this._searchEnemyAttackTargetsThrowCross( aFlrEnemy, aHeroList, aAttackRange, aBasePos, ref aTargetList );

        // ターゲットを検索
        foreach( AcDgFloorHero hero in aHeroList )
        {
            // 十字部分以外は斜め
            int diffX = ( aFlrEnemy.GridX - hero.GridX );
            int diffY = ( aFlrEnemy.GridY - hero.GridY );

            // Here the differences are enemy minus hero, the reverse of _getTargetOffsetInfo, so a
            // negative diffX means the hero is to the right. Diagonals at any distance qualify:
            // offset (3,3) passes just as (1,1) does.
            if ( Mathf.Abs( diffX ) == Mathf.Abs( diffY ) )
            {
                EDgDir atkDir = EDgDir.None;

                if ( diffX < 0 )
                {
                    // A hero to the right with the larger GridY (diffY < 0) is BottomRight.
                    atkDir = ( diffY < 0 ) ? EDgDir.BottomRight : EDgDir.TopRight;
                }
                else
                {
                    atkDir = ( diffY < 0 ) ? EDgDir.BottomLeft : EDgDir.TopLeft;
                }

                // Both axes get a 0.4 nudge toward the hero, with world y flipped against GridY as
                // elsewhere.
                this._registTargetList( ref aTargetList, new Point( hero.GridX, hero.GridY ), hero, new Vector2( aBasePos.x + ( aFlrEnemy.GridX < hero.GridX ? 0.4f : -0.4f ), aBasePos.y + ( aFlrEnemy.GridY < hero.GridY ? -0.4f : 0.4f ) ), atkDir );
            }
        }
    }

    //-----------------------------------------
    /// <summary>
    /// 行動設定
    /// </summary>
    /// <param name="aFlrEnemy"></param>
    /// <param name="aHero"></param>
    //-----------------------------------------
    private void _searchEnemyAttackTargetsArea( AcDgFloorEnemy aFlrEnemy, List<AcDgFloorHero> aHeroList, int aAttackRange, Vector2 aBasePos, ref List<AcDgAttackInfo> aTargetList )
    {
        // ターゲットを検索
        foreach( AcDgFloorHero hero in aHeroList )
        {
            // The hero only decides whether the area fires. The targets are the tiles around the
            // enemy, not the hero.
            if( ( aAttackRange < Math.Abs( aFlrEnemy.GridX - hero.GridX ) ) ||
                ( aAttackRange < Math.Abs( aFlrEnemy.GridY - hero.GridY ) ))
            {
                continue;
            }

            // 左上から右下にチェック
            int startX = aFlrEnemy.GridX - aAttackRange;
            int startY = aFlrEnemy.GridY - aAttackRange;

            // Range 1 scans a 3×3 block from (x-1, y-1) to (x+1, y+1), row by row, including the
            // enemy's own tile.
            for ( int offsetY = 0; offsetY < aAttackRange * 2 + 1; ++offsetY )
            {
                for ( int offsetX = 0; offsetX < aAttackRange * 2 + 1; ++offsetX )
                {
                    int gridX = startX + offsetX;
                    int gridY = startY + offsetY;
                    
                    // グリッド範囲外の場合はスルー
                    AcDgGrid currentGrid = AcDgGridManager.GetGrid( gridX, gridY );

                    // Tiles outside the grid come back null and are skipped.
                    if ( currentGrid == null )
                    {
                        continue;
                    }

                    // ダメージがかかる物があるグリッドか
                    bool hasDamage = currentGrid.ObjectList.Any( obj => obj.IsDamageable() );

                    // Only tiles holding something damageable become entries, and each such tile
                    // is added once per hero in range.
                    if ( hasDamage == false )
                    {
                        continue;
                    }

                    // Entries use the tile's world coordinate as the shake point, since there is
                    // no hero to aim at.
                    Vector3 gridCoord = AcDgGridManager.GridToCoord( gridX, gridY );
                    this._registTargetList( ref aTargetList, new Point( gridX, gridY ), null, new Vector2( gridCoord.x, gridCoord.y ), EDgDir.None );
                }
            }
        }
    }

    //-----------------------------------------
    /// <summary>
    /// 行動設定
    /// </summary>
    /// <param name="aFlrEnemy"></param>
    /// <param name="aHero"></param>
    //-----------------------------------------
    private bool _setEnemyAction( AcDgFloorEnemy aFlrEnemy )
    {
        // ヒーローを対象とする
        List<AcDgFloorHero> heroList = new List<AcDgFloorHero>();
        // Only one hero is ever targeted. The list-based helpers either loop over this single
        // entry or read index 0.
        heroList.Add( AcDgHero.FloorHero );

        // スキルがある場合はスキル
        if ( aFlrEnemy.HasSkill && aFlrEnemy.WaitTurnCount <= 1 )
        {
            // A skill takes priority over attacks and moves when the enemy has one and its wait
            // count is 1 or less. The skill system is given the enemy's monster and skill records
            // before ExecSkill runs on the enemy's tile.
            aFlrEnemy.PlayAnimation( EDgMonsterAnimationId.ATTACK_00, 0.5f, 0.0f, true );
            AcDgGrid grid = AcDgGridManager.GetGrid( aFlrEnemy.GridX, aFlrEnemy.GridY );
            Singleton<AcDgSkill>.Instance.MonsterRecord = aFlrEnemy.RecordLink;
            Singleton<AcDgSkill>.Instance.SkillRecord = aFlrEnemy.SkillRecordLink;
            AcDgSkill.ExecSkill( aFlrEnemy, grid, false );
            Singleton<AcDgFloorResultManager>.Instance.EnemyUseSkill( aFlrEnemy );
            // No wait time is set here, because ACTIONING already waits on
            // AcDgSkill.IsSkillRunning and the cut-in.
            m_isRunSkill = true;
            return true;
        }

        // AttackType 100, 200 and 250 pick side, cross and 8-way melee. Any other value, or a
        // shape with no hero in reach, falls through to digging and moving.
        switch( aFlrEnemy.RecordLink.AttackType )
        {
            case 100:
                if ( this._actionAttackSide( aFlrEnemy, heroList ) )
                {
                    return true;
                }
                break;

            case 200:
                if ( this._actionAttackCross( aFlrEnemy, heroList ) )
                {
                    return true;
                }
                break;

            case 250:
                if ( this._actionAttack8way( aFlrEnemy, heroList ) )
                {
                    return true;
                }
                break;

            default:
                break;
        }


        // Enemies whose record has MoveDig try to break a block toward the hero before trying to
        // walk.
        if ( aFlrEnemy.RecordLink.MoveDig )
        {
            if ( this._breakBlock( aFlrEnemy, heroList ) )
            {
                m_isMoveEnemy = true;
                return true;
            }
        }

        // MoveType 100 walks along the row only and 200 along both axes; other values do not move.
        if ( aFlrEnemy.RecordLink.MoveType == 100 )
        {
            if( this._moveSide( aFlrEnemy, heroList ) )
            {
                m_isMoveEnemy = true;
                return true;
            }
        }
        else if ( aFlrEnemy.RecordLink.MoveType == 200 )
        {
            if( this._moveCross( aFlrEnemy, heroList ) )
            {
                m_isMoveEnemy = true;
                return true;
            }
        }

        // Reached when nothing applied, including a failed move, and the enemy still counts as
        // having acted.
        return true;
    }

    //-----------------------------------------
    /// <summary>
    /// 何もしない可能性判定
    /// </summary>
    /// <param name="aFlrEnemy"></param>
    //-----------------------------------------
    private bool _checkDoNothing( AcDgFloorEnemy aFlrEnemy )
    {
        // With NothingRatio 0.25, this is true about a quarter of the time; a ratio of 0 never
        // passes.
        float rnd = UnityEngine.Random.Range( 0f, 1f );

        if ( rnd < aFlrEnemy.RecordLink.NothingRatio )
        {
            return true;
        }

        return false;
    }

    //-----------------------------------------
    /// <summary>
    /// 逃亡
    /// </summary>
    /// <param name="aFlrEnemy"></param>
    //-----------------------------------------
    private bool _checkEscape( AcDgFloorEnemy aFlrEnemy )
    {
        // Marks the enemy as fled and makes the ACTIONING phase wait the full flee time while the
        // enemy shrinks to zero scale.
        aFlrEnemy.IsFled = true;
        m_monsterWaitTime = aFlrEnemy.FleeTime;

        iTween.ScaleTo( aFlrEnemy.gameObject, iTween.Hash
        (
            "x", 0.0f,
            "y", 0.0f,
            "time", aFlrEnemy.FleeTime,
            "easetype", iTween.EaseType.easeInBack
        ));

        // The sound and the escape effect start together with the shrink, and the method returns
        // true once they are started.
        SingletonDontDestroyGameObject<SoundManager>.Instance.PlaySe(ESeName.se_ms_enemy_escape00.ToString(), 0.0f, 0.0f);
        AcDgEffect.InvokeEnemyEscape( aFlrEnemy.transform.parent, aFlrEnemy.transform.localPosition );
        return true;
    }

    //-----------------------------------------
    /// <summary>
    /// 攻撃行動 横
    /// </summary>
    /// <param name="aFlrEnemy"></param>
    /// <param name="aHero"></param>
    //-----------------------------------------
    private bool _actionAttackSide( AcDgFloorEnemy aFlrEnemy, List<AcDgFloorHero> aHeroList )
    {
        // IT_HP selects the same-row melee search.
        AcDgAttackInfo[] attackInfos = this._searchEnemyAttackTargets( aFlrEnemy, aHeroList, EMasterDataId.IT_HP );

        // With no hero beside the enemy on its row there is no attack, and _setEnemyAction goes on
        // to digging and moving.
        if( LcUtility.IsNullOrEmptyArray( attackInfos ) )
        {
            return false;
        }

        // 複数対象もありえそうだし攻撃するためだけの関数にもう少し汎用性を持たせてもいいかも。
        // その場合AcDgDamage.Regist()を複数回呼び出すなど
        this._setDamage( aFlrEnemy, attackInfos[ 0 ].Target, 0.3f, (EColorType)aFlrEnemy.RecordLink.UnitColor );

        // 攻撃モーション
        Vector2 shakePos = attackInfos[ 0 ].ShakePos;
        // The lunge goes halfway to the shake point and back. An enemy at (0,0) with shake point
        // (1.5,0) gets posDelta (-0.75,0), so it moves to x 0.75 after 0.2s over 0.1s, then
        // returns starting at 0.3s over 0.2s; the hit was booked with a 0.3s delay.
        Vector2 pos      = new Vector2( aFlrEnemy.transform.position.x, aFlrEnemy.transform.position.y );
        Vector2 posDelta = new Vector2( ( pos.x - shakePos.x ) / 2f, ( pos.y - shakePos.y ) / 2f );

        iTween.MoveTo( aFlrEnemy.gameObject, iTween.Hash
        (
            "x", pos.x - posDelta.x,
            "y", pos.y - posDelta.y,
            "easeType", "easeInOutBack",
            "delay", 0.2f,
            "time", 0.1f
        ));

        iTween.MoveTo( aFlrEnemy.gameObject, iTween.Hash
        (
            "x", pos.x,
            "y", pos.y,
            "easeType", "easeInOutBack",
            "delay", 0.3f,
            "time", 0.2f
        ));

        // 0.5s covers the return tween, which ends at 0.3 + 0.2.
        m_monsterWaitTime = 0.5f;

        aFlrEnemy.PlayAnimation( EDgMonsterAnimationId.ATTACK_00, 0.5f, 0.0f, true );
        aFlrEnemy.PlaySe( EDgMonsterSeId.ATTACK );
        return true;
    }

    //-----------------------------------------
    /// <summary>
    /// 攻撃行動 十字
    /// </summary>
    /// <param name="aFlrEnemy"></param>
    /// <param name="aHero"></param>
    //-----------------------------------------
    private bool _actionAttackCross( AcDgFloorEnemy aFlrEnemy, List<AcDgFloorHero> aHeroList )
    {
        // IT_FOOD selects the four orthogonal neighbours; the timing matches the side attack.
        AcDgAttackInfo[] attackInfos = this._searchEnemyAttackTargets( aFlrEnemy, aHeroList, EMasterDataId.IT_FOOD );

        if( LcUtility.IsNullOrEmptyArray( attackInfos ) )
        {
            return false;
        }

        // 複数対象もありえそうだし攻撃するためだけの関数にもう少し汎用性を持たせてもいいかも。
        // その場合AcDgDamage.Regist()を複数回呼び出すなど
        this._setDamage( aFlrEnemy, attackInfos[ 0 ].Target, 0.3f, (EColorType)aFlrEnemy.RecordLink.UnitColor );

        // 攻撃モーション
        Vector2 shakePos = attackInfos[ 0 ].ShakePos;
        Vector2 pos      = new Vector2( aFlrEnemy.transform.position.x, aFlrEnemy.transform.position.y );
        Vector2 posDelta = new Vector2( ( pos.x - shakePos.x ) / 2f, ( pos.y - shakePos.y ) / 2f );

        iTween.MoveTo( aFlrEnemy.gameObject, iTween.Hash
        (
            "x", pos.x - posDelta.x,
            "y", pos.y - posDelta.y,
            "easeType", "easeInOutBack",
            "delay", 0.2f,
            "time", 0.1f
        ));

        iTween.MoveTo( aFlrEnemy.gameObject, iTween.Hash
        (
            "x", pos.x,
            "y", pos.y,
            "easeType", "easeInOutBack",
            "delay", 0.3f,
            "time", 0.2f
        ));

        m_monsterWaitTime = 0.5f;

        aFlrEnemy.PlayAnimation( EDgMonsterAnimationId.ATTACK_00, 0.5f, 0.0f, true );
        aFlrEnemy.PlaySe( EDgMonsterSeId.ATTACK );
        return true;
    }

    //-----------------------------------------
    /// <summary>
    /// 攻撃行動 8way
    /// </summary>
    /// <param name="aFlrEnemy"></param>
    /// <param name="aHero"></param>
    //-----------------------------------------
    private bool _actionAttack8way( AcDgFloorEnemy aFlrEnemy, List<AcDgFloorHero> aHeroList )
    {
        // SK_AREA_ONE_5 selects all eight neighbours.
        AcDgAttackInfo[] attackInfos = this._searchEnemyAttackTargets( aFlrEnemy, aHeroList, EMasterDataId.SK_AREA_ONE_5 );

        if( LcUtility.IsNullOrEmptyArray( attackInfos ) )
        {
            return false;
        }

        // 複数対象もありえそうだし攻撃するためだけの関数にもう少し汎用性を持たせてもいいかも。
        // その場合AcDgDamage.Regist()を複数回呼び出すなど
        this._setDamage( aFlrEnemy, attackInfos[ 0 ].Target, 0.3f, (EColorType)aFlrEnemy.RecordLink.UnitColor );

        // 攻撃モーション
        Vector2 shakePos = attackInfos[ 0 ].ShakePos;
        Vector2 pos      = new Vector2( aFlrEnemy.transform.position.x, aFlrEnemy.transform.position.y );
        Vector2 posDelta = new Vector2( ( pos.x - shakePos.x ) / 2f, ( pos.y - shakePos.y ) / 2f );

        iTween.MoveTo( aFlrEnemy.gameObject, iTween.Hash
        (
            "x", pos.x - posDelta.x,
            "y", shakePos.y - posDelta.y,
            "easeType", "easeInOutBack",
            "delay", 0.2f,
            "time", 0.1f
        ));

        iTween.MoveTo( aFlrEnemy.gameObject, iTween.Hash
        (
            "x", pos.x,
            "y", pos.y,
            "easeType", "easeInOutBack",
            "delay", 0.3f,
            "time", 0.2f
        ));

        m_monsterWaitTime = 0.5f;

        aFlrEnemy.PlayAnimation( EDgMonsterAnimationId.ATTACK_00, 0.5f, 0.0f, true );
        aFlrEnemy.PlaySe( EDgMonsterSeId.ATTACK );
        return true;
    }

    //-----------------------------------------
    /// <summary>
    /// 攻撃行動 投げ横
    /// </summary>
    /// <param name="aFlrEnemy"></param>
    /// <param name="aHero"></param>
    //-----------------------------------------
    private bool _actionAttackThrowSide( AcDgFloorEnemy aFlrEnemy, List<AcDgFloorHero> aHeroList )
    {
        // IT_HEAL selects any hero on the same row, at any distance.
        AcDgAttackInfo[] attackInfos = this._searchEnemyAttackTargets( aFlrEnemy, aHeroList, EMasterDataId.IT_HEAL );

        if( LcUtility.IsNullOrEmptyArray( attackInfos ) )
        {
            return false;
        }

        // Damage comes from _calcDamage against the single hero and travels with the projectile;
        // the first target's direction aims the shot.
        float fireTime = AcDgEffect.InvokeFireMonster( aFlrEnemy, this._calcDamage( aFlrEnemy, aHeroList[ 0 ] ), EDamagedBy.Enemy, attackInfos[ 0 ].Dir, m_enemyAttackY, aFlrEnemy.RecordLink, aFlrEnemy.ObjectId, true );
        // Waits for the projectile's flight plus 0.3s; for example, a fireTime of 0.4 gives 0.7.
        m_monsterWaitTime = 0.3f + fireTime;

        // 攻撃モーション
        Vector2 shakePos = attackInfos[ 0 ].ShakePos;
        Vector2 pos      = new Vector2( aFlrEnemy.transform.position.x, aFlrEnemy.transform.position.y );
        // Goes a third of the way to the shake point, so the 0.4 nudge gives a lunge of about
        // 0.13.
        Vector2 posDelta = new Vector2( ( pos.x - shakePos.x ) / 3f, ( pos.y - shakePos.y ) / 3f );

        iTween.MoveTo( aFlrEnemy.gameObject, iTween.Hash
        (
            "x", pos.x - posDelta.x,
            "y", pos.y - posDelta.y,
            "easeType", "easeInOutBack",
            "delay", 0f,
            "time", 0.1f
        ));

        iTween.MoveTo( aFlrEnemy.gameObject, iTween.Hash
        (
            "x", pos.x,
            "y", pos.y,
            "easeType", "easeInOutBack",
            "delay", 0.1f,
            "time", 0.2f
        ));

        aFlrEnemy.PlayAnimation( EDgMonsterAnimationId.ATTACK_00, 0.3f, 0.0f, true );
        aFlrEnemy.PlaySe( EDgMonsterSeId.ATTACK );
        return true;
    }

    //-----------------------------------------
    /// <summary>
    /// 攻撃行動 十字
    /// </summary>
    /// <param name="aFlrEnemy"></param>
    /// <param name="aHero"></param>
    //-----------------------------------------
    private bool _actionAttackThrowCross( AcDgFloorEnemy aFlrEnemy, List<AcDgFloorHero> aHeroList )
    {
        // IT_GOLD selects heroes on the same row or column, at any distance.
        AcDgAttackInfo[] attackInfos = this._searchEnemyAttackTargets( aFlrEnemy, aHeroList, EMasterDataId.IT_GOLD );

        if( LcUtility.IsNullOrEmptyArray( attackInfos ) )
        {
            return false;
        }

        // Same damage and timing rule as the row throw: the flight time plus 0.3s.
        float fireTime = AcDgEffect.InvokeFireMonster( aFlrEnemy, this._calcDamage( aFlrEnemy, aHeroList[ 0 ] ), EDamagedBy.Enemy, attackInfos[ 0 ].Dir, m_enemyAttackY, aFlrEnemy.RecordLink, aFlrEnemy.ObjectId, true );
        m_monsterWaitTime = 0.3f + fireTime;
        aFlrEnemy.PlayAnimation( EDgMonsterAnimationId.ATTACK_00, 0.3f, 0.0f, true );

        // 攻撃モーション
        Vector2 shakePos = attackInfos[ 0 ].ShakePos;
        Vector2 pos      = new Vector2( aFlrEnemy.transform.position.x, aFlrEnemy.transform.position.y );
        Vector2 posDelta = new Vector2( ( pos.x - shakePos.x ) / 3f, ( pos.y - shakePos.y ) / 3f );

        iTween.MoveTo( aFlrEnemy.gameObject, iTween.Hash
        (
            "x", pos.x - posDelta.x,
            "y", pos.y - posDelta.y,
            "easeType", "easeInOutBack",
            "delay", 0f,
            "time", 0.1f
        ));

        iTween.MoveTo( aFlrEnemy.gameObject, iTween.Hash
        (
            "x", pos.x,
            "y", pos.y,
            "easeType", "easeInOutBack",
            "delay", 0.1f,
            "time", 0.2f
        ));

        aFlrEnemy.PlaySe( EDgMonsterSeId.ATTACK );

        return true;
    }

    //-----------------------------------------
    /// <summary>
    /// 攻撃行動 投げ 8way
    /// </summary>
    /// <param name="aFlrEnemy"></param>
    /// <param name="aHero"></param>
    //-----------------------------------------
    private bool _actionAttackThrow8Way( AcDgFloorEnemy aFlrEnemy, List<AcDgFloorHero> aHeroList )
    {
        // SK_AREA_PARTY_5 adds diagonals at any distance to the row and column search.
        AcDgAttackInfo[] attackInfos = this._searchEnemyAttackTargets( aFlrEnemy, aHeroList, EMasterDataId.SK_AREA_PARTY_5 );

        if( LcUtility.IsNullOrEmptyArray( attackInfos ) )
        {
            return false;
        }

        // Same damage and timing rule as the other throws.
        float fireTime = AcDgEffect.InvokeFireMonster( aFlrEnemy, this._calcDamage( aFlrEnemy, aHeroList[ 0 ] ), EDamagedBy.Enemy, attackInfos[ 0 ].Dir, m_enemyAttackY, aFlrEnemy.RecordLink, aFlrEnemy.ObjectId, true );
        m_monsterWaitTime = 0.3f + fireTime;
        aFlrEnemy.PlayAnimation( EDgMonsterAnimationId.ATTACK_00, 0.3f, 0.0f, true );

        // 攻撃モーション
        Vector2 shakePos = attackInfos[ 0 ].ShakePos;
        Vector2 pos      = new Vector2( aFlrEnemy.transform.position.x, aFlrEnemy.transform.position.y );
        Vector2 posDelta = new Vector2( ( pos.x - shakePos.x ) / 3f, ( pos.y - shakePos.y ) / 3f );

        iTween.MoveTo( aFlrEnemy.gameObject, iTween.Hash
        (
            "x", pos.x - posDelta.x,
            "y", pos.y - posDelta.y,
            "easeType", "easeInOutBack",
            "delay", 0f,
            "time", 0.1f
        ));

        iTween.MoveTo( aFlrEnemy.gameObject, iTween.Hash
        (
            "x", pos.x,
            "y", pos.y,
            "easeType", "easeInOutBack",
            "delay", 0.1f,
            "time", 0.2f
        ));

        aFlrEnemy.PlaySe( EDgMonsterSeId.ATTACK );

        return true;
    }

    //-----------------------------------------
    /// <summary>
    /// 攻撃行動 パネル破壊
    /// </summary>
    /// <param name="aFlrEnemy"></param>
    /// <param name="aHero"></param>
    //-----------------------------------------
    private bool _actionAttackArea( AcDgFloorEnemy aFlrEnemy, List<AcDgFloorHero> aHeroList )
    {
        // IT_EMBLEM selects every tile around the enemy that holds something damageable, once a
        // hero is within one tile.
        AcDgAttackInfo[] attackInfos = this._searchEnemyAttackTargets( aFlrEnemy, aHeroList, EMasterDataId.IT_EMBLEM );

        if( LcUtility.IsNullOrEmptyArray( attackInfos ) )
        {
            return false;
        }

        foreach ( AcDgAttackInfo attackInfo in attackInfos )
        {
            AcDgGrid grid = AcDgGridManager.GetGrid( attackInfo.Coord.x, attackInfo.Coord.y );

            // Heroes, enemies, items, coffins and gold on a selected tile are always hit, and
            // breakable blocks only when the record's AttackDig is set. Each object gets its own
            // random delay between 0.15 and 0.25s.
            foreach ( AcDgFloorObject floorObj in grid.ObjectList )
            {
                if ( floorObj.FloorObjectType == EFloorObjectType.HERO ||
                     floorObj.FloorObjectType == EFloorObjectType.ENEMY ||
                     floorObj.FloorObjectType == EFloorObjectType.ITEM ||
                     floorObj.FloorObjectType == EFloorObjectType.COFFIN ||
                     floorObj.FloorObjectType == EFloorObjectType.GM_GOLD ||
                     ( aFlrEnemy.RecordLink.AttackDig && floorObj.IsBreakableBlock() ) )
                {
                    // 足元になにかいれば削れる
                    // 敵キャラ同士で被ダメした場合はかわいそうなのでタイミングをずらしておく
                    this._setDamage( aFlrEnemy, floorObj, UnityEngine.Random.Range( 0.15f, 0.25f ), (EColorType)aFlrEnemy.RecordLink.UnitColor );
                }
            }
        }

        // Two copies of the position: one is shifted down for the dip and the other stays as the
        // return point.
        Vector2 pos = new Vector2( aFlrEnemy.transform.position.x, aFlrEnemy.transform.position.y );
        Vector2 posOrg = new Vector2( aFlrEnemy.transform.position.x, aFlrEnemy.transform.position.y );

        // The enemy dips 0.3 world units down over 0.1s, then returns over 0.2s starting at 0.1s.
        pos.y -= 0.3f;

        iTween.MoveTo( aFlrEnemy.gameObject, iTween.Hash
        (
            "x", pos.x,
            "y", pos.y,
            "delay", 0f,
            "time", 0.1f
        ));

        iTween.MoveTo( aFlrEnemy.gameObject, iTween.Hash
        (
            "x", posOrg.x,
            "y", posOrg.y,
            "delay", 0.1f,
            "time", 0.2f
        ));

        m_monsterWaitTime = 0.25f;

        aFlrEnemy.PlayAnimation( EDgMonsterAnimationId.ATTACK_00, 0.25f, 0.0f, true );
        aFlrEnemy.PlaySe( EDgMonsterSeId.ATTACK );
        return true;
    }

    //-----------------------------------------
    /// <summary>
    /// 攻撃行動 自爆
    /// </summary>
    /// <param name="aFlrEnemy"></param>
    /// <param name="aHero"></param>
    //-----------------------------------------
    private bool _actionAttackBomb( AcDgFloorEnemy aFlrEnemy, List<AcDgFloorHero> aHeroList )
    {
        // IT_KEY uses the same area sweep as the panel-break attack.
        AcDgAttackInfo[] attackInfos = this._searchEnemyAttackTargets( aFlrEnemy, aHeroList, EMasterDataId.IT_KEY );

        if( LcUtility.IsNullOrEmptyArray( attackInfos ) )
        {
            return false;
        }

        // Same tile sweep as _actionAttackArea. After it, the enemy also books damage equal to its
        // whole current Life on itself, delayed 0.25s.
        foreach ( AcDgAttackInfo attackInfo in attackInfos )
        {
            AcDgGrid grid = AcDgGridManager.GetGrid( attackInfo.Coord.x, attackInfo.Coord.y );

            foreach ( AcDgFloorObject floorObj in grid.ObjectList )
            {
                if ( floorObj.FloorObjectType == EFloorObjectType.HERO ||
                     floorObj.FloorObjectType == EFloorObjectType.ENEMY ||
                     floorObj.FloorObjectType == EFloorObjectType.ITEM ||
                     floorObj.FloorObjectType == EFloorObjectType.COFFIN ||
                     floorObj.FloorObjectType == EFloorObjectType.GM_GOLD ||
                     ( aFlrEnemy.RecordLink.AttackDig && floorObj.IsBreakableBlock() ) )
                {
                    // 足元になにかいれば削れる
                    // 敵キャラ同士で被ダメした場合はかわいそうなのでタイミングをずらしておく
                    this._setDamage( aFlrEnemy, floorObj, UnityEngine.Random.Range( 0.15f, 0.25f ), (EColorType)aFlrEnemy.RecordLink.UnitColor );
                }
            }
        }

        // 自分にもダメージ
        aFlrEnemy.SetDamage( aFlrEnemy.Life, 0.25f, EDamagedBy.Enemy, aFlrEnemy.RecordLink, aFlrEnemy.ObjectId );

        // コマンドでエフェクト再生
        AcDgEffect.InvokeEffectByEffectId( EDgEffectId.Effect_Monster_MushBomb, aFlrEnemy.transform.parent, aFlrEnemy.transform.localPosition );

        aFlrEnemy.PlaySe( EDgMonsterSeId.ATTACK );

        Vector2 pos = new Vector2( aFlrEnemy.transform.position.x, aFlrEnemy.transform.position.y );

        // Both tweens target the enemy's current position, so the body stays in place while the
        // bomb effect plays.
        iTween.MoveTo( aFlrEnemy.gameObject, iTween.Hash
        (
            "x", pos.x,
            "y", pos.y,
            "delay", 0f,
            "time", 0.1f
        ));

        iTween.MoveTo( aFlrEnemy.gameObject, iTween.Hash
        (
            "x", pos.x,
            "y", pos.y,
            "delay", 0.1f,
            "time", 0.2f
        ));

        m_monsterWaitTime = 0.25f;

        aFlrEnemy.PlayAnimation( EDgMonsterAnimationId.ATTACK_00, 0.25f, 0.0f, true );
        return true;
    }

    //-----------------------------------------
    /// <summary>
    /// 攻撃行動 クリティカル
    /// </summary>
    /// <param name="aFlrEnemy"></param>
    /// <param name="aHero"></param>
    //-----------------------------------------
    private bool _actionAttackDirectHit( AcDgFloorEnemy aFlrEnemy, List<AcDgFloorHero> aHeroList, EColorType aColorType )
    {
        return true;
    }

    //-----------------------------------------
    /// <summary>
    /// 進路にブロックがあれば破壊する。（文面的には穴掘りらしいが）
    /// </summary>
    /// <param name="aFlrEnemy"></param>
    //-----------------------------------------
    private bool _breakBlock( AcDgFloorEnemy aFlrEnemy, List<AcDgFloorHero> aHeroList )
    {
        // 移動先のブロックを集める
        List<AcDgMoveInfo> moveGridList = new List<AcDgMoveInfo>();
        // Each hero yields at most one candidate: down if the hero has a larger GridY, otherwise
        // right, otherwise left. A hero above in the same column, or on the enemy's tile, gives
        // none, and there is no upward dig.
        foreach ( AcDgFloorHero hero in aHeroList )
        {
            // Manhattan distance to the hero, used only to rank candidates; for example, enemy
            // (2,2) and hero (4,5) give 5.
            int dis = Math.Abs( ( aFlrEnemy.GridX - hero.GridX ) ) + Math.Abs( ( aFlrEnemy.GridY - hero.GridY ) );
            if ( aFlrEnemy.GridY < hero.GridY ) // 下
            {
                AcDgGrid grid = AcDgGridManager.GetGrid( aFlrEnemy.GridX, aFlrEnemy.GridY + 1 );
                if ( grid != null && grid.HasBreakable() )
                {
                    moveGridList.Add( new AcDgMoveInfo( grid, EDgDir.Bottom, dis ) );
                }
            }
            else if ( aFlrEnemy.GridX < hero.GridX ) // 右
            {
                AcDgGrid grid = AcDgGridManager.GetGrid( aFlrEnemy.GridX + 1, aFlrEnemy.GridY );
                if ( grid != null && grid.HasBreakable() )
                {
                    moveGridList.Add( new AcDgMoveInfo( grid, EDgDir.Right, dis ) );
                }
            }
            else if ( hero.GridX < aFlrEnemy.GridX ) // 左
            {
                AcDgGrid grid = AcDgGridManager.GetGrid( aFlrEnemy.GridX - 1, aFlrEnemy.GridY );
                if ( grid != null && grid.HasBreakable() )
                {
                    moveGridList.Add( new AcDgMoveInfo( grid, EDgDir.Left, dis ) );
                }
            }
        }

        // 移動先に有効なブロックがなければ終わり
        if ( moveGridList.Count <= 0 )
        {
            return false;
        }

        // Picks the smallest distance, with ties going to the first candidate added.
        AcDgMoveInfo targetGrid = this._selectNearest( moveGridList );
        if ( targetGrid == null )
        {
            return true;
        }

        // The block tile takes 1 damage at half the move time, then its object list is emptied
        // before the enemy is moved onto it. For example, a move time of 0.4s puts the hit at
        // 0.2s.
        float actionTime = AcDgTimeDefine.MonsterMoveTime;

        // モンスターの対象位置をダメージグリッドにして自分へのダメージを発生させる、敵キャラ同士でダメージはかわいそうなので半分引かせておく
        targetGrid.Grid.SetDamage( 1, actionTime / 2, EDamagedBy.Enemy, aFlrEnemy.RecordLink, aFlrEnemy.ObjectId );
        targetGrid.Grid.ObjectList.Clear();

        Vector3 world = AcDgGridManager.GridToCoord( targetGrid.Grid.GridX, targetGrid.Grid.GridY );

        iTween.MoveTo( aFlrEnemy.gameObject, iTween.Hash
        (
            "x", world.x,
            "y", world.y,
            "delay", 0f,
            "time", actionTime,
            "easetype", m_monsterMoveEase
        ));

        // Grid data jumps to the target now, the tween shows the move over actionTime, and the
        // wait keeps ACTIONING until the tween ends.
        AcDgGridManager.MoveGrid( aFlrEnemy, targetGrid.Grid.GridX, targetGrid.Grid.GridY );
        m_monsterWaitTime = actionTime;

        return true;
    }

    //-----------------------------------------
    /// <summary>
    /// 左右移動
    /// </summary>
    /// <param name="aFlrEnemy"></param>
    //-----------------------------------------
    private bool _moveSide( AcDgFloorEnemy aFlrEnemy, List<AcDgFloorHero> aHeroList )
    {
        // 移動先を集める
        List<AcDgMoveInfo> moveGridList = new List<AcDgMoveInfo>();

        // 性格タイプ=アイテムを狙う、アイテムを狙うになっていたらアイテムを優先して判定する
        // アイテムへに向かうのを判定する
        // [MOVE_TYPE=100][横]
        // [MOVE_STEP=5][行動回数/TURN(1以上)]
        // [MOVE_DIG=1][進路にブロックがあった時に破壊する(1はON)]
        // [MOVE_TARGET=300][移動時向かうモノ：100 アイテムに向かわない/200 アイテムに向かう/300 アイテムに向かう確率、50%]
        // [MOVE_ITEM=1][アイテムを狙うモンスターかどうか(1はON)]

        if( aFlrEnemy.RecordLink.MoveTarget == 200 || ( aFlrEnemy.RecordLink.MoveTarget == 300 && ( UnityEngine.Random.Range( 0, 2 ) % 2 ) == 0 ) )
        {
            // 移動し終わったグリッドにキャラが乗っているなら、まずは盗まない
            if ( this._isOnItem( aFlrEnemy ) )
            {
                // An item-seeking enemy standing on a plain item does not move this pass, and it
                // still counts as having acted.
                return false;
            }

            // MONSTER_STEAL_AREA from master data caps the item distance, and candidates are
            // one-step tiles toward each item in reach. This branch always runs for MoveTarget
            // 200, and for 300 it runs when Random.Range(0, 2) returns 0, about half the time.
            this._getNearestItemGrid( aFlrEnemy, Singleton<AcMasterDataAll>.Instance.GetValue( "MONSTER_STEAL_AREA" ), ref moveGridList );
        }

        // アイテム移動にかからないのであれば
        if( moveGridList.Count <= 0 )
        {
            // 最短距離にヒーローがいる方向か空き状況を判定する
            // 距離が同じ方向が複数ある場合は、どちらかに決まる前に動く
            foreach ( AcDgFloorHero hero in aHeroList )
            {
                // Killed heroes are ignored.
                if ( hero.IsKilled )
                {
                    continue;
                }
                // ヒーローがいる方向が同じY軸なら移動しない
                if ( aFlrEnemy.GridX == hero.GridX )
                {
                    // In the same column there is no horizontal step toward this hero.
                    continue;
                }
                int dis = Math.Abs( ( aFlrEnemy.GridX - hero.GridX ) ) + Math.Abs( ( aFlrEnemy.GridY - hero.GridY ) );
                // Looks one tile toward the hero on the row; for example, enemy x 2 and hero x 5
                // check x 3.
                AcDgGrid grid = AcDgGridManager.GetGrid( aFlrEnemy.GridX + ( aFlrEnemy.GridX < hero.GridX ? 1 : -1 ), aFlrEnemy.GridY );
                if ( grid != null && grid.IsEnemyCanEnter() )
                {
                    moveGridList.Add( new AcDgMoveInfo( grid, aFlrEnemy.GridX < hero.GridX ? EDgDir.Right : EDgDir.Left, dis ) );
                }
            }


            // 本当に無ければ終わり
            if ( moveGridList.Count <= 0 )
            {
                // With no item target and no enterable step, there is no move, and _setEnemyAction
                // still reports an action.
                return false;
            }
        }

        // 移動先を選択
        AcDgMoveInfo targetGrid = this._selectNearest( moveGridList );

        if ( targetGrid == null )
        {
            return true;
        }

        // Grid position changes at once; _moveEnemy only animates toward it.
        AcDgGridManager.MoveGrid( aFlrEnemy, targetGrid.Grid.GridX, targetGrid.Grid.GridY );
        // world座標を取得
        Vector3 world = AcDgGridManager.GridToCoord( targetGrid.Grid.GridX, targetGrid.Grid.GridY );

        this._moveEnemy( aFlrEnemy.gameObject, world );

        float moveTime = AcDgTimeDefine.MonsterMoveTime;

        // The move animation lasts as long as the step tween, and the wait below covers the same
        // time.
        aFlrEnemy.PlayAnimation( EDgMonsterAnimationId.MOVE_00, 0f, moveTime, true );
        aFlrEnemy.PlaySe( EDgMonsterSeId.MOVE );

        // 上下左右移動時の散歩数を計算し、待ち時間に加算する
        m_monsterWaitTime = moveTime;

        return true;
    }

    //-----------------------------------------
    /// <summary>
    /// 上下左右移動
    /// </summary>
    /// <param name="aFlrEnemy"></param>
    //-----------------------------------------
    private bool _moveCross( AcDgFloorEnemy aFlrEnemy, List<AcDgFloorHero> aHeroList )
    {
        // 移動先を集める
        List<AcDgMoveInfo> moveGridList = new List<AcDgMoveInfo>();

        // 性格タイプ=アイテムを狙う、アイテムを狙うになっていたらアイテムを優先して判定する
        // アイテムへに向かうのを判定する
        // [MOVE_TYPE=100][横]
        // [MOVE_STEP=5][行動回数/TURN(1以上)]
        // [MOVE_DIG=1][進路にブロックがあった時に破壊する(1はON)]
        // [MOVE_TARGET=300][移動時向かうモノ：100 アイテムに向かわない/200 アイテムに向かう/300 アイテムに向かう確率、50%]
        // [MOVE_ITEM=1][アイテムを狙うモンスターかどうか(1はON)]

        if ( aFlrEnemy.RecordLink.MoveTarget == 200 || ( aFlrEnemy.RecordLink.MoveTarget == 300 && ( UnityEngine.Random.Range(0, 2) % 2 ) == 0 ) )
        {
            // 移動し終わったグリッドにキャラが乗っているなら、まずは盗まない
            if ( this._isOnItem( aFlrEnemy ) )
            {
                // Same item-standing rule as in _moveSide: no move this pass.
                return false;
            }

            // Item candidates here may lie on either axis, as _getNearestItemGrid offers steps for
            // MoveType 200.
            this._getNearestItemGrid( aFlrEnemy, Singleton<AcMasterDataAll>.Instance.GetValue( "MONSTER_STEAL_AREA" ), ref moveGridList );
        }

        // アイテム移動にかからないのであれば
        if( moveGridList.Count <= 0 )
        {
            // 最短距離にヒーローがいる方向か空き状況を判定する、判定が同じ場合は両方移動を許可する
            foreach ( AcDgFloorHero hero in aHeroList )
            {
                // Each hero gives up to two candidates with the same distance, one for each axis
                // that differs. On a tie, _selectNearest keeps the first one added, so the
                // horizontal step wins when both are enterable: with enemy (2,2) and hero (4,5),
                // (3,2) Right and (2,3) Bottom both score 5, and Right is chosen.
                int dis = Math.Abs( ( aFlrEnemy.GridX - hero.GridX ) ) + Math.Abs( ( aFlrEnemy.GridY - hero.GridY ) );



                if ( aFlrEnemy.GridX != hero.GridX )
                {
                    AcDgGrid grid = AcDgGridManager.GetGrid( aFlrEnemy.GridX + ( aFlrEnemy.GridX < hero.GridX ? 1 : -1 ), aFlrEnemy.GridY );
                    if ( grid != null && grid.IsEnemyCanEnter() )
                    {
                        moveGridList.Add( new AcDgMoveInfo( grid, aFlrEnemy.GridX < hero.GridX ? EDgDir.Right : EDgDir.Left, dis ) );
                    }
                }
                if ( aFlrEnemy.GridY != hero.GridY )
                {
                    AcDgGrid grid = AcDgGridManager.GetGrid( aFlrEnemy.GridX, aFlrEnemy.GridY + ( aFlrEnemy.GridY < hero.GridY ? 1 : -1 ) );
                    // An upward step into an empty tile is taken only when the enemy's current
                    // tile holds more than one object. Upward steps into non-empty enterable
                    // tiles, and all downward steps, skip that test.
                    if ( grid != null && grid.IsEnemyCanEnter() )
                    {
                        // 上方向へ、グリッド上に亜空間プレイヤーがキャラがいた場合は除外する
                        if ( hero.GridY < aFlrEnemy.GridY && grid.IsEmpty() )
                        {
                            // 重なり状況を素早く調べる為にグリッドを取得
                            AcDgGrid nowGrid = AcDgGridManager.GetGrid( aFlrEnemy.GridX, aFlrEnemy.GridY );
                            // グリッドにオブジェクトが一つの時は亜空間プレイヤーがいることになる
                            if ( nowGrid != null && 1 < nowGrid.GetObjectCount() )
                            {
                                moveGridList.Add( new AcDgMoveInfo( grid, aFlrEnemy.GridY < hero.GridY ? EDgDir.Bottom : EDgDir.Top, dis ) );
                            }
                        }
                        else
                        {
                            moveGridList.Add( new AcDgMoveInfo( grid, aFlrEnemy.GridY < hero.GridY ? EDgDir.Bottom : EDgDir.Top, dis ) );
                        }
                    }
                }
            }

            // 本当に無ければ終わり
            if ( moveGridList.Count <= 0 )
            {
                return false;
            }
        }

        // 移動先を選択
        AcDgMoveInfo targetGrid = this._selectNearest( moveGridList );

        if ( targetGrid == null )
        {
            return true;
        }

        AcDgGridManager.MoveGrid( aFlrEnemy, targetGrid.Grid.GridX, targetGrid.Grid.GridY );
        // world座標を取得
        Vector3 world = AcDgGridManager.GridToCoord( targetGrid.Grid.GridX, targetGrid.Grid.GridY );

        this._moveEnemy( aFlrEnemy.gameObject, world );

        float moveTime = AcDgTimeDefine.MonsterMoveTime;

        // 左右移動時のみ
        if ( targetGrid.Dir == EDgDir.Left || targetGrid.Dir == EDgDir.Right )
        {
            // Only horizontal moves play the move animation and sound; vertical steps are tweened
            // without them.
            aFlrEnemy.PlayAnimation( EDgMonsterAnimationId.MOVE_00, 0f, moveTime, true );
            aFlrEnemy.PlaySe( EDgMonsterSeId.MOVE );
        }

        // 上下左右移動時の散歩数を計算し、待ち時間に加算する
        m_monsterWaitTime = moveTime;

        return true;
    }

    //-----------------------------------------
    /// <summary>
    /// モンスターを移動させて終了
    /// </summary>
    //-----------------------------------------
    private void _moveEnemy( GameObject aGoEnemy, Vector3 aMoveTo )
    {
        // 移動
        iTween.MoveTo( aGoEnemy, iTween.Hash
        (
            "x", aMoveTo.x,
            "y", aMoveTo.y,
            "delay", 0f,
            "time", AcDgTimeDefine.MonsterMoveTime,
            "easetype", m_monsterMoveEase
        ));
    }

    //-----------------------------------------
    /// <summary>
    /// 距離が一番近いマスを選ぶ
    /// </summary>
    //-----------------------------------------
    private AcDgMoveInfo _selectNearest( List<AcDgMoveInfo> aMoveList )
    {
        // Strict less-than keeps the earliest entry among equal distances, and an empty list
        // returns null.
        AcDgMoveInfo minMove = null;

        foreach ( AcDgMoveInfo move in aMoveList )
        {
            if ( minMove == null || move.Distance < minMove.Distance )
            {
                minMove = move;
            }
        }

        return minMove;
    }

    //-----------------------------------------
    /// <summary>
    /// 配置されているアイテムを探す
    /// </summary>
    //-----------------------------------------
    private void _getNearestItemGrid( AcDgFloorEnemy aFlrEnemy, int aRange, ref List<AcDgMoveInfo> aMoveList )
    {
        // 移動し終わったグリッドにアイテムが乗っているなら、まずは盗まない
        AcDgGrid nextGrid = AcDgGridManager.GetGrid( aFlrEnemy.GridX, aFlrEnemy.GridY );
        // Starts from the enemy's own tile; if that tile is missing, the search ends.
        if ( nextGrid == null )
        {
            // 移動先のグリッドが存在しない
            return;
        }
        // An enemy already standing on any item does not look for another.
        if ( nextGrid.HasType( EFloorObjectType.ITEM ) )
        {
            return;
        }
        // 欠片の入った宝箱
        List<AcDgGrid> itemGridList = AcDgGridManager.GetGridListByObjectType( EFloorObjectType.ITEM );
        // アイテムが一つもない時は終わり
        if ( LcUtility.IsNullOrEmptyList( itemGridList ) )
        {
            // グリッドに配置されているアイテムがおらず、ドロップ品も存在しない
            return;
        }

        // MoveType 200 considers every item tile within Manhattan range and offers a step on each
        // axis that differs. MoveType 100 considers only items on its own row and ranks them by x
        // distance alone. Other move types add nothing.
        if ( aFlrEnemy.RecordLink.MoveType == 200 )
        {
            foreach ( AcDgGrid itemGrid in itemGridList )
            {
                // 上下移動
                AcDgFloorItem floorItem = itemGrid.GetFloorObjectByType( EFloorObjectType.ITEM ) as AcDgFloorItem;

                if ( floorItem == null )
                {
                    continue;
                }
                // Items with a non-zero TresureKeyId are never targeted.
                if ( floorItem.TresureKeyId != 0 )
                {
                    // 欠片はスルー
                    continue;
                }

                // Example: enemy (2,2) and item (4,3) are 3 apart, which is kept when
                // MONSTER_STEAL_AREA is 3 or more; the candidates are (3,2) Right and (2,3)
                // Bottom, both with distance 3.
                int dis = Mathf.Abs( itemGrid.GridX - aFlrEnemy.GridX ) + Mathf.Abs( itemGrid.GridY - aFlrEnemy.GridY );

                // 指定距離を超えているものはスルー
                if ( aRange < dis )
                {
                    continue;
                }

                if ( aFlrEnemy.GridX != itemGrid.GridX )
                {
                    AcDgGrid grid = AcDgGridManager.GetGrid( aFlrEnemy.GridX + ( aFlrEnemy.GridX < itemGrid.GridX ? 1 : -1 ), aFlrEnemy.GridY );
                    if ( grid != null && grid.IsEnemyCanEnter() )
                    {
                        aMoveList.Add( new AcDgMoveInfo( grid, aFlrEnemy.GridX < itemGrid.GridX ? EDgDir.Right : EDgDir.Left, dis ) );
                    }
                }
                if ( aFlrEnemy.GridY != itemGrid.GridY )
                {
                    AcDgGrid grid = AcDgGridManager.GetGrid( aFlrEnemy.GridX, aFlrEnemy.GridY + ( aFlrEnemy.GridY < itemGrid.GridY ? 1 : -1 ) );
                    if ( grid != null && grid.IsEnemyCanEnter() )
                    {
                        aMoveList.Add( new AcDgMoveInfo( grid, aFlrEnemy.GridY < itemGrid.GridY ? EDgDir.Bottom : EDgDir.Top, dis ) );
                    }
                }
            }
        }
        else if ( aFlrEnemy.RecordLink.MoveType == 100 )
        {
            // Filters to the enemy's row before the loop, so only horizontal steps can result.
            foreach( AcDgGrid itemGrid in itemGridList.Where( x => x.GridY == aFlrEnemy.GridY ) )
            {
                // 左右移動
                AcDgFloorItem floorItem = itemGrid.GetFloorObjectByType( EFloorObjectType.ITEM ) as AcDgFloorItem;

                if ( floorItem == null )
                {
                    continue;
                }
                if ( floorItem.TresureKeyId != 0 )
                {
                    // 欠片はスルー
                    continue;
                }

                // Example: enemy x 2 and item x 5 on the same row are 3 apart, giving the
                // candidate x 3 Right.
                int dis = Mathf.Abs( itemGrid.GridX - aFlrEnemy.GridX );

                // 指定距離を超えているものはスルー
                if ( aRange < dis )
                {
                    continue;
                }

                if ( aFlrEnemy.GridX != itemGrid.GridX )
                {
                    AcDgGrid grid = AcDgGridManager.GetGrid( aFlrEnemy.GridX + ( aFlrEnemy.GridX < itemGrid.GridX ? 1 : -1 ), aFlrEnemy.GridY );
                    if ( grid != null && grid.IsEnemyCanEnter() )
                    {
                        aMoveList.Add( new AcDgMoveInfo( grid, aFlrEnemy.GridX < itemGrid.GridX ? EDgDir.Right : EDgDir.Left, dis ) );
                    }
                }
            }
        }
    }

    //-----------------------------------------
    /// <summary>
    /// 目の前にアイテムが乗っている判定
    /// </summary>
    /// <param name="aFlrEnemy"></param>
    /// <returns></returns>
    //-----------------------------------------
    private bool _isOnItem( AcDgFloorEnemy aFlrEnemy )
    {
        // Looks at the enemy's own tile. The result is true only for an item with TresureKeyId 0,
        // and false for no item or a key item.
        AcDgGrid nextGrid = AcDgGridManager.GetGrid( aFlrEnemy.GridX, aFlrEnemy.GridY );
        if ( nextGrid == null )
        {
            return false;
        }
        AcDgFloorItem floroItem = nextGrid.GetFloorObjectByType( EFloorObjectType.ITEM ) as AcDgFloorItem;

        if ( floroItem == null )
        {
            return false;
        }
        if ( floroItem.TresureKeyId != 0 )
        {
            return false;
        }

        return true;
    }

    //-----------------------------------------
    /// <summary>
    /// 全てのモンスターがアクション終了した判定
    /// </summary>
    /// <returns></returns>
    //-----------------------------------------
    private bool _isAllEnemyActioned()
    {
        // 行動予定のモンスターが存在しない
        if( m_actionEnemyIdList.Length <= m_nowActionEnemyID )
        {
            // Done once the index reaches the length: a list of 4 ids is finished when the index
            // is 4.
            return true;
        }

        return false;
    }
    
    //-----------------------------------------
    /// <summary>
    /// 与えるダメージの計算
    /// </summary>
    /// <param name="aFloorEnemy"></param>
    /// <param name="aTarget"></param>
    /// <returns></returns>
    //-----------------------------------------
    private int _calcDamage( AcDgFloorEnemy aFloorEnemy, AcDgFloorObject aTarget )
    {
        // 攻撃力取得
        int atk = (int)( (int)aFloorEnemy.AttackPow * aFloorEnemy.GetBuffDebuffAtkRate() );

        // Attack power is truncated, scaled by the buff/debuff rate and truncated again, so
        // AttackPow 50 at rate 1.25 gives 62. Only hero targets add the colour-attribute bonus
        // from AcDgUtility.GetAttributeDamage, and other targets take the plain value.
        int attributeDamage = 0;

        AcDgFloorHero hero = aTarget as AcDgFloorHero;

        if ( hero != null )
        {
            AcUnitInfo unit = hero.GetCurrentUnit();
            attributeDamage += AcDgUtility.GetAttributeDamage( atk, (EColorType)aFloorEnemy.RecordLink.UnitColor, (EColorType)unit.MainColorType );
        }

        int damage = atk + attributeDamage;

        return damage;
    }

    //-----------------------------------------
    /// <summary>
    /// 敵キャラに与えるダメージをセット
    /// </summary>
    /// <param name="aFlrEnemy"></param>
    /// <param name="aTarget"></param>
    /// <param name="aDelay"></param>
    /// <param name="aColorType"></param>
    //-----------------------------------------
    private void _setDamage( AcDgFloorEnemy aFlrEnemy, AcDgFloorObject aTarget, float aDelay, EColorType aColorType )
    {
        // Non-hero targets count as COLORLESS when the attribute type is derived; hero targets use
        // their current unit's main colour.
        EColorType targetColor = AcDgDefine.COLORLESS;
        AcDgFloorHero hero = aTarget as AcDgFloorHero;

        if ( hero != null )
        {
            targetColor = (EColorType)hero.GetCurrentUnit().MainColorType;
        }

        // 攻撃者側色
        EColorType atkColor = aColorType;

        // Books the hit on the target after the caller's delay. The value is recomputed here by
        // _calcDamage, and the attacker's record and object id are sent with it.
        aTarget.SetDamage( this._calcDamage( aFlrEnemy, aTarget ), aDelay, EDamagedBy.Enemy, aFlrEnemy.RecordLink, aFlrEnemy.ObjectId, 0, atkColor, AcDgUtility.GetAttrTypeAttacker( atkColor, targetColor ), false );
    }

    //-----------------------------------------
    /// <summary>
    /// アイテム盗み判定＆処理
    /// </summary>
    //-----------------------------------------
    private void _checkFloorItemSteal()
    {
    }
}
