/**
 * @brief Dungeon情報管理用クラス.
 */
public class AcDgInfoManager : Singleton<AcDgInfoManager>
{
    #region - Members -
    /// 現在のフロア情報.
    private AcDgGeneratedDungeonInfo m_currentDgInfo;
    /// <summary>
    /// Stage master record fetched together with m_currentDgInfo in _initializeDungeonInfo; Awake
    /// clears both.
    /// </summary>
    private AcMasterDataStageRecord m_stageRecordLink = null;
    #endregion

    #region - Methods -
    /**
     * @brief Dungeon情報のinitialize.
     * @param[in] 初期化に利用するステージID.
     */
    public static void InitializeDungeonInfo(uint aStageId, int aEventId)
    {
        // Must run before InitializeFloorInfo, because floor setup and most accessors do nothing
        // or return defaults while the dungeon info is null.
        if (false == Singleton<AcDgInfoManager>.IsValid) { return; }

        Singleton<AcDgInfoManager>.Instance._initializeDungeonInfo(aStageId, aEventId);
    }

    /**
     * @brief 現在のフロア情報を取得.
     */
    public static AcDgGeneratedDungeonInfo GetCurrentDungeonFloorInfo()
    {
        if (false == Singleton<AcDgInfoManager>.IsValid) { return null; }

        // Null when there is no instance or before InitializeDungeonInfo has run.
        return Singleton<AcDgInfoManager>.Instance.m_currentDgInfo;
    }

    /**
     * @brief Floor情報のinitialize.
     * @param[in] 初期化に利用するフロアNo.
     * @param[in] 初期化時の種別タイプ.
     */
    public static void InitializeFloorInfo(uint aFloorNo, int aFloorType)
    {
        if (false == Singleton<AcDgInfoManager>.IsValid) { return; }

        // Besides generating the floor, this also closes the previous floor's result and opens
        // this floor's, so call it exactly once for each floor entered.
        Singleton<AcDgInfoManager>.Instance._initializeFloorInfo(aFloorNo, aFloorType);
    }

    /**
     * @brief 現在の Dungeon が Satan Battle かどうか.
     * @return 闘技場ならば true.
     */
    public static bool IsSatanBattle()
    {
        if (false == Singleton<AcDgInfoManager>.IsValid) { return false; }

        return Singleton<AcDgInfoManager>.Instance._isSatanBattle();
    }

    /// <summary>
    /// ミニレイドかどうかを判定する
    /// </summary>
    public static bool IsMiniRaid()
    {
        // See _isMiniRaid for the condition. This wrapper goes straight to Instance.
        return Singleton<AcDgInfoManager>.Instance._isMiniRaid();
    }

    /**
     * @brief 現在のFloorに対応したBgmIdの取得.
     * @return BgmId.
     */
    public static uint GetFloorBgmId()
    {
        if (false == Singleton<AcDgInfoManager>.IsValid) { return 0; }

        // Returns 0 when there is no instance, no dungeon info or no floor record.
        return Singleton<AcDgInfoManager>.Instance._getFloorBgmId();
    }

    /**
     * @brief 現在の Dungeon 名称を取得.
     * @return ダンジョン名称.
     */
    public static string GetDungeonName()
    {
        if (false == Singleton<AcDgInfoManager>.IsValid) { return string.Empty; }

        // Returns an empty string when there is no instance, no dungeon info or no dungeon record.
        return Singleton<AcDgInfoManager>.Instance._getDungeonName();
    }

    /**
     * @brief 現在のフロアの横幅値を取得.
     * @brief 横幅値.
     */
    public static int GetFloorWidth()
    {
        if (false == Singleton<AcDgInfoManager>.IsValid) { return 0; }

        // Width comes from the floor type record. It is 0 when the instance, the dungeon info or
        // that record is missing.
        return Singleton<AcDgInfoManager>.Instance._getFloorWidth();
    }

    /**
     * @brief 現在のフロアの高さ値を取得.
     * @brief 高さ値.
     */
    public static int GetFloorHeight()
    {
        if (false == Singleton<AcDgInfoManager>.IsValid) { return 0; }

        // Every floor gets the same constant AcDgDefine.HEIGHT, whatever its record holds.
        return Singleton<AcDgInfoManager>.Instance._getFloorHeight();
    }

    /**
     * @brief 現在のフロアの種別を取得.
     * @return フロア種別.
     */
    public static uint GetCurrentFloorType()
    {
        if (false == Singleton<AcDgInfoManager>.IsValid) { return 0; }

        // Returns 0 when there is no instance or no dungeon info.
        return Singleton<AcDgInfoManager>.Instance._getCurrentFloorType();
    }


    public static bool IsTutorialDungeon()
    {
        // Reads the stage id from DataHolderNew's map data, not from InitializeDungeonInfo, so it
        // does not depend on the dungeon info existing.
        return Singleton<AcMasterDataStage>.Instance.IsTutorialStage((uint)SingletonDontDestroyGameObject<DataHolderNew>.Instance.MapData.StageId);
    }

    /**
     * @brief 現在のフロアのグリッドの最大数を取得.
     * @brief グリッドの最大数.
     */
    public static int GetFloorMaxLength()
    {
        if (false == Singleton<AcDgInfoManager>.IsValid) { return 0; }

        // Returns the larger of width and height; see _getFloorMaxLength.
        return Singleton<AcDgInfoManager>.Instance._getFloorMaxLength();
    }

    /**
     * @brief ボスレコードの取得.
     * @return ボスレコード.
     */
    public static AcMasterDataDungeonMidBossRecord GetMidBossRecord()
    {
        if (false == Singleton<AcDgInfoManager>.IsValid) { return null; }
        // From here on, each getter returns a default when the dungeon info is null, and each
        // setter silently ignores the call.
        if (Singleton<AcDgInfoManager>.Instance.m_currentDgInfo == null) { return null; }

        return Singleton<AcDgInfoManager>.Instance.m_currentDgInfo.MidBossRecord;
    }

    /**
     * @brief ボス撃破状態の設定.
     * @param[in] 撃破しているなら true.
     */
    public static void SetIsDefeatMidBoss(bool aIsDefeat)
    {
        if (false == Singleton<AcDgInfoManager>.IsValid) { return; }
        if (Singleton<AcDgInfoManager>.Instance.m_currentDgInfo == null) { return; }

        // The flag is stored on the current dungeon info object and read back by IsDefeatMidBoss.
        Singleton<AcDgInfoManager>.Instance.m_currentDgInfo.IsMidBossDefeated = aIsDefeat;
    }

    /**
     * @brief ボスフロアかどうかの状態の取得.
     * @return ボスフロアなら true.
     */
    public static bool IsMidBossFloor()
    {
        if (false == Singleton<AcDgInfoManager>.IsValid) { return false; }
        if (Singleton<AcDgInfoManager>.Instance.m_currentDgInfo == null) { return false; }

        return Singleton<AcDgInfoManager>.Instance.m_currentDgInfo.IsMidBossFloor;
    }

    /**
     * @brief ボスフロア撃破済み状態の取得.
     * @return 撃破していたら true.
     */
    public static bool IsDefeatMidBoss()
    {
        if (false == Singleton<AcDgInfoManager>.IsValid) { return false; }
        if (Singleton<AcDgInfoManager>.Instance.m_currentDgInfo == null) { return false; }

        return Singleton<AcDgInfoManager>.Instance.m_currentDgInfo.IsMidBossDefeated;
    }

    /**
     * @brief 出口のリンクを取得.
     * @return 見つからなければ null.
     */
    public static AcDgFloorExitDoor GetExitDoorLink()
    {
        if (false == Singleton<AcDgInfoManager>.IsValid) { return null; }
        if (Singleton<AcDgInfoManager>.Instance.m_currentDgInfo == null) { return null; }

        return Singleton<AcDgInfoManager>.Instance.m_currentDgInfo.FloorExitDoorLink;
    }

    /**
     * @brief 出口のリンクを設定.
     * @return aFlrExitDoor 設定する出口.
     */
    public static void SetExitDoorLink(AcDgFloorExitDoor aFlrExitDoor)
    {
        if (false == Singleton<AcDgInfoManager>.IsValid) { return; }
        if (Singleton<AcDgInfoManager>.Instance.m_currentDgInfo == null) { return; }

        // IsDefeatMidBoss and GetExitDoorLink read back what the setters store on that object.
        Singleton<AcDgInfoManager>.Instance.m_currentDgInfo.FloorExitDoorLink = aFlrExitDoor;
    }

    public static void SetIsDefinedDungeon(bool aIsDefinedDungeon)
    {
        if (false == Singleton<AcDgInfoManager>.IsValid) { return; }
        if (Singleton<AcDgInfoManager>.Instance.m_currentDgInfo == null) { return; }

        // The flag lives on the dungeon info, so a new InitializeDungeonInfo call replaces it
        // along with everything else.
        Singleton<AcDgInfoManager>.Instance.m_currentDgInfo.IsDefinedDungeon = aIsDefinedDungeon;
    }

    public static bool IsDefinedDungeon()
    {
        if (false == Singleton<AcDgInfoManager>.IsValid) { return false; }
        if (Singleton<AcDgInfoManager>.Instance.m_currentDgInfo == null) { return false; }

        return Singleton<AcDgInfoManager>.Instance.m_currentDgInfo.IsDefinedDungeon;
    }

    public static void SetHasDefinedDungeonHeroStartGridPoint(bool aHasDefinedDungeonHeroStartGridPoint)
    {
        if (false == Singleton<AcDgInfoManager>.IsValid) { return; }
        if (Singleton<AcDgInfoManager>.Instance.m_currentDgInfo == null) { return; }

        Singleton<AcDgInfoManager>.Instance.m_currentDgInfo.HasDefinedDungeonHeroStartGridPoint = aHasDefinedDungeonHeroStartGridPoint;
    }

    public static bool HasDefinedDungeonHeroStartGridPoint()
    {
        if (false == Singleton<AcDgInfoManager>.IsValid) { return false; }
        if (Singleton<AcDgInfoManager>.Instance.m_currentDgInfo == null) { return false; }

        return Singleton<AcDgInfoManager>.Instance.m_currentDgInfo.HasDefinedDungeonHeroStartGridPoint;
    }

    public static void SetDefinedDungeonHeroStartGridPoint(Point aStartGridPoint)
    {
        if (false == Singleton<AcDgInfoManager>.IsValid) { return; }
        if (Singleton<AcDgInfoManager>.Instance.m_currentDgInfo == null) { return; }

        // Stores the Point reference as given; GetDefinedDungeonHeroStartGridPoint returns that
        // same object.
        Singleton<AcDgInfoManager>.Instance.m_currentDgInfo.DefinedDungeonHeroStartGridPoint = aStartGridPoint;
    }

    public static Point GetDefinedDungeonHeroStartGridPoint()
    {
        if (false == Singleton<AcDgInfoManager>.IsValid) { return null; }
        if (Singleton<AcDgInfoManager>.Instance.m_currentDgInfo == null) { return null; }

        return Singleton<AcDgInfoManager>.Instance.m_currentDgInfo.DefinedDungeonHeroStartGridPoint;
    }

    /**
     * @brief 天井フロアか.
     */
    public static bool IsFloorCeiling()
    {
        if (false == Singleton<AcDgInfoManager>.IsValid) { return false; }
        if (Singleton<AcDgInfoManager>.Instance.m_currentDgInfo == null) { return false; }

        // Each of these floor checks delegates to the dungeon info and is false when there is no
        // instance or no info.
        return Singleton<AcDgInfoManager>.Instance.m_currentDgInfo.IsCeilingFloor();
    }

    /**
     * @brief パスワード入力によるアイテムロストダンジョンか.
     */
    public static bool IsItemLostDungeon()
    {
        if (false == Singleton<AcDgInfoManager>.IsValid) { return false; }
        if (Singleton<AcDgInfoManager>.Instance.m_currentDgInfo == null) { return false; }

        return Singleton<AcDgInfoManager>.Instance.m_currentDgInfo.IsItemLostDungeon();
    }

    /**
     * @brief パスワード入力によるアイテム持ち込み禁止ダンジョンか.
     */
    public static bool IsNoBringingItemDungeon()
    {
        if (false == Singleton<AcDgInfoManager>.IsValid) { return false; }
        if (Singleton<AcDgInfoManager>.Instance.m_currentDgInfo == null) { return false; }

        return Singleton<AcDgInfoManager>.Instance.m_currentDgInfo.IsNoBringingItemDungeon();
    }

    /**
     * @brief アイテムが落ちているフロアかどうか.
     * @return アイテムが落ちているフロアなら true .
     */
    public static bool IsItemFloor()
    {
        if (false == Singleton<AcDgInfoManager>.IsValid) { return false; }
        if (Singleton<AcDgInfoManager>.Instance.m_currentDgInfo == null) { return false; }

        return Singleton<AcDgInfoManager>.Instance.m_currentDgInfo.IsItemFloor();
    }

    /**
     * @brief モンスターフロアかどうか.
     * @return モンスターフロアなら true .
     */
    public static bool IsMonsterFloor()
    {
        if (false == Singleton<AcDgInfoManager>.IsValid) { return false; }
        if (Singleton<AcDgInfoManager>.Instance.m_currentDgInfo == null) { return false; }

        return Singleton<AcDgInfoManager>.Instance.m_currentDgInfo.IsMonsterFloor();
    }

    /**
     * @brief イベントダンジョン時に存在するイベントレコード情報の取得.
     * @return イベントレコード情報. イベントダンジョンでなければ null .
     */
    public static AcMasterDataDungeonOriginalTimeTableRecord GetEventDungeonRecord()
    {
        if (false == Singleton<AcDgInfoManager>.IsValid) { return null; }
        if (Singleton<AcDgInfoManager>.Instance.m_currentDgInfo == null) { return null; }

        // Null when the dungeon is not an event dungeon; IsEventDungeon tests exactly this link.
        return Singleton<AcDgInfoManager>.Instance.m_currentDgInfo.EventDungeonRecordLink;
    }

    /**
     * @brief イベントダンジョンかどうかの判定.
     * @return イベントダンジョンなら true .
     */
    public static bool IsEventDungeon()
    {
        if (false == Singleton<AcDgInfoManager>.IsValid) { return false; }
        if (Singleton<AcDgInfoManager>.Instance.m_currentDgInfo == null) { return false; }

        // A dungeon is an event dungeon exactly when the event record link is set.
        return (Singleton<AcDgInfoManager>.Instance.m_currentDgInfo.EventDungeonRecordLink != null);
    }

    public static bool IsEventDungeonLastFloor(int aFloorNo)
    {
        if (!IsEventDungeon()) { return false; }

        // The last floor is reached once aFloorNo hits FloorLimit. With FloorLimit 10, floor 9
        // gives false and floor 10 or higher gives true; outside event dungeons the result is
        // false.
        return Singleton<AcDgInfoManager>.Instance.m_currentDgInfo.EventDungeonRecordLink.FloorLimit <= aFloorNo;
    }

    /**
     * @brief フロア種別取得.
     * @return フロア種別. 取得できない場合 -1 .
     */
    public static int GetFloorType()
    {
        if (false == Singleton<AcDgInfoManager>.IsValid) { return -1; }

        // Returns -1 only when there is no instance; otherwise it reads FloorType from the floor
        // type record of the current dungeon info.
        return (int)Singleton<AcDgInfoManager>.Instance.m_currentDgInfo.OriginalRecordFloorTypeLink.FloorType;
    }

    /**
     * @brief ボスフロアにいるボスオブジェクトの設定.
     * @param[in] 設定するFloorEnemyのリンク.
     */
    public static void SetMidBossFloorObject(AcDgFloorEnemy aFlrEnemy)
    {
        if (false == Singleton<AcDgInfoManager>.IsValid) { return; }

        // Hands the boss enemy to the current dungeon info.
        Singleton<AcDgInfoManager>.Instance.m_currentDgInfo.SetMidBoss(aFlrEnemy);
    }
    #endregion

    #region - MonoBehaviour callback methods -
    /**
     * @brief 起動.
     */
    protected override void Awake()
    {
        base.Awake();
        // Clears state so nothing from an earlier dungeon is read until InitializeDungeonInfo
        // runs.
        this.m_currentDgInfo = null;
        this.m_stageRecordLink = null;
    }
    #endregion

    #region - Private methods -
    /**
     * @brief Dungeon情報のinitialize.
     * @brief 初期化に利用するステージID.
     */
    private void _initializeDungeonInfo(uint aStageId, int aEventId)
    {
        // aStageId is unsigned, so this only catches 0, which is replaced by stage 1.
        if ((aStageId <= 0)) { aStageId = 1; }

        // Replaces the whole dungeon info object, so flags set through the setters on an earlier
        // object are no longer seen.
        this.m_currentDgInfo = AcDgDungeonInfoFactory.GenerateDungeonInfo(aStageId);
        this.m_stageRecordLink = Singleton<AcMasterDataStage>.Instance.GetRecord((int)aStageId);
    }

    /**
     * @brief Dungeonのフロア情報のinitialize.
     * @param[in] 初期化に利用するフロアNo.
     * @param[in] 初期化時の種別タイプ.
     */
    private void _initializeFloorInfo(uint aFloorNo, int aFloorType)
    {
        // Does nothing before InitializeDungeonInfo, and the floor result manager is then not
        // notified either.
        if (this.m_currentDgInfo == null) { return; }

        // Runs before StartFloor, so the type passed there is read after the new floor's info is
        // generated.
        AcDgDungeonInfoFactory.GenerateFloorInfo(this.m_currentDgInfo, aFloorNo, aFloorType);

        //退出予定のフロアの情報を取得して、リザルトに記録する関数
        if (1 < aFloorNo)
        {
            // Floors are numbered from 1. Entering floor 3 calls EndFloor(2) and then
            // StartFloor(3, type), while entering floor 1 only starts it.
            Singleton<AcDgFloorResultManager>.Instance.EndFloor((int)aFloorNo - 1);
        }
        Singleton<AcDgFloorResultManager>.Instance.StartFloor((int)aFloorNo, (int)GetCurrentFloorType());
    }

    /**
     * @brief 現在の Dungeon が Satan Battle かどうか.
     * @return 闘技場ならば true.
     */
    private bool _isSatanBattle()
    {
        if (this.m_currentDgInfo == null) { return false; }

        return this.m_currentDgInfo.IsSatanBattle();
    }

    /// <summary>
    /// ミニレイド（仮）かどうか
    /// </summary>
    private bool _isMiniRaid()
    {
        // The && short-circuits, so RaidData is read only during a Satan Battle. The result is
        // true only when raid_type also equals 30.
        return _isSatanBattle() && SingletonDontDestroyGameObject<DataHolderNew>.Instance.RaidData.RaidData.raid_type == 30;
    }

    /**
     * @brief 現在のFloorに対応したBgmIdを取得.
     * @return BgmId.
     */
    private uint _getFloorBgmId()
    {
        if (this.m_currentDgInfo == null) { return 0; }
        if (this.m_currentDgInfo.OriginalRecordFloorLink == null) { return 0; }

        // Reads the BgmId of the current floor record, after checking both links for null.
        return this.m_currentDgInfo.OriginalRecordFloorLink.BgmId;
    }

    /**
     * @brief 現在の Dungeon 名称を取得.
     * @brief ダンジョン名称.
     */
    private string _getDungeonName()
    {
        if (this.m_currentDgInfo == null) { return string.Empty; }
        if (this.m_currentDgInfo.OriginalRecordLink == null) { return string.Empty; }

        // Reads the dungeon name from the dungeon record, after checking both links for null.
        return this.m_currentDgInfo.OriginalRecordLink.DungeonName;
    }

    /**
     * @brief 現在のフロアの横幅値を取得.
     * @brief 横幅値.
     */
    private int _getFloorWidth()
    {
        if (this.m_currentDgInfo == null) { return 0; }
        if (this.m_currentDgInfo.OriginalRecordFloorTypeLink == null) { return 0; }

        // Converts the record's Width to int for callers.
        return (int)this.m_currentDgInfo.OriginalRecordFloorTypeLink.Width;
    }

    /**
     * @brief 現在のフロアの高さ値を取得.
     * @brief 高さ値.
     */
    private int _getFloorHeight()
    {
        return AcDgDefine.HEIGHT;
    }

    private uint _getCurrentFloorType()
    {
        if (this.m_currentDgInfo == null) { return 0; }

        // Returns 0 only when the dungeon info is missing.
        return this.m_currentDgInfo.OriginalRecordFloorTypeLink.FloorType;
    }

    /**
     * @brief 現在のフロアのグリッドの最大数を取得.
     * @brief グリッドの最大数.
     */
    private int _getFloorMaxLength()
    {
        if (this.m_currentDgInfo == null) { return 0; }
        if (this.m_currentDgInfo.OriginalRecordFloorTypeLink == null) { return 0; }

        // Returns the larger of the floor width and AcDgDefine.HEIGHT. For example, if HEIGHT were
        // 8, a width of 12 gives 12 and a width of 5 gives 8.
        return ((int)this.m_currentDgInfo.OriginalRecordFloorTypeLink.Width < AcDgDefine.HEIGHT) ? AcDgDefine.HEIGHT : (int)this.m_currentDgInfo.OriginalRecordFloorTypeLink.Width;
    }
    #endregion
}
