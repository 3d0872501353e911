/*
 * Builds and tears down a dungeon floor as a grid of Unity objects: blocks, monsters, treasure
 * enemies, gimmicks and power balls. Static entry points forward to the singleton instance, which
 * instantiates prefabs under one container, registers each object's grid cell with
 * AcDgGridManager, and gives it a fall tween and async resource load. _createDungeon must run
 * first: it initialises the grid and then either loads a fixed layout or fills each row, after
 * which adjustment passes reshape the placed gimmicks. Later calls (CreateOneLine, Emit*,
 * CreateField*) add or swap objects in the existing grid. _destroyDungeon clears the factories and
 * the background, and finally destroys all grid objects.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Protocol;
using UnityEngine;
using Random = UnityEngine.Random;

/// <summary>
/// ダンジョン生成クラス
/// </summary>
public class AcDgDungeonGenerator : Singleton<AcDgDungeonGenerator>
{
    /// <summary>
    /// Names whose values map to the checkpoint asset names.
    /// </summary>
    enum EDgCheckPointFileName
    {
        dg_gm_checkpoint_close,
        dg_gm_checkpoint_open,
    }

    #region variables inspector

    //Prefab
    [SerializeField] UnityEngine.Transform m_transFieldObjectContainerRoot;

    //床生成に用いる定数
    [SerializeField] float m_blockRotateAngle = 15f;              // ブロックの最大回転角度(±)
    [SerializeField] float m_blockOffsetRangeZ = 0.3f;            // ブロックのZオフセット幅(±)
    [SerializeField] Vector3 m_blockSize = new Vector3(1f, 1f, 1f);// ブロックのサイズ
    [SerializeField] UnityEngine.Transform m_container;               // ダンジョンオブジェクトの共通親

    //各オブジェクトのプレハブ
    [SerializeField] GameObject m_prefabFloorEnemy;//フロア用敵
    [SerializeField] GameObject m_prefabFloorItem;//フロア用アイテム
    [SerializeField] GameObject m_prefabFloorPowerBall;//フロア用パワーボール
    [SerializeField] GameObject m_prefabFloorGimmick;//フロア用ギミック
    [SerializeField] GameObject m_prefabFloorExitDoor;//フロア用脱出路
    [SerializeField] GameObject m_prefabFloorBlock;//フロア用ブロック
    
	/// <summary>
	/// Compared with a 0–1 roll in _afterAdjustProcessFixBlock; a fixed block chains to a neighbour
	/// when the roll is at or below this value, so 0.5 chains about half of them.
	/// </summary>
	[SerializeField] float m_fixBlockChainRatio = 0.5f;//固定ブロックの連結確率
    
    //背景
    [SerializeField] UnityEngine.Transform m_tfMiddleBgRoot;
    
    //ブロック落ちる時のアニメーションカーブ設定用のプレハブ
    [SerializeField] TweenPosition m_twPositionFall;

    //ブロックの面下向き
    [SerializeField] bool m_isBlockFaceRandom;

    //チェックポイントプレハブ
    [SerializeField] GameObject m_pfbCheckPointClose;//チェックポイント未通過時プレハブ
    [SerializeField] GameObject m_pfbCheckPointOpen;//チェックポイント通過時

    //背景スクロールマネージャ
    [SerializeField] AcDgBgManager m_bgManager;

    //障害物ブロック・鉱石の出方の偏り
    enum EDgGimmickDeviation
    {
        /// <summary>
        /// Chosen at random per dungeon; Left makes _isPlaceableFixBlock also reject column 1,
        /// Right also rejects column width-2, so fixed blocks lean towards one side.
        /// </summary>
        Left,
        Right,
    }

    #endregion


    // メンバ変数:生成したダンジョンの情報(ダンジョン脱出時に記録するのに必要)
    AcDgMiddleBg m_middleBg;
    /// <summary>
    /// The background GameObject made by _createMiddleBg; _destroyDungeon destroys it and a null
    /// value is skipped.
    /// </summary>
    GameObject m_goMiddleBg;

    //障害物ブロック・鉱石の出方の偏り
    EDgGimmickDeviation m_gimmickDeviation;


    /// <summary>
    /// ロード済みフラグ
    /// </summary>
    public bool IsReadyBg { get; private set; }

    /// <summary>
    /// The base Awake runs first so the singleton is registered; the Left default is replaced with
    /// a random side on each _createDungeon call.
    /// </summary>
    protected override void Awake()
    {
        base.Awake();

        //ギミックの出方の偏り
        m_gimmickDeviation = EDgGimmickDeviation.Left;
    }

    /// <summary>
    /// ダンジョンの情報から中身を生成（メインから呼ぶ）
    /// 中の生成が失敗したらfalseが返ってくる
    /// </summary>
    /// <param name="aDungeonInfo"></param>
    /// <param name="aIsResume"></param>
    /// <returns></returns>
    public static bool CreateDungeon(AcDgGeneratedDungeonInfo aDungeonInfo, bool aIsResume)
    {
        // Returns false when the dungeon info is null, the grid cannot be initialised or a row
        // fails to build.
        return Singleton<AcDgDungeonGenerator>.Instance._createDungeon(aDungeonInfo, aIsResume);
    }
    
    /// <summary>
    /// 背景を生成する
    /// </summary>
    /// <param name="aDungeonInfo"></param>
    /// <param name="aFloorHero"></param>
    public static void CreateBg(AcDgGeneratedDungeonInfo aDungeonInfo, AcDgFloorHero aFloorHero)
    {
        // Background readiness is reported through IsReadyBg, which stays false until the
        // background manager calls back.
        Singleton<AcDgDungeonGenerator>.Instance._createBg(aDungeonInfo, aFloorHero);
    }

    /// <summary>
    /// フィールドのオブジェクトを作る
    /// </summary>
    /// <param name="aDefinedGimmickId"></param>
    /// <param name="aGridX"></param>
    /// <param name="aGridY"></param>
    /// <param name="aArg"></param>
    /// <param name="aDir"></param>
    /// <param name="aWaitTurnCount"></param>
    /// <param name="aIsResume"></param>
    /// <returns></returns>
    public static AcDgFloorGimmick CreateFieldGimmick(uint aDefinedGimmickId, int aGridX, int aGridY, string aArg, EDgDir aDir, int aWaitTurnCount, bool aIsResume, EDgFloorObjectGeneratedBy aFloorObjectGeneratedBy = EDgFloorObjectGeneratedBy.None)
    {
        UnityEngine.Vector3 coord = AcDgGridManager.GridToCoord(aGridX, aGridY);
        // A null gimmick record is passed, so _createLineObjectGimmick looks it up from
        // aDefinedGimmickId; the result is null when no master record exists for that id.
        var floorGimmick =  Singleton<AcDgDungeonGenerator>.Instance._createLineObjectGimmick(coord, aGridX, aGridY, aDefinedGimmickId, null, aArg, aDir, aWaitTurnCount, aIsResume, aFloorObjectGeneratedBy);
        return floorGimmick;
    }

	/// <summary>
    /// パワーボールを作る
    /// </summary>
    public static AcDgFloorPowerBall CreateFloorPowerBall(int aGridX, int aGridY, int aPower)
    {
        UnityEngine.Vector3 coord = AcDgGridManager.GridToCoord(aGridX, aGridY);
        return Singleton<AcDgDungeonGenerator>.Instance._createPowerBall(coord, aGridX, aGridY, aPower);
    }

    /// <summary>
    /// ダンジョンの破棄
    /// </summary>
    public static void DestroyDungeon()
    {
        Singleton<AcDgDungeonGenerator>.Instance._destroyDungeon();
    }


    /// <summary>
    /// ランダム生成で指定列指定し生成
    /// </summary>
    /// <param name="aGridY"></param>
    /// <param name="aIsPopup"></param>
    /// <returns></returns>
    public static List<AcDgFloorObject> CreateOneLine(int aGridY, bool aIsPopup, List<int> aExcludeXList)
    {
        // Needs the current floor's info for width and Satan-battle state; without it, null is
        // returned and nothing is created.
        AcDgGeneratedDungeonInfo dgInfo = AcDgInfoManager.GetCurrentDungeonFloorInfo();
        if (dgInfo == null)
        {
            return null;
        }

        return Singleton<AcDgDungeonGenerator>.Instance._createOneLine(aGridY, dgInfo, aIsPopup, aExcludeXList);
    }

    /// <summary>
    /// 敵を地形に作る
    /// </summary>
    public static AcDgFloorEnemy CreateFieldEnemy(
        uint aMonsterId
        , int aGridX
        , int aGridY
        , bool aIsExposeMimicly
        , int aLife
        , int aLevel
        , int aSkillTurn
        , EDgBuffDebuffFlag aBuffDebuffFlag = EDgBuffDebuffFlag.NONE
        , bool aIsDuplicate = false
        , bool aIsMidBoss = false
		, bool aIsPopup = false)
    {
        UnityEngine.Vector3 coord = AcDgGridManager.GridToCoord(aGridX, aGridY);
        // Returns null when the monster id has no master record, or when its BaseActionId is 200
        // and aIsExposeMimicly is false.
        return Singleton<AcDgDungeonGenerator>.Instance._createLineObjectMonster(coord, aGridX, aGridY, aMonsterId, aLevel, aSkillTurn, aIsExposeMimicly, aLife, aBuffDebuffFlag, aIsDuplicate, aIsMidBoss, aIsPopup);
    }

    /// <summary>
    /// 中ボスを生成
    /// </summary>
    /// <returns></returns>
    public static AcDgFloorEnemy CreateFieldMidBoss()
    {
        AcDgGeneratedDungeonInfo dgInfo = AcDgInfoManager.GetCurrentDungeonFloorInfo();

        var monsterRecordList = dgInfo.MonsterRecordList;
        if (LcUtility.IsNullOrEmptyList(monsterRecordList))
        {
            return null;
        }

        // Only the first mid-boss record is used, even if several are marked IsMidBoss.
        var dgMonsterList = monsterRecordList.Where(elm => elm.IsMidBoss).ToList();
        if (LcUtility.IsNullOrEmptyList(dgMonsterList))
        {
            return null;
        }

        AcMasterDataDungeonRecordMonster dgMonster = dgMonsterList[0];

        int floorWidth = AcDgInfoManager.GetCurrentDungeonFloorInfo().GetFloorWidth();
        // The search area is the bottom three rows without the two side columns; for example, with
        // a width of 7 the allowed columns are 1 to 5.
        return CreateFieldEnemySpecifiedArea(dgMonster, AcDgDefine.HEIGHT - 3, AcDgDefine.HEIGHT - 1, 1, floorWidth - 2);
    }


    /// <summary>
    /// 敵を一番下の行に生成する
    /// </summary>
    public static AcDgFloorEnemy CreateFieldEnemyBottomLine(AcMasterDataDungeonRecordMonster aDgMonster)
    {
        int floorWidth = AcDgInfoManager.GetCurrentDungeonFloorInfo().GetFloorWidth();
        // Restricts the spawn area to the single bottom row across the full width.
        return CreateFieldEnemySpecifiedArea(aDgMonster, AcDgDefine.HEIGHT - 1, AcDgDefine.HEIGHT - 1, 0, floorWidth - 1);
    }

    /// <summary>
    /// 指定エリアにランダムでモンスターを生成
    /// </summary>
    public static AcDgFloorEnemy CreateFieldEnemySpecifiedArea(AcMasterDataDungeonRecordMonster aDgMonster, int aTopLine, int aBottomLine, int aLeftLine, int aRightLine)
    {
        // First tries a cell inside the given rectangle; when that gives nothing, the grid
        // manager's general enemy search is used as a fallback, and null is returned only if both
        // fail.
        AcDgGrid grid = AcDgGridManager.GetCanAppearGrid(aTopLine, aBottomLine, aLeftLine, aRightLine, false);

        if (grid == null)
        {
            // ランダムに選んだ地点に出現できなかったら、指定位置をより厳しく判定して生成
            grid = AcDgGridManager.GetEnemyCanAppearGrid();
        }

        if (grid == null)
        {
            return null;
        }

        var lObjs = AcDgGridManager.GetGridObjectList(grid.GridX, grid.GridY);
        // Any occupant of the chosen cell is cleared before the monster is placed. A block first
        // gets its disappear effect and its GameObject is destroyed in the callback; then every
        // object on the cell is unregistered.
        if (!LcUtility.IsNullOrEmptyArray(lObjs))
        {
            AcDgFloorObject firstObj = lObjs.First();
            var blk = grid.GetFloorObjectByType(EFloorObjectType.BLOCK) as AcDgFloorBlock;
            if (blk != null)
            {
                blk.OnDisappear(false, (GameObject aGameObj) =>
                                           {
                                               Destroy(aGameObj);
                                           });
            }

            grid.RemoveObjectAll(false);
        }

        // The life argument is 0, so the monster keeps the life set by SetData, and the mid-boss
        // flag comes from the record.
        AcDgFloorEnemy monster = Singleton<AcDgDungeonGenerator>.Instance._createLineObjectMonster(
            AcDgGridManager.GridToCoord(grid.GridX, grid.GridY), grid.GridX, grid.GridY
            , aDgMonster.Id, aDgMonster.Level, aDgMonster.SkillTurn, false, 0, EDgBuffDebuffFlag.NONE, false, aDgMonster.IsMidBoss, false);

        return monster;
    }

    /// <summary>
    /// ブロックを生成します(ポップアップ表示もこれが担当する
    /// </summary>
    public static AcDgFloorBlock CreateFloorBlock(int aGridX, int aGridY, int aColorType, bool aIsPopup = false)
    {
        AcDgGeneratedDungeonInfo dgInfo = AcDgInfoManager.GetCurrentDungeonFloorInfo();
        if (dgInfo == null)
        {
            return null;
        }

        // A colour type of 0 makes _createBlock draw the colour by lottery; any other value is
        // used as given.
        return Singleton<AcDgDungeonGenerator>.Instance._createBlock(
                        AcDgGridManager.GridToCoord(aGridX, aGridY),
                        aGridX,
                        aGridY,
                        dgInfo,
                        aIsPopup,
                        aColorType
                        );
    }

    /// <summary>
    /// フローティングブロックに落下用パラメータをセットする
    /// </summary>
    /// <param name="aFlrObj"></param>
    public static void SetTweenPositionFallAnimationCurve(AcDgFloorObject aFlrObj)
    {
        Singleton<AcDgDungeonGenerator>.Instance._setTweenPositionFall(aFlrObj);
    }

	/// <summary>
    /// マスを180度反転させる
    /// </summary>
    public static void RotateContainer180()
    {
        // Turns the shared container upside down and then sets each managed object's own local
        // rotation to the same 180° about Z; _createDungeon resets only the container's rotation.
        Singleton<AcDgDungeonGenerator>.Instance.m_container.localRotation = Quaternion.Euler(new Vector3(0f, 0f, 180f));

        Dictionary<int, AcDgFloorObject> objectList = AcDgGridManager.GetManagedFloorObjectList();
        if (objectList == null)
        {
            return;
        }

        foreach (int id in objectList.Keys)
        {
            AcDgFloorObject flrObj = objectList[id];
            flrObj.transform.localRotation = Quaternion.Euler(new Vector3(0f, 0f, 180f));
        }
    }

    /// <summary>
    /// ダンジョンに配置されたものをすべて破棄する
    /// </summary>
    private void _destroyDungeon()
    {
        //ファクトリ系登録データ消し
        AcDgFloorEnemyFactory.Clear();
        // The factories are cleared before the grid objects are destroyed, so no registrations are
        // left behind when DestroyAll runs last.
        AcDgFloorItemFactory.Clear();
        AcDgFloorGimmickFactory.Clear();
        AcDgFloorBlockFactory.Clear();
        
        //背景消し
        if (m_goMiddleBg != null)
        {
            Destroy(m_goMiddleBg);
        }

        //背景ゆれ登録削除
        AcDgMiddleBgShaker.Claer();

        //壁登録消し
        AcDgDungeonGeneratorWall.Clear();

        //オブジェクトすべて破棄（こっち経由でObject系クリアはgridmgのみ）
        AcDgGridManager.DestroyAll();
    }

    /// <summary>
    /// ダンジョン生成本体
    /// </summary>
    private bool _createDungeon(AcDgGeneratedDungeonInfo aDungeonInfo, bool aIsResume)
    {
        // A null info is logged and fails before any state changes, so the container rotation and
        // the grid stay as they were.
        if (aDungeonInfo == null)
        {
            LcLogger.Error("invalid args");
            return false;
        }
        
        // マス180度反転解除
        m_container.localRotation = Quaternion.identity;

        //障害物ブロック・鉱石の出方の偏り
        m_gimmickDeviation = UnityEngine.Random.Range(0, 2) == 0 ? EDgGimmickDeviation.Left : EDgGimmickDeviation.Right;

        //デバッグで管理クラスに情報残すために初期化が必要(_createLineにあったからここに移動
        if( !AcDgGridManager.InitializeGridList(aDungeonInfo.OriginalRecordFloorTypeLink.Width, (uint)AcDgDefine.HEIGHT) )
        {
            // The grid is sized from the floor-type width and the fixed AcDgDefine.HEIGHT; it must
            // exist before any object is registered with a cell.
            return false;
        }

        //チュートリアルダンジョンの場合は、固定で作る。
        if (AcDgInfoManager.IsTutorialDungeon() || Singleton<AcDgGameController>.Instance.AlwaysDungeonDefinedLoad)
        {
            // Tutorial floors, or the controller's always-defined flag, use the fixed layout and
            // skip random filling and all adjustment passes.
            AcDgDungeonGeneratorDefined.Generate();
            AcDgInfoManager.SetIsDefinedDungeon(true);
        }
        else
        {
            //床生成
            if (_createFloor(aDungeonInfo) != EResultCodeGame.SUCCESS)
            {
                return false;
            }
            // Adjustment runs only once every row exists, because the fixed-block chaining reads
            // neighbouring cells.
            _afterAdjustProcess(aDungeonInfo);
        }

        return true;
    }

    // ダンジョンの床を生成
    private EResultCodeGame _createFloor(AcDgGeneratedDungeonInfo aDungeonInfo)
    {
        int height = aDungeonInfo.GetFloorHeight();
        // Rows start one below FR_START_GRID_Y and stop before the floor height; the first row
        // that fails aborts with ERR_DG_CREATE_LINE_FAILED.
        int initLineRowY = AcDgDefine.FR_START_GRID_Y + 1;

        if (aDungeonInfo.IsSatanBattle())
        {
        }

        for (int currentLine = initLineRowY; currentLine < height; currentLine++)
        {
            if (this._createLine(currentLine, !aDungeonInfo.IsSatanBattle(), dgInfo: aDungeonInfo, aIsPopup:false, aExcludeXList:null) == null)
            {
                return AcResultCodeGame.ReturnError(EResultCodeGame.ERR_DG_CREATE_LINE_FAILED);
            }
        }

        return EResultCodeGame.SUCCESS;
    }

    /// <summary>
    /// 一列生成 ランダム
    /// </summary>
    /// <param name="aGridY"></param>
    /// <param name="aDungeonInfo"></param>
    /// <param name="aIsPopup"></param>
    /// <returns></returns>
    private List<AcDgFloorObject> _createOneLine(int aGridY, AcDgGeneratedDungeonInfo aDungeonInfo, bool aIsPopup, List<int> aExcludeXList)
    {
        // The exit flag is the inverse of the Satan-battle state, but _createFloorObject overrides
        // it.
        return this._createLine(aGridY, !aDungeonInfo.IsSatanBattle(), aDungeonInfo, aIsPopup, aExcludeXList);
    }

    /// <summary>
    /// 1ラインを生成する（クラブボックスで0段目を表示させる場合はisNeedExit が false
    /// </summary>
    /// <param name="aGridY"></param>
    /// <param name="aIsNeedExit"></param>
    /// <returns></returns>
    private List<AcDgFloorObject> _createLine(int aGridY, bool aIsNeedExit, AcDgGeneratedDungeonInfo dgInfo, bool aIsPopup, List<int> aExcludeXList)
    {
        var retObjs = new List<AcDgFloorObject>();
        int width = dgInfo.GetFloorWidth();
        for (int currentX = 0; currentX < width; currentX++)
        {
            // Excluded columns get no object at all, so the caller must fill or keep those cells.
            if( (aExcludeXList != null) && (aExcludeXList.Contains(currentX)))
            {
                continue;
            }

            // A null result leaves no entry, so the returned list can be shorter than the floor
            // width.
            AcDgFloorObject obj = this._createFloorObject(currentX, aGridY, aIsNeedExit, dgInfo, aIsPopup);

            if (obj != null)
            {
                retObjs.Add(obj);
            }
        }
        return retObjs;
    }

    /// <summary>
    /// マスごとに生成オブジェクトをガチャる親
    /// </summary>
    /// <param name="aGridX"></param>
    /// <param name="aGridY"></param>
    /// <param name="aIsNeedExit"></param>
    /// <param name="aDungeonInfo"></param>
    /// <param name="aIsPopup"></param>
    /// <returns></returns>
    private AcDgFloorObject _createFloorObject(int aGridX, int aGridY, bool aIsNeedExit, AcDgGeneratedDungeonInfo aDungeonInfo, bool aIsPopup)
    {
        // The parameter is forced to false, so no exit door is created from this path.
        aIsNeedExit = false; //脱出口ここでは作らない
        UnityEngine.Vector3 coord = AcDgGridManager.GridToCoord(aGridX, aGridY);

        //一番浅い階のみ全部ブロック
        if (aGridY <= AcDgDefine.FR_START_GRID_Y + 1) // ブロック登録するのは一つ下の列から
        {
            // Rows at or above FR_START_GRID_Y+1 are always plain blocks, with no monster or other
            // lottery.
            return this._createBlock(coord, aGridX, aGridY, aDungeonInfo, aIsPopup);
        }
        AcDgFloorObject flrObj;
       
        //中ボス、レイド出現中はモンスター生成
        if (Singleton<AcDgMidBossManager>.Instance.IsAppeared() || Singleton<AcDgRaidManager>.Instance.IsAppear)
        {
            //モンスター生成
            flrObj = this._createLineLotteryAndGenereateMonster(aDungeonInfo.MonsterRecordList, coord, aGridX, aGridY, aDungeonInfo.IsMonsterFloor(), aIsPopup);
            if (flrObj != null)
            {
                return flrObj;
            }
        }

        //ブロック生成　マス180度反転に合わせてブロック生成順変更
        return this._createBlock(coord, aGridX, aGridY, aDungeonInfo, aIsPopup);
    }

    /// <summary>
    /// 背景生成
    /// </summary>
    /// <param name="aDungeonInfo"></param>
    /// <param name="aFloorHero"></param>
    private void _createBg(AcDgGeneratedDungeonInfo aDungeonInfo, AcDgFloorHero aFloorHero)
    {
        this.IsReadyBg = false;
        // The file name comes from the floor record's first background id; the floor height is
        // passed so the background can cover the whole depth.
        string bgFileName = AcMasterDataFileId.GetFileName(aDungeonInfo.OriginalRecordFloorLink.BgId1);

        //背景生成
        m_bgManager.Initialize(aFloorHero.transform, bgFileName, aDungeonInfo.GetFloorHeight(), () =>
            {
                this.IsReadyBg = true;
            });
    }

    /// <summary>
    /// フロアオブジェクトの初期化
    /// </summary>
    private GameObject _initializePrefabObject(UnityEngine.GameObject aPrefab, Vector3 aCoord, float aDepth)
    {
        // Each object is parented under the field container, placed with its grid x and y and the
        // given depth as local z, and set to the FloorObject layer.
        UnityEngine.GameObject prefab = UnityEngine.Object.Instantiate(aPrefab);
        prefab.transform.parent = m_transFieldObjectContainerRoot;//空間生成場所を一か所にまとめる
        prefab.transform.localPosition = new UnityEngine.Vector3(aCoord.x, aCoord.y, aDepth);
        prefab.layer = UnityEngine.LayerMask.NameToLayer("FloorObject");
        return prefab;
    }

    /// <summary>
    /// ブロックの落下エフェクトをセットする
    /// </summary>
    private void _setTweenPositionFall(AcDgFloorObject aFlrObj)
    {
        if (aFlrObj == null)
        {
            return;
        }

        //プレハブからフローティングブロックにコピー
        TweenPosition twPosition = aFlrObj.FallTween;
        // Only the animation curve is copied from the template tween; the object's own tween stays
        // disabled until something enables it, and it is then stored as the fall tween.
        twPosition.animationCurve = m_twPositionFall.animationCurve;
        twPosition.enabled = false;

        aFlrObj.TweenPositionFall = twPosition;
    }

    #region フロア生成関連

    /// <summary>
    /// 出口にいる時
    /// </summary>
    /// <param name="aDoorGridX"></param>
    /// <param name="aHeight"></param>
    /// <param name="aGridX"></param>
    /// <param name="aGridY"></param>
    /// <returns></returns>
    private bool _isNearDoor(int aDoorGridX, int aHeight, int aGridX, int aGridY)
    {
        // An exit x of -1 means there is no door; otherwise the result is true within one column
        // of the door and within one row of the bottom row. For example, with the door at x=3 and
        // height 10, cell (4,8) is near, because |3-4|=1 and |9-8|=1.
        if (aDoorGridX == -1)
        {
            return false;
        }
        return (Math.Abs(aDoorGridX - aGridX) <= 1) && !(Math.Abs(aHeight - 1 - aGridY) > 1);
    }

	/// <summary>
    /// 最下列
    /// </summary>
    /// <param name="aGridY"></param>
    /// <param name="aHeight"></param>
    /// <returns></returns>
    private bool _isBottomBorder(int aGridY, int aHeight)
    {
        // True for the last row (height-1) and anything below it.
        return (aHeight - 1) <= aGridY;
    }

    /// <summary>
    /// 端っこ
    /// </summary>
    /// <param name="aGridX"></param>
    /// <param name="aWidth"></param>
    /// <returns></returns>
    private bool _isSideBorder(int aGridX, int aWidth)
    {
        // True only for the first and last columns.
        return aGridX == 0 || aGridX == (aWidth - 1);
    }

    /// <summary>
    /// ブロック生成
    /// </summary>
    /// <param name="aCoord"></param>
    /// <param name="aGridX"></param>
    /// <param name="aGridY"></param>
    /// <param name="aDungeonInfo"></param>
    /// <param name="aIsPopup"></param>
    /// <returns></returns>
    private AcDgFloorBlock _createBlock(Vector3 aCoord, int aGridX, int aGridY, AcDgGeneratedDungeonInfo aDungeonInfo, bool aIsPopup, int aColorType = 0)
    {
        //位置調整
        if (aIsPopup)
        {
            // A popup object is placed one unit lower in y, apparently so a rise animation can
            // bring it up into its cell.
            aCoord = new Vector3(aCoord.x, aCoord.y - 1, aCoord.z);
        }

        float blockZOffset = 0f;
        // ブロックの奥行きランダム値
        if (m_blockOffsetRangeZ != 0f)
        {
            // The depth jitter is uniform within ±m_blockOffsetRangeZ and is added to the block
            // depth layer, so blocks do not sit on one flat plane.
            blockZOffset = UnityEngine.Random.Range(-m_blockOffsetRangeZ, m_blockOffsetRangeZ);
        }

        UnityEngine.GameObject obj = this._initializePrefabObject(m_prefabFloorBlock, aCoord, AcDgDepthDefine.GetOffsetZ(EDgDepthType.Block) + blockZOffset);
        obj.transform.localScale = m_blockSize;

        float rotateAngle = 0f;
        if (m_isBlockFaceRandom)
        {
        }

        // 回転:x軸回転は変わらず、y軸回転にランダム値加算
        if (m_blockRotateAngle != 0f)
        {
            // The random tilt is applied about the up (y) axis only, within ±m_blockRotateAngle
            // degrees.
            rotateAngle += UnityEngine.Random.Range(-m_blockRotateAngle, m_blockRotateAngle);
        }

        obj.transform.localRotation = UnityEngine.Quaternion.AngleAxis(rotateAngle, UnityEngine.Vector3.up);
        
        obj.tag = "Block";

        AcDgFloorBlock flrBlock = obj.GetComponent<AcDgFloorBlock>();
        flrBlock.FloorObjectType = EFloorObjectType.BLOCK;

        if (aColorType == 0)
        {
            // The lottery uses the floor type's colour count and the dungeon's ratio and index
            // lists.
            flrBlock.ColorType = this._lotteryColorType(aDungeonInfo.OriginalRecordFloorTypeLink.BlockColorNum, aDungeonInfo.BlockColorRatioList, aDungeonInfo.BlockColorRatioIndexList);
        }
        else
        {
            flrBlock.ColorType = aColorType;
        }

        this._setTweenPositionFall(flrBlock);

        // The grid coordinate is set before the object is added to the managed list, so the
        // manager can file it under its cell.
        AcDgGridManager.SetGridCoord(flrBlock, aGridX, aGridY);
        AcDgGridManager.AddManagedFloorObject(flrBlock);
        flrBlock.BlockFileName = aDungeonInfo.BlockFileName; //カスタムパーティクル用にブロックファイル名設定

        // The resource name is the dungeon block file plus a two-digit suffix of the default
        // colour; for example, colour 3 gives "_03".
        flrBlock.LoadResourceAsync(aDungeonInfo.BlockFileName + string.Format("_{0:00}", flrBlock.GetBlockColorDefault()), aIsPopup);
        obj.SetActive(true);

        // Every created block, including popups, is reported to the floor result manager with its
        // colour.
        Singleton<AcDgFloorResultManager>.Instance.AppearBlock(flrBlock.ColorType);

        return flrBlock;
    }

    /// <summary>
    /// ブロックの出現比率から色を選ぶ
    /// 0の色があると抽選が成り立たない、最後の色になったりするのでifあり
    /// </summary>
    /// <param name="aColorNum"></param>
    /// <param name="aColorRatioList"></param>
    /// <param name="aColorRatioIndexList"></param>
    /// <returns></returns>
    private int _lotteryColorType(int aColorNum, List<float> aColorRatioList, List<int> aColorRatioIndexList)
    {
        // 合計値 出現色数ではなく件数が合算の対象になってたバグ修正
        float totalRatio = 0;
        // The total covers only the first aColorNum ratios, stopping early if the list is shorter.
        for (int i = 0; i < aColorNum; ++i)
        {
            if (aColorRatioList.Count <= i)
            {
                break;
            }
            totalRatio += aColorRatioList[i];
        }

        // Walks the ratios and subtracts each one until the value falls below the current ratio.
        // For example, with ratios [2,1,1] and a roll of 2.5, 2.5 is not below 2, so 0.5 remains,
        // which is below 1, and the second entry's index plus one is returned.
        float lotteryValue = UnityEngine.Random.Range(0, (float)totalRatio);
        for (int i = 0; i < aColorNum; i++)
        {
            if (lotteryValue < aColorRatioList[i])
            {
                // ブロック色は0始まりだが、番号のみは1始まりとなっている
                return aColorRatioIndexList[i] + 1;
            }
            lotteryValue -= aColorRatioList[i];
        }

        // Reached when no ratio catches the roll, for instance when all ratios are zero or the
        // roll lands exactly on the total; an error is logged and a uniformly random colour is
        // used instead.
        UnityEngine.Debug.LogError("_lotteryColorType");
        //抽選が成り立たない場合は、ランダム
        int index = UnityEngine.Random.Range(0, aColorNum);
        return aColorRatioIndexList[index] + 1;
    }

    /// <summary>
    /// モンスターの生成を試みる
    /// aGridX、Yはあわせて指定する
    /// </summary>
    private AcDgFloorEnemy _createLineLotteryAndGenereateMonster(List<AcMasterDataDungeonRecordMonster> aMonsterRecordList, Vector3 aCoord, int aGridX, int aGridY, bool aIsMonsterFloor, bool aIsPopup)
    {
        // On monster floors every ratio is scaled by the master value MONSTER_FLOOR_MULTI_PARAM;
        // for example, a ratio of 0.1 with a multiplier of 2 gives a 20% chance.
        float multiParam = aIsMonsterFloor ? Singleton<AcMasterDataAll>.Instance.GetValue("MONSTER_FLOOR_MULTI_PARAM") : 1f;

        var indexList = new List<int>();
       
        for (int i = 0; i < aMonsterRecordList.Count; ++i)
        {
            indexList.Add(i);
        }
        //抽選順をシャッフル
        indexList = indexList.OrderBy( (int i) => Guid.NewGuid() ).ToList();

        foreach (int index in indexList)
        {
            AcMasterDataDungeonRecordMonster dgMonster = aMonsterRecordList[index];

            // Mid bosses are never rolled here; they come only through CreateFieldMidBoss.
            if (dgMonster.IsMidBoss)
            {
                continue;
            }

            float lotteryValue = Random.Range(0, 1f);
            // Each record gets its own independent roll and the first success is created, so more
            // than one success per cell is not possible and every roll can fail, giving null.
            if (lotteryValue < (dgMonster.Ratio * multiParam))
            {
                return this._createLineObjectMonster(
                    aCoord, aGridX, aGridY,
                    dgMonster.Id, dgMonster.Level, dgMonster.SkillTurn, false, 
                    0, EDgBuffDebuffFlag.NONE, false, dgMonster.IsMidBoss, aIsPopup
                    );
            }
        }
        return null;
    }

    /// <summary>
    /// モンスター生成
    /// </summary>
    /// <param name="aCoord"></param>
    /// <param name="aGridX"></param>
    /// <param name="aGridY"></param>
    /// <param name="aMonsterId"></param>
    /// <returns></returns>
    private AcDgFloorEnemy _createLineObjectMonster(
        Vector3 aCoord
        , int aGridX
        , int aGridY
        , uint aMonsterId
        , int aLevel 
        , int aSkillTurn
        , bool aIsExposeMimicly
        , int aLife
        , EDgBuffDebuffFlag aBuffDebuffFlag
        , bool aIsDuplicate
        , bool aIsMidBoss
        , bool aIsPopup = false)
    {
        if (aIsPopup)
        {
            aCoord = new Vector3(aCoord.x, aCoord.y - 1, aCoord.z);
        }

        AcMasterDataMonsterRecord monsterRecord = AcMasterDataMonster.GetMonsterData(aMonsterId);
        if (monsterRecord == null)
        {
            return null;
        }

        // Records with BaseActionId 200 are built only when aIsExposeMimicly is set; otherwise
        // null is returned and nothing is instantiated.
        if (!aIsExposeMimicly && monsterRecord.BaseActionId == 200u)
        {
            return null;
        }

        UnityEngine.GameObject obj = this._initializePrefabObject(m_prefabFloorEnemy, aCoord, AcDgDepthDefine.GetOffsetZ(EDgDepthType.Monster));
        obj.tag = "Enemy";
        AcDgFloorEnemy flrEnemy = obj.GetComponent<AcDgFloorEnemy>();
        flrEnemy.FloorObjectType = EFloorObjectType.ENEMY;
        // SetData runs before the exposure and duplicate flags are set, so those two values are
        // not overwritten by it.
        flrEnemy.SetData(monsterRecord, aLevel, aSkillTurn, aIsMidBoss);
        flrEnemy.IsExposeMimicry = aIsExposeMimicly;
        flrEnemy.IsDuplicated = aIsDuplicate;

        AcDgGridManager.SetGridCoord(flrEnemy, aGridX, aGridY);
        AcDgGridManager.AddManagedFloorObject(flrEnemy);
        this._setTweenPositionFall(flrEnemy);

        // Loading starts only after the grid registration and fall tween are set.
        flrEnemy.LoadResourceAsync(aIsPopup);

        // A life of zero or less keeps the value from SetData; only positive values override it,
        // which resumed monsters use.
        if (0 < aLife)
        {
            flrEnemy.Life = aLife;
        }

        //UIPanelを設定
        flrEnemy.SetUiPanelRoot(
            AcDgFloorEnemyFactory.Get3DUiPanelRoot());

        // Only normal monsters are reported here; treasure enemies are counted through
        // AppearTreasure instead.
        Singleton<AcDgFloorResultManager>.Instance.AppearMonster(flrEnemy);

        return flrEnemy;
    }


    /// <summary>
    /// 宝箱生成
    /// </summary>
    private AcDgFloorEnemy _createLineObjectTreasure(
        Vector3 aCoord
        , int aGridX
        , int aGridY
        , uint aMonsterId
        , int aLevel
        , int aSkillTurn
        , bool aIsExposeMimicly
        , int aLife
        , EDgBuffDebuffFlag aBuffDebuffFlag
        , bool aIsDuplicate
        , bool aIsMidBoss
        , bool aIsPopup = false)
    {
        // 宝箱総抽選回数チェック
        if (Singleton<AcDgFloorResultManager>.Instance.TotalTreasureAppear >= 5)
        {
            // At most five treasure enemies are allowed in total, as counted by the floor result
            // manager.
            return null;
        }

        // 現在出現内宝箱
        int currentTreasureFoundCount = Singleton<AcDgFloorResultManager>.Instance.GetAppearTreasureCurrentFloor();
        // 宝箱ドロップ情報取得
        TreasureBoxDropInfo dropInfo = Singleton<AcDgDropManager>.Instance.GetAppearTreasureInfo(currentTreasureFoundCount + 1);
        // The drop table is asked for the next ordinal on this floor; for example, with two found
        // so far it asks for number 3, and a missing entry stops creation.
        if (dropInfo == null)
        {
            return null;
        }

        if (aIsPopup)
        {
            aCoord = new Vector3(aCoord.x, aCoord.y - 1, aCoord.z);
        }

        // モンスターかマスタデータ取得
        AcMasterDataMonsterRecord monsterRecord = AcMasterDataMonster.GetMonsterData(300000u);
        if (monsterRecord == null)
        {
            return null;
        }

        // 前処理 出現数加算
        Singleton<AcDgFloorResultManager>.Instance.AppearTreasure();

        UnityEngine.GameObject obj = this._initializePrefabObject(m_prefabFloorEnemy, aCoord, AcDgDepthDefine.GetOffsetZ(EDgDepthType.Monster));
        obj.tag = "Enemy";
        AcDgFloorEnemy flrEnemy = obj.GetComponent<AcDgFloorEnemy>();
        flrEnemy.FloorObjectType = EFloorObjectType.ENEMY;
        flrEnemy.SetData(monsterRecord, aLevel, aSkillTurn, aIsMidBoss);
        flrEnemy.IsExposeMimicry = aIsExposeMimicly;
        flrEnemy.IsDuplicated = aIsDuplicate;

        AcDgGridManager.SetGridCoord(flrEnemy, aGridX, aGridY);
        AcDgGridManager.AddManagedFloorObject(flrEnemy);
        this._setTweenPositionFall(flrEnemy);

        flrEnemy.LoadResourceAsync(aIsPopup);

        // 宝箱情報付加
        flrEnemy.TreasureInfo = new AcTreasureInfo();
        // The stored ordinal matches the one used for the drop lookup, together with the current
        // floor number.
        flrEnemy.TreasureInfo.DropInfo   = dropInfo; // ドロップ情報 
        flrEnemy.TreasureInfo.AppearCount = currentTreasureFoundCount + 1; // 発見順番号
        flrEnemy.TreasureInfo.AppearFloor = AcDgFloorNoManager.GetCurrentFloorNo(); // 発見フロア
        
        if (0 < aLife)
        {
            flrEnemy.Life = aLife;
        }

        //UIPanelを設定
        flrEnemy.SetUiPanelRoot(
            AcDgFloorEnemyFactory.Get3DUiPanelRoot());
                        
        return flrEnemy;
    }


    /// <summary>
    /// ギミックの生成を試みる
    /// </summary>
    private bool _createLineLotteryAndGenereateGimmick(AcDgGeneratedDungeonInfo aDgInfo, Vector3 aCoord, int aGridX, int aGridY, bool aIsPopup)
    {
        var width = aDgInfo.GetFloorWidth();
        var height = aDgInfo.GetFloorHeight();


        //ドアの生成位置 == グリッドx-1,グリッドy-1または、グリッドx+1,グリッドy-1ならギミック生成しない
        if (this._isNearDoor(aDgInfo.ExitGridX, height, aGridX, aGridY))
        {
            // Cells beside the exit area never get a lottery gimmick.
            return false;
        }

        //最下列なら生成しない
        if (this._isBottomBorder(aGridY, height) && !aIsPopup)
        {
            // Popups may place gimmicks on the bottom row; normal generation never does.
            return false;
        }


        //ギミック生成
        foreach (AcMasterDataDungeonRecordGimmick dgGimmick in aDgInfo.GimmickRecordList)
        {
            // Gimmick 300 is only allowed on the side columns.
            if (dgGimmick.Id == 300 && !this._isSideBorder(aGridX, width))
            {
                continue;
            }

            //スライダーの設置条件
            if (_isLiftGimmick(dgGimmick.Id) && !_isPlaceableLiftGimmick(dgGimmick.Id, aGridX, aGridY, width, height))
            {
                continue;
            }

            //固定ブロックの設置条件
            if (_isFixGimmick(dgGimmick.Id) && !_isPlaceableFixBlock(aGridX, aGridY, width, height, m_gimmickDeviation, aIsPopup))
            {
                continue;
            }

            // マスタから
            AcMasterDataGimmickRecord gmMasterRecord = AcMasterDataGimmick.GetRecordByDefinedId(dgGimmick.Id);

            float ratio = 1f;
            // Records are tried in list order, not shuffled, and the first success creates the
            // gimmick and returns true, so earlier records take precedence.
            if (Random.RandomRange(0, 1.0f) < (dgGimmick.Ratio * ratio))
            {
                //生成位置のマナ方向
                EDgDir dir = EDgDir.None;
                if (dgGimmick.Id == 300)
                {
                    // Gimmick 300 faces the centre. With width 7 the centre is 3, so x=0 faces
                    // Right and x=6 faces Left; on an even width the middle column picks a side at
                    // random.
                    int center = width / 2;
                    if (width % 2 == 0 && aGridX == center)
                    {
                        dir = Random.Range(0, 2) % 2 == 0 ? EDgDir.Left : EDgDir.Right;
                    }
                    else
                    {
                        dir = aGridX < center ? EDgDir.Right : EDgDir.Left;
                    }
                }

                this._createLineObjectGimmick(aCoord, aGridX, aGridY, dgGimmick.Id, gmMasterRecord, dgGimmick.Arg0, dir, -1, false, EDgFloorObjectGeneratedBy.None);
                return true;
            }
        }
        return false;
    }

    private bool _isFixGimmick(uint aId)
    {
        // These four ids are the fixed-block gimmicks that share the fixed-block placement rules.
        return aId == 200 || aId == 800 || aId == 801 || aId == 802;
    }

	/// <summary>
    /// ギミック生成
    /// </summary>
    /// <param name="aCoord"></param>
    /// <param name="aGridX"></param>
    /// <param name="aGridY"></param>
    /// <param name="aIsResume"></param>
    /// <returns></returns>
    private AcDgFloorGimmick _createLineObjectGimmick(
                        Vector3 aCoord, int aGridX, int aGridY, uint aDefinedGimmickId,
                        AcMasterDataGimmickRecord aGimmickRecord, string aArg,
                        EDgDir aDir, int aWaitTurnCount, bool aIsResume,
                        EDgFloorObjectGeneratedBy aFloorObjectGeneratedBy)
    {

        // A null record is looked up by the defined id; if no record exists, null is returned and
        // no object is created.
        if (aGimmickRecord == null)
        {
            aGimmickRecord = AcMasterDataGimmick.GetRecordByDefinedId(aDefinedGimmickId);
        }

        if (aGimmickRecord == null)
        {
            return null;
        }

        UnityEngine.GameObject obj = this._initializePrefabObject(m_prefabFloorGimmick, aCoord, AcDgDepthDefine.GetOffsetZ(EDgDepthType.Gimmick));
        obj.tag = "Gimmick";
        AcDgFloorGimmick gimmick = obj.GetComponent<AcDgFloorGimmick>();
        // The record and argument are set before grid registration and resource loading.
        gimmick.SetGimmick(aGimmickRecord, aArg);
        gimmick.Dir = aDir;
        gimmick.FloorObjectGeneratedBy = aFloorObjectGeneratedBy;//ギミックの生成元設定

        AcDgGridManager.SetGridCoord(gimmick, aGridX, aGridY);
        AcDgGridManager.AddManagedFloorObject(gimmick);
        gimmick.LoadResourceAsync();

        this._setTweenPositionFall(gimmick);

        //UIPanelを設定
        gimmick.SetUiPanelRoot(
            AcDgFloorGimmickFactory.Get3DUiPanelRoot());

        // Only resumed gimmicks restore saved state: a positive wait turn count, and the lift
        // direction for GM_LIFT types.
        if (aIsResume)
        {
            if (0 < aWaitTurnCount)
            {
                gimmick.WaitTurnCount = aWaitTurnCount;
            }

            if (gimmick.IsType(EFloorObjectType.GM_LIFT))
            {
                gimmick.SetLiftDir(aDir);
            }
        }

        return gimmick;
    }


	/// <summary>
    /// 固定ブロックが配置可能位置かを調べる
    /// </summary>
    private bool _isPlaceableFixBlock(int aGridX, int aGridY, int aWidth, int aHeight, EDgGimmickDeviation aGimmickDeviation, bool aIsPopup = false)
    {
        //最下列にいる場合は、生成しない
        if ((aHeight - 2) < aGridY && !aIsPopup)
        {
            // The last two rows are excluded unless it is a popup; for example, with height 10,
            // y=9 is rejected and y=8 is allowed.
            return false;
        }

        //地上は生成しない
        if (aGridY <= (AcDgDefine.FR_START_GRID_Y + 1))
        {
            // The surface rows at or above FR_START_GRID_Y+1 are never allowed.
            return false;
        }

        //左端の場合は除外
        if (aGridX == 0)
        {
            return false;
        }

        //右端の場合は除外
        if (aGridX == (aWidth - 1))
        {
            return false;
        }

        //左偏り
        if (aGimmickDeviation == EDgGimmickDeviation.Left && aGridX <= 1)
        {
            // With Left deviation, width 7 leaves columns 2 to 5; with Right deviation it leaves 1
            // to 4.
            return false;
        }

        //右偏り
        if (aGimmickDeviation == EDgGimmickDeviation.Right && (aWidth - 2) <= aGridX)
        {
            return false;
        }

        return true;
    }

    /// <summary>
    /// リフトギミック判定
    /// </summary>
    private bool _isLiftGimmick(uint aDefinedGimmickId)
    {
        // Exactly six ids count as lift gimmicks; each has its own rule in
        // _isPlaceableLiftGimmick.
        return aDefinedGimmickId == 430u ||
                aDefinedGimmickId == 420u ||
                aDefinedGimmickId == 410u ||
                aDefinedGimmickId == 440u ||
                aDefinedGimmickId == 460u ||
                aDefinedGimmickId == 450u
                ;
    }

    /// <summary>
    /// No lift is allowed on the bottom row; after that check, each lift id has its own position
    /// rule, and unknown ids are rejected.
    /// </summary>
    private bool _isPlaceableLiftGimmick(uint aDefinedGimmickId, int aGridX, int aGridY, int aWidth, int aHeight)
    {
        //最下列にいる場合は、生成しない
        if (this._isBottomBorder(aGridY, aHeight))
        {
            return false;
        }

        if (aDefinedGimmickId == 460u)
        {
            // Id 460 may go on any row other than the bottom one.
            return true;
        }

        //右端にいなければ生成しない
        if (aDefinedGimmickId == 420u)
        {
            // Id 420 only on the rightmost column.
            return aGridX == (aWidth - 1);
        }

        //左リフトは、必ず左からだす必要がある。
        if (aDefinedGimmickId == 410u)
        {
            // Id 410 only on the leftmost column.
            return aGridX == 0;
        }

        //下リフトは、必ず真下
        if (aDefinedGimmickId == 440u)
        {
            // Id 440 only on the row just above the bottom, and not on a side column.
            return aGridY == (aHeight - 2) && !this._isSideBorder(aGridX, aWidth);
        }

        if (aDefinedGimmickId == 430u)
        {
            //一番上にいなければ生成しない
            return aGridY <= (AcDgDefine.FR_START_GRID_Y + 2) && !this._isSideBorder(aGridX, aWidth);
        }

        //右リフト　　左はだめ、下はだめ
        if (aDefinedGimmickId == 450u)
        {
            // Id 450 goes on inner columns between row FR_START_GRID_Y+2 and the row above the
            // bottom.
            return !this._isSideBorder(aGridX, aWidth) && aGridY <= (aHeight - 2) && !((AcDgDefine.FR_START_GRID_Y + 2) > aGridY);
        }

        return false;
    }

    /// <summary>
    /// パワーボール生成
    /// </summary>
    /// <param name="aCoord"></param>
    /// <param name="aGridX"></param>
    /// <param name="aGridY"></param>
    private AcDgFloorPowerBall _createPowerBall(Vector3 aCoord, int aGridX, int aGridY, int aPow)
    {
        // Power balls use a fixed depth of 0.1 instead of a depth layer, and colour type 0.
        UnityEngine.GameObject obj = this._initializePrefabObject(m_prefabFloorPowerBall, aCoord, 0.1f);
        AcDgFloorPowerBall powerBall = obj.GetComponent<AcDgFloorPowerBall>();
        powerBall.FloorObjectType = EFloorObjectType.POWER_BALL;
        powerBall.ColorType = 0;
        // Unlike the other objects, no resource load or UI panel is started here; registration and
        // the fall tween still follow.
        powerBall.SetData(aPow);

        AcDgGridManager.SetGridCoord(powerBall, aGridX, aGridY);
        AcDgGridManager.AddManagedFloorObject(powerBall);

        this._setTweenPositionFall(powerBall);

        return powerBall;
    }

    /// <summary>
    /// 各配置後の微調整
    /// ・固定ブロックは最初に鉱石ブロックを出す必要がある為、生成後にブロックに変換する
    /// </summary>
    /// <param name="aDungeonInfo"></param>
    private void _afterAdjustProcess(AcDgGeneratedDungeonInfo aDungeonInfo)
    {
        //モンスターフロア調整　
        this._afterAdjustProcessMonster(aDungeonInfo);

        //固定ブロックの連結
        this._afterAdjustProcessFixBlock();
        
        //モンスターフロア微調整
        this._afterAdjustProcessEnemyFloorMasked();

        //ギミックフロア微調整
        this._afterAdjustProcessGimmickFloorMasked();
    }

    /// <summary>
    /// 固定ブロックの連結
    /// </summary>
    private void _afterAdjustProcessFixBlock()
    {
        int maxY = AcDgGridManager.GetGridMaxY();
        int maxX = AcDgGridManager.GetGridMaxX();
        // The scan covers rows FR_START_GRID_Y+2 to maxY-3 and columns 1 to maxX-3, so outer edges
        // are never chain sources.
        for (int currentY = (AcDgDefine.FR_START_GRID_Y + 2); currentY < (maxY - 2); ++currentY)
        {
            for (int currentX = 1; currentX < (maxX - 2); ++currentX)
            {
                AcDgGrid grid = AcDgGridManager.GetGrid(currentX, currentY);
                if (!grid.HasType(EFloorObjectType.GM_FIX))
                {
                    continue;
                }

                if (m_fixBlockChainRatio < UnityEngine.Random.Range(0, 1f))
                {
                    continue;
                }

                // Only the cross neighbours at distance one are candidates, and each must hold a
                // breakable block and pass the fixed-block position rule.
                var aroundGridList = AcDgGridManager.GetGridCross(currentX, currentY, 1);
                if (LcUtility.IsNullOrEmptyList(aroundGridList))
                {
                    continue;
                }
                
                var placeableList = aroundGridList.Where(
                    (AcDgGrid obj) =>
                    {
                        if (!obj.HasBreakableBlock())
                        {
                            return false;
                        }
                        return this._isPlaceableFixBlock(obj.GridX, obj.GridY, maxX, maxY, m_gimmickDeviation, false);
                    }).ToList();

                if (LcUtility.IsNullOrEmptyList(placeableList))
                {
                    continue;
                }

                int selIndex = UnityEngine.Random.Range(0, placeableList.Count);
                AcDgGrid replaceGrid = placeableList[selIndex];
                // The chosen neighbour is emptied and gets gimmick 200 with no argument or
                // direction; one neighbour at most is converted per source cell.
                replaceGrid.RemoveObjectAll(true);

                this._createLineObjectGimmick(
                    AcDgGridManager.GridToCoord(replaceGrid.GridX, replaceGrid.GridY),
                    replaceGrid.GridX,
                    replaceGrid.GridY,
                    200u,
                    null,
                    string.Empty,
                    EDgDir.None,
                    -1,
                    false,
                    EDgFloorObjectGeneratedBy.None);
            }
        }
    }

    /// <summary>
    /// モンスターフロア微調整
    /// </summary>
    private void _afterAdjustProcessMonster(AcDgGeneratedDungeonInfo aDungeonInfo)
    {
    }

    /// <summary>
    /// 最低出現数保証敵生成
    /// </summary>
    /// <param name="aRecord"></param>
    /// <returns></returns>
    public AcDgFloorEnemy EmitMinCountMonster(AcMasterDataDungeonRecordMonster aRecord)
    {
        // Uses the grid manager's enemy search; when no cell is free, nothing changes and null is
        // returned.
        AcDgGrid grid = AcDgGridManager.GetEnemyCanAppearGrid();
        if (grid == null)
        {
            return null;
        }

        // ブロック削除
        var blk = grid.GetFloorObjectByType(EFloorObjectType.BLOCK) as AcDgFloorBlock;
        if (blk != null)
        {
            // The block plays its disappear effect and is destroyed in the callback, after which
            // the cell is emptied and the monster takes its place.
            blk.OnDisappear(false, (GameObject aGameObj) =>                                          {
                                               Destroy(aGameObj);
                                           });
        }

        grid.RemoveObjectAll(false);

        AcDgFloorEnemy monster = this._createLineObjectMonster(
            AcDgGridManager.GridToCoord(grid.GridX, grid.GridY), grid.GridX, grid.GridY
            ,aRecord.Id, aRecord.Level, aRecord.SkillTurn, false, 0, EDgBuffDebuffFlag.NONE, false, aRecord.IsMidBoss, false);

        if (monster != null)
        {
            // Guaranteed monsters start with their UI hidden.
            monster.SetUiVisible(false);
        }

        return monster;
    }
    
	/// <summary>
    /// タマゴ抽選してモンスター生成
    /// </summary>
    /// <returns></returns>
    public AcDgFloorEnemy EmitLotteryMonster(AcDgGeneratedDungeonInfo aDungeonInfo)
    {
        float ratioSum = 0;
        foreach (var record in aDungeonInfo.MonsterRecordList)
        {
            // All ratios are summed, including those the selection loop skips for being zero or
            // less.
            ratioSum +=  record.Ratio;
        }

        var grid = AcDgGridManager.GetEnemyCanAppearGrid();
        if (grid == null)
        {
            return null;
        }

        // Weighted pick: for example, with ratios [1,3] and a roll of 2.5, the first bound is 1
        // and the second is 4, so the second record is chosen.
        float lottery = UnityEngine.Random.Range(0f, ratioSum);

        float baseRatio = 0;
        AcMasterDataDungeonRecordMonster targetRecord = null;

        foreach (AcMasterDataDungeonRecordMonster record in aDungeonInfo.MonsterRecordList)
        {
            if (record.Ratio <= 0)
            {
                continue;
            }

            if (lottery <= (baseRatio + record.Ratio))
            {
                targetRecord = record;
                break;
            }
            baseRatio += record.Ratio;
        }

        if (targetRecord == null)
        {
            // Logged with the summed ratio when no record was picked, for instance when every
            // ratio is zero or less.
            LcLogger.Error("_emitLotteryMonster error : " + ratioSum);
            return null;
        }


        // ブロック削除
        var blk = grid.GetFloorObjectByType(EFloorObjectType.BLOCK) as AcDgFloorBlock;
        if (blk != null)
        {
            blk.OnDisappear(false, (GameObject aGameObj) =>                                          {
                                               Destroy(aGameObj);
                                           });
        }

        grid.RemoveObjectAll(false);


        AcDgFloorEnemy monster = this._createLineObjectMonster(
            AcDgGridManager.GridToCoord(grid.GridX, grid.GridY), grid.GridX, grid.GridY
            ,targetRecord.Id, targetRecord.Level, targetRecord.SkillTurn, false, 0, EDgBuffDebuffFlag.NONE, false, targetRecord.IsMidBoss, false);

        if (monster != null)
        {
            monster.SetUiVisible(false);
        }
        return monster;
    }

    /// <summary>
    /// 宝箱敵生成
    /// </summary>
    public AcDgFloorEnemy EmitTreasure()
    {
        var grid = AcDgGridManager.GetEnemyCanAppearGrid();
        if (grid == null)
        {
            return null;
        }

        // The treasure is created before the block is cleared, so when creation fails the cell
        // keeps its block.
        AcDgFloorEnemy monster = this._createLineObjectTreasure(
            AcDgGridManager.GridToCoord(grid.GridX, grid.GridY), grid.GridX, grid.GridY
            , 300000u, 1, 0, false, 0, EDgBuffDebuffFlag.NONE, false, false, false);

        if (monster != null)
        {
            monster.SetUiVisible(false);

            // ブロック削除
            var blk = grid.GetFloorObjectByType(EFloorObjectType.BLOCK) as AcDgFloorBlock;
            if (blk != null)
            {
                blk.OnDisappear(false, (GameObject aGameObj) => 
                                           {
                                               Destroy(aGameObj);
                                           });
            }
            // When a block was found, it is removed without re-registering, because
            // OnDisappear already updates the list.
            if (blk != null)
            {
                grid.RemoveObject(blk.ObjectId, false, true);       // 後でオブジェクトを登録(OnDisappearの中でリスト更新してるので2重になるのを防ぐ)
            }
        }

        return monster;
    }

    /// <summary>
    /// 最低出現数保証ギミック生成
    /// </summary>
    /// <param name="aDungeonInfo"></param>
    private void _afterAdjustProcessMinCountGimmick(AcDgGeneratedDungeonInfo aDungeonInfo)
    {
        // Fills any shortfall of gimmicks below their MinCount by converting existing blocks; it
        // stops when there are no records or no candidate blocks.
        var gimmickRecords = aDungeonInfo.GimmickRecordList;
        if (LcUtility.IsNullOrEmptyList(gimmickRecords))
        {
            return;
        }

        var blockList = this._getGimmickPlaceableBlockList(aDungeonInfo);
        if (LcUtility.IsNullOrEmptyList(blockList))
        {
            return;
        }

        // Two filtered views are made: blocks allowed for fixed blocks, and blocks on the side
        // columns.
        var fixBlockPlaceableList = blockList.Where((AcDgFloorBlock elm) =>
                                                        {
                                                            return this._isPlaceableFixBlock(elm.GridX, elm.GridY, aDungeonInfo.GetFloorWidth(), aDungeonInfo.GetFloorHeight(), m_gimmickDeviation, false);
                                                        }).ToList();
        var liftBlockPlaceableList = blockList.Where((AcDgFloorBlock elm) => 
                                           {
                                               return this._isSideBorder(elm.GridX, aDungeonInfo.GetFloorWidth());
                                           }).ToList();

        List<AcDgFloorGimmick> currentFloorGimmicks = AcDgGridManager.GetFloorGimmickList();

        foreach (var record in gimmickRecords.Where(elm => 0 < elm.MinCount))
        {
            // Counts gimmicks already on the floor with the same defined id; for example, MinCount
            // 3 with 1 present asks for 2 more.
            int existCount = currentFloorGimmicks.Count((AcDgFloorGimmick elm) => { return elm.GimmickRecordLink.DefineId == record.Id; });

            if (existCount < record.MinCount)
            {
                if (_isLiftGimmick(record.Id))
                {
                    // Lift gimmicks filter the full block list with their own rules; gimmick 300
                    // draws from side-column blocks, and others from fixed-block positions. The
                    // other lists lose the chosen blocks so cells are not reused.
                    this._emitMinCountGimmickLiftGimmick(record.MinCount - existCount, aDungeonInfo.GetFloorWidth(), aDungeonInfo.GetFloorHeight(), record, blockList, fixBlockPlaceableList, liftBlockPlaceableList);
                }
                else if (record.Id == 300)
                {
                    this._emitMinCountGimmick(record.MinCount - existCount, aDungeonInfo.GetFloorWidth(), record, liftBlockPlaceableList, blockList, fixBlockPlaceableList);
                }
                else
                {
                    this._emitMinCountGimmick(record.MinCount - existCount, aDungeonInfo.GetFloorWidth(), record, fixBlockPlaceableList, blockList, liftBlockPlaceableList);
                }
            }
        }
    }

    private void _emitMinCountGimmick(int aEmitCount, int aFloorWidth, AcMasterDataDungeonRecordGimmick aRecord, List<AcDgFloorBlock> aFlrBlockList, List<AcDgFloorBlock> aFlrBlockList_00, List<AcDgFloorBlock> aFlrBlockList_01)
    {
        for (int i = 0; i < aEmitCount; ++i)
        {
            // Picks a random candidate and removes it from the list after use, so each block is
            // converted once at most.
            int selIndex = UnityEngine.Random.Range(0, aFlrBlockList.Count);
            AcDgFloorBlock selBlock = aFlrBlockList[selIndex];

            // 向き生成
            EDgDir dir = (selBlock.GridX <= (aFloorWidth / 2)) ? EDgDir.Right : EDgDir.Left;

            var grid = AcDgGridManager.GetGrid(selBlock.GridX, selBlock.GridY);
            if (grid == null)
            {
                continue;
            }

            // 他ギミック用ブロックリストから除外
            if (aFlrBlockList_00 != null)
            {
                this._removeBlockFromList(selBlock.ObjectId, aFlrBlockList_00);
            }
            if (aFlrBlockList_01 != null)
            {
                this._removeBlockFromList(selBlock.ObjectId, aFlrBlockList_01);
            }

            // The cell is emptied before the gimmick is added, so the block does not stay under
            // it.
            grid.RemoveObjectAll(true);

            this._createLineObjectGimmick(AcDgGridManager.GridToCoord(grid.GridX, grid.GridY), grid.GridX, grid.GridY, aRecord.Id, null, aRecord.Arg0, dir, -1, false, EDgFloorObjectGeneratedBy.None);

            aFlrBlockList.RemoveAt(selIndex);

            if (aFlrBlockList.Count <= 0)
            {
                break;
            }
        }
    }
    private void _emitMinCountGimmickLiftGimmick(int aEmitCount, int aFloorWidth, int aFloorHeight, AcMasterDataDungeonRecordGimmick aRecord, List<AcDgFloorBlock> aFlrBlockList, List<AcDgFloorBlock> aFlrBlockList_00, List<AcDgFloorBlock> aFlrBlockList_01)
    {
        if (LcUtility.IsNullOrEmptyList(aFlrBlockList))
        {
            return;
        }

        // Candidates are narrowed to blocks that meet the placement rule for this lift id; with
        // none, nothing is emitted.
        var placeableFlrBlockList = aFlrBlockList.Where((AcDgFloorBlock elm) => 
                                                            {
                                                                return this._isPlaceableLiftGimmick(aRecord.Id, elm.GridX, elm.GridY, aFloorWidth, aFloorHeight);
                                                            }).ToList();
        if (LcUtility.IsNullOrEmptyList(placeableFlrBlockList))
        {
            return;
        }

        for (int i = 0; i < aEmitCount; ++i)
        {
            int selIndex = UnityEngine.Random.Range(0, placeableFlrBlockList.Count);
            AcDgFloorBlock selBlock = placeableFlrBlockList[selIndex];

            // 向き生成
            EDgDir dir = (selBlock.GridX <= (aFloorWidth / 2)) ? EDgDir.Right : EDgDir.Left;

            var grid = AcDgGridManager.GetGrid(selBlock.GridX, selBlock.GridY);
            if (grid == null)
            {
                continue;
            }

            // 他ギミック用ブロックリストから除外
            if (aFlrBlockList_00 != null)
            {
                this._removeBlockFromList(selBlock.ObjectId, aFlrBlockList_00);
            }
            if (aFlrBlockList_01 != null)
            {
                this._removeBlockFromList(selBlock.ObjectId, aFlrBlockList_01);
            }
            // The block is also removed from the shared full list, so later records in the same
            // pass cannot pick it.
            this._removeBlockFromList(selBlock.ObjectId, aFlrBlockList);
            
            grid.RemoveObjectAll(true);

            this._createLineObjectGimmick(AcDgGridManager.GridToCoord(grid.GridX, grid.GridY), grid.GridX, grid.GridY, aRecord.Id, null, aRecord.Arg0, dir, -1, false, EDgFloorObjectGeneratedBy.None);

            placeableFlrBlockList.RemoveAt(selIndex);

            if (placeableFlrBlockList.Count <= 0)
            {
                break;
            }
        }
    }

    /// <summary>
    /// ギミックが生成可能なブロックリストを返す
    /// </summary>
    /// <returns></returns>
    private List<AcDgFloorBlock> _getGimmickPlaceableBlockList(AcDgGeneratedDungeonInfo aDungeonInfo)
    {
        var blockList = AcDgGridManager.GetFloorBlockList();

        // Removes blocks near the exit, surface rows up to FR_START_GRID_Y+1, and the bottom row.
        blockList = blockList.Where((AcDgFloorBlock elm) => { return !this._isNearDoor(aDungeonInfo.ExitGridX, aDungeonInfo.GetFloorHeight(), elm.GridX, elm.GridY); }).ToList();
        blockList = blockList.Where((AcDgFloorBlock elm) => { return (AcDgDefine.FR_START_GRID_Y + 1) < elm.GridY && elm.GridY < (aDungeonInfo.GetFloorHeight() - 1); }).ToList();

        return blockList;
    }

    private void _removeBlockFromList(int aObjectId, List<AcDgFloorBlock> aBlockList)
    {
        // Removes only the first block with the given ObjectId; a null or empty list is left as it
        // is.
        if (LcUtility.IsNullOrEmptyList(aBlockList))
        {
            return;
        }

        for (int i = 0; i < aBlockList.Count; ++i)
        {
            if (aBlockList[i].ObjectId == aObjectId)
            {
                aBlockList.RemoveAt(i);
                break;
            }
        }
    }

    /// <summary>
    /// モンスターフロア微調整
    /// </summary>
    private void _afterAdjustProcessEnemyFloorMasked()
    {
        List<AcDgFloorEnemy> enemyList = AcDgGridManager.GetFloorEnemyList();
        if (LcUtility.IsNullOrEmptyList(enemyList))
        {
            return;
        }
    }

    /// <summary>
    /// ギミックフロア微調整
    /// </summary>
    private void _afterAdjustProcessGimmickFloorMasked()
    {
        List<AcDgFloorGimmick> gimmickList = AcDgGridManager.GetFloorGimmickList();
        if (LcUtility.IsNullOrEmptyList(gimmickList))
        {
            return;
        }
    }

    #endregion

    /// <summary>
    /// 背景を作成する
    /// </summary>
    private IEnumerator _createMiddleBg(object[] aArgs)
    {
        var isLoading = true;
        // aArgs[0] must be the background resource name, which is appended to the dungeon
        // background path.
        string resourceName = (string)aArgs[0];
        GameObject goBg = null;

        LcAssetBundleLoader.Instance.Load(AcResourcePathList.GetReourcePath(EResourcePathKey.PATH_D_DG_BG) + resourceName, 
            (UnityEngine.Object aObj) => {
               
                if (aObj == null)
                {
                    return;
                }

                // The loaded asset is instantiated in the callback, and the loading flag is
                // cleared only once a GameObject exists.
                goBg = Instantiate(aObj) as GameObject;
                if (goBg == null)
                {
                    return;
                }

                isLoading = false;
            }, false);

        // Yields one frame at a time until the callback has finished.
        while (isLoading)
        {
            yield return null;
        }

        // The background is attached under the middle background root with position reset to zero
        // and scale reset to one, and is stored so _destroyDungeon can remove it.
        goBg.transform.parent = m_tfMiddleBgRoot;
        goBg.transform.localPosition = Vector3.zero;
        goBg.transform.localScale = Vector3.one;
        m_goMiddleBg = goBg;

        AcDgMiddleBgShaker.RegistMiddleBg(m_goMiddleBg, m_tfMiddleBgRoot);
        // The shake registration comes first; then every child under the root is moved to the
        // DungeonBg layer.
        LcUtility.ChangeLayerRecursivly(m_tfMiddleBgRoot.gameObject, LayerMask.NameToLayer("DungeonBg"));
        yield break;
    }
}
