/*
 * Runs the flight animations that carry monster, gold and gem drops from the 3D dungeon scene to
 * their GUI counters, and then credits those rewards. Initialize must run first to load the drop
 * tables and reset counts. PreCalculateDropPos must run before any drop to cache each counter's
 * position in 3D space. DefeatMonster and OpenTreasure pick a reward and start coroutines that
 * share _dropDirection for the flight, then update AcDgGuiDropManager and AcDgFloorResultManager.
 * m_dropProcCount tracks how many flights are still running, and IsWaitEffectComplete reports it.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Common;
using JetBrains.Annotations;
using Protocol;
using UnityEngine;

/// <summary>
/// GUIのMs,Gold,Gemの移動演出
/// </summary>
public class AcDgDropManager : Singleton<AcDgDropManager>
{
    // 3Dカメラ
    [SerializeField] UnityEngine.Camera m_camera3d;
    // 2Dカメラ
    [SerializeField] UnityEngine.Camera m_camera2d;

    // 移動先Transform arity1 or arity2
    [SerializeField] Transform m_tfGuiMsRarity1_2;
    // 移動先Transform arity3
    [SerializeField] Transform m_tfGuiMsRarity3;
    // 移動先Transform arity4
    [SerializeField] Transform m_tfGuiMsRarity4;
    // 移動先Transform arity5
    [SerializeField] Transform m_tfGuiMsRarity5;

    // 移動先TransformGold
    [SerializeField] Transform m_tfGuiGold;
    // 移動先TransformGem
    [SerializeField] Transform m_tfGuiGem;

    // Ms抽選データ
    List<MonsterDropInfo> m_msDropInfoList = null;
    // 宝箱抽選データ
    List<TreasureBoxDropInfo> m_treasureDropInfoList = null;

    // ms倒した数ディクショナリー key:MsId value:数 
    Dictionary<int, int> m_msDefeatCount = null;

    /// <summary>
    /// Floor used to filter both drop tables, starting at 1. ChangeFloor replaces it, so the same
    /// table rows apply only on their own floor.
    /// </summary>
    int m_currentFloor;
    int m_totalMsDrop; // ミニ結果画面用で実際にMsがドロップした個数
    int m_msDropLimit; // Msの移動演出が一度に出現する上限
    /// <summary>
    /// Raised when a flight starts, before any delay, and lowered when its effect callback fires,
    /// so it counts flights still waiting out their delay.
    /// </summary>
    int m_dropProcCount;

    // Position
    Vector3 m_pos3dGuiMsRarity1_2;
    Vector3 m_pos3dGuiMsRarity3;
    Vector3 m_pos3dGuiMsRarity4;
    Vector3 m_pos3dGuiMsRarity5;
    Vector3 m_pos3dGuiGold;
    Vector3 m_pos3dGuiGem;

    /// <summary>
    /// 初期化
    /// </summary>
    /// <param name="aMsDropInfoList">Ms入手情報</param>
    /// <param name="aTreasureDropInfoList">宝箱入手情報</param>
    public void Initialize([CanBeNull] List<MonsterDropInfo> aMsDropInfoList, [CanBeNull] List<TreasureBoxDropInfo> aTreasureDropInfoList)
    {
        // Either list may be null, which turns off that kind of drop. DefeatMonster then returns
        // early, and GetAppearTreasureInfo returns null.
        m_msDropInfoList = aMsDropInfoList;
        m_treasureDropInfoList = aTreasureDropInfoList;
        m_msDefeatCount = new Dictionary<int, int>();
        m_currentFloor = 1;
        m_totalMsDrop = 0;
        // Cap on monster flights per run, compared with m_totalMsDrop in DefeatMonster.
        m_msDropLimit = Singleton<AcMasterDataAll>.Instance.GetValue("DG_MS_DROP_LIMIT");

        // 演出検証用
        Singleton<AcDgSetting>.Instance.AlwaysDropMode = false;
    }

    /// <summary>
    /// ドロップ位置を算出
    /// </summary>
    public void PreCalculateDropPos()
    {
        // Each GUI target is mapped from 2D camera space into 3D camera space once and cached, so
        // flights can aim at it in the 3D scene. Until this runs, the cached targets are
        // Vector3.zero.
        m_pos3dGuiMsRarity1_2 = m_tfGuiMsRarity1_2.position.ConvertOtherCameraPosition(m_camera2d, m_camera3d);
        m_pos3dGuiMsRarity3 = m_tfGuiMsRarity3.position.ConvertOtherCameraPosition(m_camera2d, m_camera3d);
        m_pos3dGuiMsRarity4 = m_tfGuiMsRarity4.position.ConvertOtherCameraPosition(m_camera2d, m_camera3d);
        m_pos3dGuiMsRarity5 = m_tfGuiMsRarity5.position.ConvertOtherCameraPosition(m_camera2d, m_camera3d);
        m_pos3dGuiGold = m_tfGuiGold.position.ConvertOtherCameraPosition(m_camera2d, m_camera3d);
        m_pos3dGuiGem = m_tfGuiGem.position.ConvertOtherCameraPosition(m_camera2d, m_camera3d);
    }

    /// <summary>
    /// フロアが移動したときに呼ばれる
    /// </summary>
    /// <param name="aFloor"></param>
    public void ChangeFloor(int aFloor)
    {
        m_currentFloor = aFloor;
        // Kill counts restart on each floor, so a kill_counter in the drop table counts kills on
        // that floor only.
        m_msDefeatCount = new Dictionary<int, int>();
    }

    /// <summary>
    /// モンスターキル時に呼ばれる
    /// </summary>
    /// <param name="aMonsterId">モンスターID</param>
    /// <param name="aTfMonster">モンスターのTransform</param>
    public void DefeatMonster(int aMonsterId, Transform aTfMonster)
    {
        // 演出検証用
        if (Singleton<AcDgSetting>.Instance.AlwaysDropMode && m_msDropInfoList == null)
            Initialize(new List<MonsterDropInfo>(), new List<TreasureBoxDropInfo>());

        if (m_msDropInfoList == null)
            return;

        // The count is raised before the lookup, so a monster's first kill matches kill_counter 1.
        // For example, the third kill of monster 7 on floor 2 matches the row with floor_id 2,
        // monster_id 7 and kill_counter 3.
        if (m_msDefeatCount.ContainsKey(aMonsterId))
            m_msDefeatCount[aMonsterId]++;
        else
            m_msDefeatCount[aMonsterId] = 1;

        // FirstOrDefault takes the first matching row and returns null when no row matches, and
        // then no drop plays.
        MonsterDropInfo dropInfo = m_msDropInfoList.FirstOrDefault(x => x.floor_id == m_currentFloor && x.monster_id == aMonsterId && x.kill_counter == m_msDefeatCount[aMonsterId]);
        // 演出検証用
        if (Singleton<AcDgSetting>.Instance.AlwaysDropMode)
        {
            // Builds a drop for the killed monster itself, with no table lookup and no limit
            // check.
            dropInfo = new MonsterDropInfo() { reward_type = RewardType.REWARD_TYPE_MONSTER, reward_value = aMonsterId };
            StartCoroutine(this._onDropMonster(dropInfo, aTfMonster, 0.0f, false));
        }
        else if (dropInfo != null && m_totalMsDrop < m_msDropLimit)
            StartCoroutine(this._onDropMonster(dropInfo, aTfMonster, 0.0f, false));
    }

    /// <summary>
    /// 生成される宝箱の情報を取得
    /// </summary>
    /// <param name="aAppearTreasureCount">出現する宝箱数</param>
    /// <returns>NULLの場合は出現しない</returns>
    public TreasureBoxDropInfo GetAppearTreasureInfo(int aAppearTreasureCount)
    {
        // With no treasure table loaded, no treasure appears.
        if (m_treasureDropInfoList == null)
            return null;

        // 同一のフロア内で到着カウンターが同一のデータは1つしかない前提
        TreasureBoxDropInfo dropInfo = m_treasureDropInfoList.FirstOrDefault(x => x.floor_id == m_currentFloor &&
                                                                                  x.arrive_counter == aAppearTreasureCount);

        // Null when no row matches this floor and this appearance count.
        return dropInfo;
    }

    /// <summary>
    /// 宝箱を開ける演出
    /// </summary>
    /// <param name="aTreasureInfo">宝箱の情報</param>
    /// <param name="aTfTreasure">失敗演出用</param>
    /// <param name="aDelay">遅延時間</param>
    public void OpenTreasure(AcTreasureInfo aTreasureInfo, Transform aTfTreasure, float aDelay)
    {
        // The result manager gets the treasure at once. The GUI counters are only updated after
        // the flight ends, inside the coroutines.
        Singleton<AcDgFloorResultManager>.Instance.OpenTreasure(aTreasureInfo);

        // reward_value means a gem count, a gold amount, or a monster id, depending on the reward
        // type.
        switch (aTreasureInfo.DropInfo.reward_type)
        {
            case RewardType.REWARD_TYPE_GEM:
                StartCoroutine(this._onOpenTreasureGem(aTreasureInfo.DropInfo.reward_value, aTfTreasure, aDelay));
                break;
            case RewardType.REWARD_TYPE_GOLD:
                StartCoroutine(this._onOpenTreasureGold(aTreasureInfo.DropInfo.reward_value, aTfTreasure, aDelay));
                break;
            case RewardType.REWARD_TYPE_MONSTER:
                // Treasure monsters skip the drop limit check that DefeatMonster applies, but they
                // still add to m_totalMsDrop.
                var lDropInfo = new MonsterDropInfo() { reward_type = RewardType.REWARD_TYPE_MONSTER, reward_value = aTreasureInfo.DropInfo.reward_value };
                StartCoroutine(this._onDropMonster(lDropInfo, aTfTreasure, aDelay, true));
                break;
            // Any other reward type plays no flight, and the result manager call above is its only
            // effect.
            default:
                break;
        }
    }

    /// <summary>
    /// ドロップ演出が全て終了しているか
    /// </summary>
    public bool IsWaitEffectComplete()
    {
        // True while at least one flight is still running or waiting out its delay.
        return (m_dropProcCount > 0);
    }

    #region private method

    /// <summary>
    /// Msドロップ演出
    /// </summary>
    /// <param name="aMsDropInfo">Msドロップ情報</param>
    /// <param name="aTfMonster">Ms位置</param>
    /// <param name="aDelay">遅延時間</param>
    /// <param name="aIsTreasure">宝箱のドロップか</param>
    IEnumerator _onDropMonster(MonsterDropInfo aMsDropInfo, Transform aTfMonster, float aDelay, bool aIsTreasure)
    {
        // Only monster rewards can go through this path, and anything else is logged and dropped
        // before any count changes.
        if (aMsDropInfo.reward_type != RewardType.REWARD_TYPE_MONSTER)
        {
            LcLogger.Error("invalid reward type : " + aMsDropInfo.reward_type);
            yield break;
        }

        // Counted before the first yield. StartCoroutine runs up to that yield at once, so the
        // next DefeatMonster limit check already sees this drop.
        m_totalMsDrop++;

        AcMasterDataMonsterRecord monsterRecord = AcMasterDataMonster.GetMonsterData((uint)aMsDropInfo.reward_value);

        string effectName = string.Empty;
        Vector3 targetPos;
        ESeName seName;

        // Rarity chooses the target counter, the effect and the sound, as shown in
        // _getMonsterDropDirectionInfo.
        _getMonsterDropDirectionInfo(monsterRecord, out targetPos, out effectName, out seName);

        // 移動開始
        yield return StartCoroutine(this._dropDirection(aTfMonster, targetPos, effectName, seName, aDelay, aIsTreasure));

        // Rarity 6 and above go to the rarity 5 counter, and rarity 2 or lower goes to the shared
        // 1–2 counter. This matches the targets the flight used.
        if (monsterRecord.Rarity >= 5)
            Singleton<AcDgGuiDropManager>.Instance.AddMsRarity5(1);
        else if (monsterRecord.Rarity >= 4)
            Singleton<AcDgGuiDropManager>.Instance.AddMsRarity4(1);
        else if (monsterRecord.Rarity >= 3)
            Singleton<AcDgGuiDropManager>.Instance.AddMsRarity3(1);
        else
            Singleton<AcDgGuiDropManager>.Instance.AddMsRarity1_2(1);

        // The result record holds only the current user's id and the monster id.
        MonsterInfo monsterInfo = new MonsterInfo();
        monsterInfo.user_id  = SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.UserId;
        monsterInfo.monster_id  = (int)monsterRecord.Id;

        Singleton<AcDgFloorResultManager>.Instance.GetDropMonster(monsterInfo);
    }

    /// <summary>
    /// Gem入手演出
    /// </summary>
    /// <param name="aGem">入手したGem数</param>
    /// <param name="aTfTreasure">宝箱Transform</param>
    /// <param name="aDelay">遅延時間</param>
    IEnumerator _onOpenTreasureGem(int aGem, Transform aTfTreasure, float aDelay)
    {
        // Gem flights always use one effect and one sound, whatever the amount.
        string effectName = EDgEffectId.Effect_UI_JemDrop00_h2d.ToString();
        ESeName seName = ESeName.se_get_gem;

        // 移動開始
        yield return StartCoroutine(this._dropDirection(aTfTreasure, m_pos3dGuiGem, effectName, seName, aDelay, true));

        // The GUI counter and the result total change only once the flight has landed.
        Singleton<AcDgGuiDropManager>.Instance.AddGem(aGem);

        Singleton<AcDgFloorResultManager>.Instance.GetTreasureGem(aGem);
    }

    /// <summary>
    /// Gold入手演出
    /// </summary>
    /// <param name="aGold">入手したGold</param>
    /// <param name="aTfTreasure">宝箱Transform</param>
    /// <param name="aDelay">遅延時間</param>
    IEnumerator _onOpenTreasureGold(int aGold, Transform aTfTreasure, float aDelay)
    {
        ESeName seName = ESeName.se_get_gold;
        string effectName = EDgEffectId.Effect_UI_GoldDrop00_h2d.ToString();

        // The effect grows with the amount. For example, 800 uses GoldDrop00, 3000 uses
        // GoldDrop01, and 6000 uses GoldDrop02. An amount of exactly 1000 or 5000 stays in the
        // lower tier.
        if (aGold > 5000)
            effectName = EDgEffectId.Effect_UI_GoldDrop02_h2d.ToString();
        else if (aGold > 1000)
            effectName = EDgEffectId.Effect_UI_GoldDrop01_h2d.ToString();

        // 移動開始
        yield return StartCoroutine(this._dropDirection(aTfTreasure, m_pos3dGuiGold, effectName, seName, aDelay, true));

        Singleton<AcDgGuiDropManager>.Instance.AddGold(aGold);

        Singleton<AcDgFloorResultManager>.Instance.GetTreasureGold(aGold);
    }

    /// <summary>
    /// モンスターの移動軌跡に必要な情報を取得
    /// </summary>
    /// <param name="aMonsterRecord">Ms情報</param>
    /// <param name="aTargetPos">移動先</param>
    /// <param name="aEffectName">再生するエフェクト名</param>
    /// <param name="aSeName">再生するSE名</param>
    void _getMonsterDropDirectionInfo(AcMasterDataMonsterRecord aMonsterRecord, out Vector3 aTargetPos, out string aEffectName, out ESeName aSeName)
    {
        // Rarities 1 and 2 share a target but use different effects. Rarities 4 and 5 switch to
        // their higher effect when RarityRank is above 0. Rarity 6 shares the rarity 5 target.
        switch (aMonsterRecord.Rarity)
        {
            case 1:
                aTargetPos = m_pos3dGuiMsRarity1_2;
                aEffectName = EDgEffectId.Effect_UI_EggDrop_r1_h2d.ToString();
                aSeName = ESeName.se_drop_egg03;
                break;

            case 2:
                aTargetPos = m_pos3dGuiMsRarity1_2;
                aEffectName = EDgEffectId.Effect_UI_EggDrop_r2_h2d.ToString();
                aSeName = ESeName.se_drop_egg03;
                break;

            case 3:
                aTargetPos = m_pos3dGuiMsRarity3;
                aEffectName = EDgEffectId.Effect_UI_EggDrop_r3_h2d.ToString();
                aSeName = ESeName.se_drop_egg03;
                break;

            case 4:
                aTargetPos = m_pos3dGuiMsRarity4;
                if (aMonsterRecord.RarityRank <= 0)
                    aEffectName = EDgEffectId.Effect_UI_EggDrop_r4_h2d.ToString();
                else
                    aEffectName = EDgEffectId.Effect_UI_EggDrop_r5_h2d.ToString();
                aSeName = ESeName.se_drop_egg04;
                break;

            case 5:
                aTargetPos = m_pos3dGuiMsRarity5;
                if (aMonsterRecord.RarityRank <= 0)
                    aEffectName = EDgEffectId.Effect_UI_EggDrop_r6_h2d.ToString();
                else
                    aEffectName = EDgEffectId.Effect_UI_EggDrop_r7_h2d.ToString();
                aSeName = ESeName.se_drop_egg05;
                break;

            case 6:
                aTargetPos = m_pos3dGuiMsRarity5;
                aEffectName = EDgEffectId.Effect_UI_EggDrop_r8_h2d.ToString();
                aSeName = ESeName.se_drop_egg05;
                break;

            // Unknown rarities fall back to the rarity 1 target, effect and sound, so every out
            // parameter is always assigned.
            default:
                aTargetPos = m_pos3dGuiMsRarity1_2;
                aEffectName = EDgEffectId.Effect_UI_EggDrop_r1_h2d.ToString();
                aSeName = ESeName.se_drop_egg03;
                break;
        }
    }

    /// <summary>
    /// モンスターが浮き出て、飛んでいくエフェクトを実行
    /// オーブやedfを使用
    /// </summary>
    /// <param name="aStartPos">出現位置</param>
    /// <param name="aTargetPos">移動先</param>
    /// <param name="aEffectName">再生するエフェクト</param>
    /// <param name="aSeName">再生するSE</param>
    /// <param name="aDelay">再生遅延時間</param>
    /// <param name="aIsTreasure">宝箱のドロップか</param>
    /// <returns>終了待ち</returns>
    IEnumerator _dropDirection(Transform aStartPos, Vector3 aTargetPos, string aEffectName, ESeName aSeName, float aDelay, bool aIsTreasure)
    {
        m_dropProcCount++;

        // The delay lets several treasure flights be staggered. The flight still counts as running
        // while it waits.
        if (aDelay > 0)
            yield return new WaitForSeconds(aDelay);

        Vector3 offset = Vector3.zero;

        // Treasure drops also play the chest-opening sound and effect. They start the flight 0.5
        // units higher, so the flight begins above the chest.
        if (aIsTreasure)
        {
            SingletonDontDestroyGameObject<SoundManager>.Instance.PlaySe(ESeName.se_open_treasure.ToString());
            AcDgEffect.InvokeEffectByEffectId(EDgEffectId.Effect_Dg_Treasure00_h2d, aStartPos, Vector3.zero, true, Quaternion.identity, aDelay, null, 0, null);
            offset.y += 0.5f;
        }

        // The start position is read after the delay, so it follows the Transform if it moved in
        // the meantime.
        Vector3 startPos = aStartPos.position + offset;

        SingletonDontDestroyGameObject<SoundManager>.Instance.PlaySe(aSeName.ToString(), 0.6f);

        bool isPlayEffect = true;

        // The effect reports its end only through this callback. The loop below polls the flag
        // once per frame until the callback clears it, and only then lowers m_dropProcCount.
        AcDgEffect.InvokeEffectDrop(startPos, aTargetPos, aEffectName, () => { isPlayEffect = false; });

        while (isPlayEffect)
            yield return null;

        m_dropProcCount--;
    }

    #endregion
}
