/*
 * Collects result data for a dungeon run, floor by floor, along with run-wide totals. StartFloor
 * opens a new FloorResult and resets the per-floor monster and block tallies. While that result is
 * open, Update adds up play time and the event methods add to its counters. When an enemy or
 * treasure came from an earlier floor, the count goes to the cleared result with that floor id
 * instead. EndFloor copies the tallies and a snapshot of user stats into the result, appends it to
 * the cleared list and closes it. The per-deck-position data is created on the first StartFloor
 * and kept for the whole run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

/// <summary>
/// DGフロアリザルトマネージャ.
/// </summary>
public class AcDgFloorResultManager : Singleton<AcDgFloorResultManager> {

    //=========================================================================
    // private class
    //=========================================================================
    private class AcFloorBlockData {
        /// <summary>
        /// Per-color counters for the open floor, copied into the FloorBlockData lists when
        /// EndFloor runs.
        /// </summary>
        public int BlockAppearCount;
        public int BlockDestroyCount;
    }

    //=========================================================================
    // private propertyies
    //=========================================================================
    /// <summary>
    /// クリア済みフロアリザルト
    /// </summary>
    private List<Protocol.FloorResult> m_clearFloorResultList;
    /// <summary>
    /// 現在進行中のフロアリザルト
    /// </summary>
    private Protocol.FloorResult       m_currentFloorResult;

    /// <summary>
    /// プレイ時間
    /// </summary>
    private float m_playSecond;
    /// <summary>
    /// フロアモンスター別リザルトデータ
    /// </summary>
    private Dictionary<int, Protocol.FloorMonsterData>  m_dictFloorMonsterData;
    /// <summary>
    /// フロア色別ブロックリザルトデータ
    /// </summary>
    private Dictionary<int, AcFloorBlockData>          m_dictFloorBlockData;
    /// <summary>
    /// デッキユニット別リザルトデータ
    /// </summary>
    private Dictionary<EDeckPos, Protocol.DeckMonsterResultData> m_dictDeckResultData;


    //=========================================================================
    // public propertyies
    //=========================================================================
    /// <summary>
    /// クリアまでのターン数
    /// </summary>
    public int TotalTurn { get; private set; }
    /// <summary>
    /// クリアまでの総合攻撃力
    /// </summary>
    public int TotalAttack { get; private set; }
    /// <summary>
    /// クリアまでの総合オーバー攻撃力
    /// </summary>
    public int TotalAttackOver { get; private set; }
    /// <summary>
    /// 総キル数
    /// </summary>
    public int TotalKillCount { get; private set; }
    /// <summary>
    /// 総コンテニュー数
    /// </summary>
    public int TotalContinueCount { get; private set; }
    /// <summary>
    /// 最大チェイン数
    /// </summary>
    public int MaxChain { get; private set; }
    /// <summary>
    /// ボス起こせた数
    /// </summary>
    public int BossWeakDefeatCount { get; private set; }
    /// <summary>
    /// 出現トレジャー数
    /// </summary>
    public int TotalTreasureAppear { get; private set; }


    //=========================================================================
    // public methods
    //=========================================================================
    /// <summary>
    /// フロア開始記録開始処理
    /// </summary>
    /// <param name="aFloorNo"></param>
    /// <param name="aFloorType">Floor type.</param>
    public void StartFloor(int aFloorNo, int aFloorType) {
        // デッキリザルト初期化
        if (m_dictDeckResultData == null) {
            // Built only while null, so it survives across floors and adds up over the whole run.
            // It holds one entry per EDeckPos value, which lets AttackMonster, FullSkill and
            // UseSkill index it without checks once StartFloor has run.
            m_dictDeckResultData = new Dictionary<EDeckPos, Protocol.DeckMonsterResultData>();
            foreach (EDeckPos activeDeck in Enum.GetValues(typeof(EDeckPos))) {
                AcUnitInfo unitInfo = DataHolderNew.Instance.DeckManager.GetUnitCurrent(activeDeck);
                m_dictDeckResultData[activeDeck] = new Protocol.DeckMonsterResultData();
            }
        }

        // フロアリザルト初期化
        m_currentFloorResult = new Protocol.FloorResult();
        // A new result replaces any unfinished current one. floor_id is the key that
        // DefeatMonster, EnemyUseSkill and OpenTreasure later use to find this floor among the
        // cleared results.
        m_currentFloorResult.floor_id = aFloorNo;
        m_currentFloorResult.floor_type = aFloorType;

        // ブロックリザルト生成
        m_currentFloorResult.floor_block_data = new Protocol.FloorBlockData();

        // The per-floor tallies start empty and play time restarts at zero. Because the current
        // result is now non-null, Update starts adding time from here.
        m_playSecond = 0f;
        m_dictFloorMonsterData = new Dictionary<int, Protocol.FloorMonsterData>();
        m_dictFloorBlockData = new Dictionary<int, AcFloorBlockData>();

        // One entry per EColorType, keyed by its int value. AppearBlock and BreakBlock log an
        // error and count nothing for any other id.
        foreach (EColorType colorType in Enum.GetValues(typeof(EColorType))) {
            AcFloorBlockData floorBlock = new AcFloorBlockData();

            m_dictFloorBlockData.Add((int)colorType, floorBlock);
        }

        // ドロップシステム切り替え
        Singleton<AcDgDropManager>.Instance.ChangeFloor(aFloorNo);
    }

    /// <summary>
    /// フロアクリア記録終了処理
    /// </summary>
    /// <param name="aFloorNo"></param>
    public void EndFloor(int aFloorNo) {
        // With no floor open, for example on a second EndFloor call, this logs an error and
        // changes nothing.
        if (!_availableUpdateResult()) return;

        // Fractions are dropped by the cast: 12.9 seconds is stored as 12.
        m_currentFloorResult.play_second = (int)m_playSecond;

        // モンスターリザルト
        foreach (var floorMonster in m_dictFloorMonsterData) {
            // Each entry already holds the appear, kill and skill counts gathered while the floor
            // was open.
            m_currentFloorResult.floor_monster_data.Add(floorMonster.Value);
        }

        // ブロックリザルト
        foreach (var floorBlock in m_dictFloorBlockData) {
            // Both lists are filled in the same loop, so index i of the appear list and index i of
            // the destroy list describe the same color.
            m_currentFloorResult.floor_block_data.block_appear_count.Add(floorBlock.Value.BlockAppearCount);
            m_currentFloorResult.floor_block_data.block_destroy_count.Add(floorBlock.Value.BlockDestroyCount);
        }

        // unit data
        int totalPow = 0;
        // user_atk is the sum of MainPow over the deck positions that currently hold a unit, and
        // empty positions are skipped; units of 1200 and 800 plus one empty slot give 2000.
        foreach (EDeckPos activeDeck in Enum.GetValues(typeof(EDeckPos))) {
            AcUnitInfo unitInfo = DataHolderNew.Instance.DeckManager.GetUnitCurrent(activeDeck);
            if (unitInfo == null) continue;

            totalPow = totalPow + unitInfo.MainPow;
        }

        // ユーザ情報が必要
        m_currentFloorResult.user_level = DataHolderNew.Instance.UserData.Level;
        m_currentFloorResult.user_atk = totalPow;
        m_currentFloorResult.user_hp = DataHolderNew.Instance.DeckManager.GetTotalLifeCurrent();
        m_currentFloorResult.user_def = 0;
        m_currentFloorResult.user_agi = 0f;

        // Setting the current result to null closes the floor: Update stops timing, and guarded
        // methods refuse updates until the next StartFloor. The appended result can still change
        // later through cross-floor kills, skill uses and treasure openings.
        m_clearFloorResultList.Add(m_currentFloorResult);
        m_currentFloorResult = null;
    }

    /// <summary>
    /// 抜けてきたフロアリザルトを返します.
    /// </summary>
    /// <returns>The floor result list.</returns>
    public List<Protocol.FloorResult> GetFloorResultList() {
        // Returns the manager's own list, so callers see results added or changed later.
        return m_clearFloorResultList;
    }

    /// <summary>
    /// デッキリザルトデータを返します.
    /// </summary>
    /// <returns>The deck result data.</returns>
    public Dictionary<EDeckPos, Protocol.DeckMonsterResultData> GetDeckResultData() {
        return m_dictDeckResultData;
    }

    /// <summary>
    /// 獲得したモンスターとアイテムを削除します.
    /// </summary>
    public void RemoveGain() {
        // Clears the gained monsters and items on every cleared floor; a floor that is still open
        // is not touched.
        foreach (Protocol.FloorResult floorResult in m_clearFloorResultList) {
            floorResult.get_monster_info.Clear();
            floorResult.get_item_info.Clear();
        }
    }

    /// <summary>
    /// このフロアで出現したトレジャー数を返します.
    /// </summary>
    /// <returns>The appear treasure current floor.</returns>
    public int GetAppearTreasureCurrentFloor() {
        // Has no guard, so it needs a floor to be open; with none open the current result is null.
        return m_currentFloorResult.appear_treasure_box_count;
    }

    /// <summary>
    /// 負担したストーンを登録
    /// </summary>
    /// <param name="aGem">Gem.</param>
    public void UseGem(int aGem) {
        if (!_availableUpdateResult()) return;

        m_currentFloorResult.billing_value += aGem;
    }

    /// <summary>
    /// Drop獲得処理.
    /// </summary>
    /// <param name="aMonsterInfo">A monster info.</param>
    public void GetDropMonster(Protocol.MonsterInfo aMonsterInfo) {
        if (!_availableUpdateResult()) return;

        m_currentFloorResult.get_monster_info.Add(aMonsterInfo);
    }

    /// <summary>
    /// 出現モンスター
    /// </summary>
    /// <param name="aFloorEnemy">A floor enemy.</param>
    public void AppearMonster(AcDgFloorEnemy aFloorEnemy) {
        if (!_availableUpdateResult()) return;

        // The record id, cast to int, is the dictionary key shared by appear, kill and skill
        // counts.
        int monsterId = (int)aFloorEnemy.RecordLink.Id;
        // Stamps the enemy with the floor where it appeared; DefeatMonster and EnemyUseSkill
        // compare this stamp with the open floor.
        aFloorEnemy.AppearFloor = m_currentFloorResult.floor_id;

        // The first appearance creates the entry with a count of 1, and each later one adds 1.
        if (m_dictFloorMonsterData.ContainsKey(monsterId)) {
            m_dictFloorMonsterData[monsterId].appear_count++;
        } else {
            m_dictFloorMonsterData[monsterId] = new Protocol.FloorMonsterData();
            m_dictFloorMonsterData[monsterId].monster_id = monsterId;
            m_dictFloorMonsterData[monsterId].appear_count = 1;
        }
    }

    /// <summary>
    /// 撃破したモンスター
    /// </summary>
    /// <param name="aFloorEnemy">A floor enemy.</param>
    public void DefeatMonster(AcDgFloorEnemy aFloorEnemy) {
        if (!_availableUpdateResult()) return;

        int monsterId = (int)aFloorEnemy.RecordLink.Id;
        // An enemy from the open floor is counted in this floor's tallies and passed to the drop
        // manager. One from an earlier floor has its kill credited to that floor's cleared result,
        // with no drop call.
        if (aFloorEnemy.AppearFloor == m_currentFloorResult.floor_id) {
            if (m_dictFloorMonsterData.ContainsKey(monsterId)) {
                m_dictFloorMonsterData[monsterId].kill_count++;
            } else {
                // An entry created by a kill alone starts with kill_count 1 and the other counts
                // at their defaults.
                m_dictFloorMonsterData[monsterId] = new Protocol.FloorMonsterData();
                m_dictFloorMonsterData[monsterId].monster_id = monsterId;
                m_dictFloorMonsterData[monsterId].kill_count = 1;
            }

            // ドロップ処理へ
            Singleton<AcDgDropManager>.Instance.DefeatMonster(monsterId, aFloorEnemy.transform);
        } else {
            // 出現したフロアのリザルトに反映
            Protocol.FloorResult floorResult = m_clearFloorResultList.Where(x => (x.floor_id == aFloorEnemy.AppearFloor)).First();
            // First throws when no cleared floor has that id, or when that floor lists no data for
            // this monster. This requires AppearMonster to have recorded the enemy before its
            // floor ended.
            Protocol.FloorMonsterData floorMonsterData = floorResult.floor_monster_data.Where(x => (x.monster_id == monsterId)).First();

            floorMonsterData.kill_count++;
        }

        // 撃破数
        TotalKillCount++;

        // ボス弱点撃破数
        if (aFloorEnemy.RecordLink.IsSatanWeakPoint()) {
            // Every defeat counts toward the kill total, and only defeats of records flagged as
            // weak points also raise this count.
            BossWeakDefeatCount++;
        }
    }

    /// <summary>
    /// スキル使用
    /// </summary>
    /// <param name="aFloorEnemy">A floor enemy.</param>
    public void EnemyUseSkill(AcDgFloorEnemy aFloorEnemy) {
        if (!_availableUpdateResult()) return;

        int monsterId = (int)aFloorEnemy.RecordLink.Id;
        // Routed like DefeatMonster: the open floor's tally, or the matching cleared floor's
        // entry, with no drop handling.
        if (aFloorEnemy.AppearFloor == m_currentFloorResult.floor_id) {
            if (m_dictFloorMonsterData.ContainsKey(monsterId)) {
                m_dictFloorMonsterData[monsterId].use_skill_count++;
            } else {
                m_dictFloorMonsterData[monsterId] = new Protocol.FloorMonsterData();
                m_dictFloorMonsterData[monsterId].monster_id = monsterId;
                m_dictFloorMonsterData[monsterId].use_skill_count = 1;
            }
        } else {
            // 出現したフロアのリザルトに反映
            Protocol.FloorResult floorResult = m_clearFloorResultList.Where(x => (x.floor_id == aFloorEnemy.AppearFloor)).First();
            Protocol.FloorMonsterData floorMonsterData = floorResult.floor_monster_data.Where(x => (x.monster_id == monsterId)).First();

            floorMonsterData.use_skill_count++;
        }
    }

    /// <summary>
    /// 生成ブロック
    /// </summary>
    /// <param name="aColorId">A color identifier.</param>
    public void AppearBlock(int aColorId) {
        if (!_availableUpdateResult()) return;

        // An id outside the EColorType set is logged as an error and not counted.
        if (m_dictFloorBlockData.ContainsKey(aColorId)) {
            m_dictFloorBlockData[aColorId].BlockAppearCount++;
        } else {
            LcLogger.Error("invalid colorId : " + aColorId);
        }
    }

    /// <summary>
    /// 破壊ブロック
    /// </summary>
    /// <param name="aColorType">A color type.</param>
    public void BreakBlock(int aColorType) {
        if (!_availableUpdateResult()) return;

        if (m_dictFloorBlockData.ContainsKey(aColorType)) {
            m_dictFloorBlockData[aColorType].BlockDestroyCount++;
        } else {
            LcLogger.Error("invalid colorType : " + aColorType);
        }
    }

    /// <summary>
    /// トレジャー出現
    /// </summary>
    public void AppearTreasure() {
        // Has no guard, so a floor must be open. The floor's own count and the run total rise
        // together.
        m_currentFloorResult.appear_treasure_box_count++;
        TotalTreasureAppear++;
    }

    /// <summary>
    /// トレジャー開封
    /// </summary>
    /// <param name="aTreasureInfo">A treasure info.</param>
    public void OpenTreasure(AcTreasureInfo aTreasureInfo) {
        // Treasure opened on a later floor than the one it appeared on is credited to that cleared
        // floor. First throws if no cleared result has that floor id.
        if (aTreasureInfo.AppearFloor == m_currentFloorResult.floor_id) {
            m_currentFloorResult.open_treasure_box_count++;
            // One element is added per opened box, recording that treasure's AppearCount.
            m_currentFloorResult.open_treasure_box_appear_counter.Add(aTreasureInfo.AppearCount);
        } else {
            // 出現したフロアのリザルトに反映
            Protocol.FloorResult floorResult = m_clearFloorResultList.Where(x => (x.floor_id == aTreasureInfo.AppearFloor)).First();

            // 複数同時に抜けてる可能性があるので注意
            floorResult.open_treasure_box_count++;
            floorResult.open_treasure_box_appear_counter.Add(aTreasureInfo.AppearCount);
        }
    }

    /// <summary>
    /// トレジャーストーン獲得
    /// </summary>
    /// <param name="aCount">A count.</param>
    public void GetTreasureGem(int aCount) {
        // Has no guard, so a floor must be open; the amount adds to the floor's total, as in
        // GetTreasureGold.
        m_currentFloorResult.get_treasure_gem += aCount;
    }

    /// <summary>
    /// トレジャーゴールド獲得
    /// </summary>
    /// <param name="aCount">A count.</param>
    public void GetTreasureGold(int aCount) {
        m_currentFloorResult.get_treasure_gold += aCount;
    }

    /// <summary>
    /// フィーバー発生
    /// </summary>
    public void AddFeverCount() {
        if (!_availableUpdateResult()) return;

        m_currentFloorResult.fever_count++;
    }

    /// <summary>
    /// 死亡
    /// </summary>
    /// <param name="aMonsterId">A monster identifier.</param>
    /// <param name="aGimmickId">A gimmick identifier.</param>
    /// <param name="aIsContinue">If set to <c>true</c> a is continue.</param>
    public void Dead(int aMonsterId, int aGimmickId, bool aIsContinue = false) {
        if (!_availableUpdateResult()) return;

        // Each death adds one EventData in call order, holding the killed monster id, the gimmick
        // id and the continue flag.
        Protocol.EventData eventData = new Protocol.EventData();
        eventData.killed_monster_id = aMonsterId;
        eventData.killed_gimmic_id = aGimmickId;
        eventData.is_continue = aIsContinue;

        // TotalContinueCount rises on every Dead call, whatever the value of aIsContinue.
        m_currentFloorResult.event_data.Add(eventData);

        // コンテニュー数
        TotalContinueCount++;
    }

    /// <summary>
    /// ターン経過
    /// </summary>
    public void TurnElapsed() {
        if (!_availableUpdateResult()) return;

        m_currentFloorResult.turn_count++;
        TotalTurn++;
    }

    /// <summary>
    /// ダメージ登録
    /// </summary>
    /// <param name="aDamage">A damage.</param>
    public void AddDamage(int aDamage) {
        if (!_availableUpdateResult()) return;

        m_currentFloorResult.damage_value += aDamage;
    }

    /// <summary>
    /// ラッシュ発生
    /// </summary>
    /// <param name="aCount">A count.</param>
    public void RunRush(int aCount) {
        if (!_availableUpdateResult()) return;

        // rush_count adds up the counts, while rush_turn counts the calls: RunRush(3) followed by
        // RunRush(2) gives a rush_count of 5 and a rush_turn of 2.
        m_currentFloorResult.rush_count += aCount;
        m_currentFloorResult.rush_turn++;
    }

    /// <summary>
    /// デッキユニットによる攻撃
    /// </summary>
    /// <param name="aAttackPow"></param>
    /// <param name="aAttackPowOver"></param>
    public void AttackMonster(int aAttackPow, int aAttackPowOver) {
        // The run totals have no floor guard and rise even when no floor is open.
        TotalAttack += aAttackPow;
        TotalAttackOver += aAttackPowOver;

        // アクティブユニットによる攻撃の時だけ行うこと
        EDeckPos dp = Singleton<AcDgGuiUnitManager>.Instance.GetActiveUnit().GetDeckPos();
        // The damage goes to whichever unit the GUI manager reports as active; the deck dictionary
        // must exist, so StartFloor has to have run.
        m_dictDeckResultData[dp].attack_damege += aAttackPow;
    }

    /// <summary>
    /// スキルチャージ完了
    /// </summary>
    /// <param name="aDeckPos"></param>
    public void FullSkill(EDeckPos aDeckPos) {
        // Indexes the deck dictionary directly, so StartFloor must have run at least once.
        m_dictDeckResultData[aDeckPos].skill_full_count++;
    }

    /// <summary>
    /// スキル使用
    /// </summary>
    public void UseSkill() {
        EDeckPos dp = Singleton<AcDgGuiUnitManager>.Instance.GetActiveUnit().GetDeckPos();
        m_dictDeckResultData[dp].skill_use_count++;
    }

    /// <summary>
    /// 連鎖
    /// </summary>
    /// <param name="aChain"></param>
    public void Chain(int aChain) {
        // Keeps a running maximum for the run: chains of 3, 7 and 5 leave MaxChain at 7.
        if (MaxChain < aChain) {
            MaxChain = aChain;
        }
    }

    #region mono

    // Use this for initialization
    void Awake() {
        // Creates the cleared-result list, with no floor open, and resets the turn, attack,
        // over-attack and kill totals.
        m_clearFloorResultList = new List<Protocol.FloorResult>();
        m_currentFloorResult = null;
        m_playSecond = 0f;
        TotalTurn = 0;
        TotalAttack = 0;
        TotalAttackOver = 0;
        TotalKillCount = 0;
    }

    // Update is called once per frame
    void Update() {
        // Time is counted only between StartFloor and EndFloor.
        if (m_currentFloorResult == null) return;

        m_playSecond += Time.deltaTime;
    }
    #endregion // mono

    #region private methods
    /// <summary>
    /// Guard shared by most update methods: with no floor open, it logs an error and returns false
    /// so the caller does nothing.
    /// </summary>
    private bool _availableUpdateResult() {
        if (m_currentFloorResult == null) {
            LcLogger.Error("floor result update not available");
            return false;
        }

        return true;
    }
    #endregion // private methods
}
