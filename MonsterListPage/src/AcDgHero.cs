/*
 * Creates, places and queries the player's hero object on the dungeon floor through static
 * wrappers over one scene instance. The calls have an order: InitializeFloorHero instantiates the
 * hero prefab and stores its AcDgFloorHero in the static FloorHero, and AppearFloor then registers
 * it on a grid cell. LoadUnitAsync loads the deck unit models onto it one after another, while
 * IsCompleteLoadAvatarAsync reports whether that load is still running. Every query reads
 * FloorHero and its user data, and returns false, zero or null when the instance or the hero does
 * not exist yet.
 */
using UnityEngine;
using System.Collections;

public class AcDgHero : Singleton<AcDgHero>
{
    #region - Define -
    /// <summary>
    /// Tracks whether _loadUnitAsync is running. The state is NONE both before any load starts and
    /// after a load finishes.
    /// </summary>
    private enum EAvatarLoadState : int
    {
        NONE = 0,
        PROCESSING = 1,
    }
    #endregion

    #region - Members -
    [SerializeField]
    private GameObject m_pfbFloorHero;
    [SerializeField]
    private Transform m_tfContainerRoot;

    /// <summary>
    /// Static, so it outlives the component. Awake resets it to null, _initializeFloorHero sets it,
    /// and every static accessor in this class reads it.
    /// </summary>
    public static AcDgFloorHero FloorHero;
    private AcDgHero.EAvatarLoadState m_avatarLoadState;
    #endregion

    #region - Methods -
    /// <summary>
    /// Returns ERR_NOT_INSTANCED when there is no instance. Otherwise it returns the instance
    /// result, which is SUCCESS only when instantiation, component lookup and setup all complete.
    /// </summary>
    public static EResultCodeGame InitializeFloorHero(AcUserData aUserDataLink)
    {
        if (false == Singleton<AcDgHero>.IsValid) { return AcResultCodeGame.ReturnError(EResultCodeGame.ERR_NOT_INSTANCED); }
        return Singleton<AcDgHero>.Instance._initializeFloorHero(aUserDataLink);
    }

    /**
     * @brief プレイヤーユニットモデルの非同期ロード実行.
     */
    public static void LoadUnitAsync()
    {
        // Runs the load as a coroutine on the instance, so it needs a FloorHero from
        // InitializeFloorHero; with no hero the coroutine ends at once.
        Singleton<AcDgHero>.Instance.StartCoroutine(Singleton<AcDgHero>.Instance._loadUnitAsync());
    }


    /**
     * @brief プレイヤーユニットモデルの非同期ロードが終了しているかどうか.
     */
    public static bool IsCompleteLoadAvatarAsync()
    {
        if (false == Singleton<AcDgHero>.IsValid) { AcResultCodeGame.ReturnError(EResultCodeGame.ERR_NOT_INSTANCED); return false; }

        // Reads true while idle, so it is also true before LoadUnitAsync has ever run and when the
        // load exits early; poll it only after starting the load.
        return Singleton<AcDgHero>.Instance.m_avatarLoadState == EAvatarLoadState.NONE;
    }

    /**
     * @brief 指定グリッド位置への配置.
     * @param[in] 指定X.
     * @param[in] 指定Y.
     */
    public static EResultCodeGame AppearFloor( int aGridX, int aGridY )
    {
        if (false == Singleton<AcDgHero>.IsValid) { return AcResultCodeGame.ReturnError(EResultCodeGame.ERR_NOT_INSTANCED); }
        // Call InitializeFloorHero first, otherwise _appearFloor returns ERR_NOT_INSTANCED.
        return Singleton<AcDgHero>.Instance._appearFloor(aGridX, aGridY);
    }

    public static bool IsHungry()
    {
        if (false == Singleton<AcDgHero>.IsValid) { return false; }
        return Singleton<AcDgHero>.Instance._isHungry();
    }

    public static bool IsPreHungry()
    {
        if (false == Singleton<AcDgHero>.IsValid) { return false; }
        return Singleton<AcDgHero>.Instance._isPreHungry();
    }

    public static bool IsDying()
    {
        if (false == Singleton<AcDgHero>.IsValid) { return false; }
        return Singleton<AcDgHero>.Instance._isDying();
    }

    public static void RevivalAll()
    {
        if (false == Singleton<AcDgHero>.IsValid) { return; }

        if (FloorHero == null) { return; }
        FloorHero.RevivalAll();
    }

    public static void Revival()
    {
        if (false == Singleton<AcDgHero>.IsValid) { return; }

        if (FloorHero == null) { return; }
        FloorHero.Revival();
    }

    public static AcDgGrid GetCurrentGrid()
    {
        if (false == Singleton<AcDgHero>.IsValid) { return null; }

        if (FloorHero == null) { return null; }
        // Looks up the cell at the GridX/GridY currently stored on the hero.
        return AcDgGridManager.GetGrid(FloorHero.GridX, FloorHero.GridY);
    }

    public static Point GetCurrentGridXY()
    {
        if (false == Singleton<AcDgHero>.IsValid) { return null; }

        if (FloorHero == null) { return null; }
        return new Point(FloorHero.GridX, FloorHero.GridY);
    }

    public static int GetCurrentGridY()
    {
        if (false == Singleton<AcDgHero>.IsValid) { return 0; }

        if (FloorHero == null) { return 0; }
        // Returns 0 both for row 0 and when there is no hero, so callers cannot tell those two
        // cases apart.
        return FloorHero.GridY;
    }

    public static AcMasterDataHeroRecord GetCurrentLevelRecord()
    {
        if (false == Singleton<AcDgHero>.IsValid) { return null; }

        if (FloorHero == null) { return null; }
        return FloorHero.HeroRecordLink;
    }

    public static void SetPostionByGrid(int aGridX, int aGridY)
    {
        if (FloorHero == null) { return; }

        // Moves only the transform to the cell's coordinate, at the same z of -0.1 that
        // _appearFloor uses. The grid registration and the hero's GridX/GridY stay as they were.
        Vector3 l_currentPos = AcDgGridManager.GridToCoord(aGridX, aGridY);
        l_currentPos.z = -0.1f;
        FloorHero.transform.localPosition = l_currentPos;
    }
    #endregion

    #region - MonoBehaviour callback methods -
    /**
     * @brief 起動.
     */
    protected override void Awake()
    {
        base.Awake();
        // Clears the static FloorHero, so a reference left over from an earlier instance is not
        // used before _initializeFloorHero runs.
        this._initializeProperty();
    }
    #endregion

    #region - Private methods -
    /**
     * @brief プロパティの初期化.
     */
    private void _initializeProperty()
    {
        AcDgHero.FloorHero = null;
        this.m_avatarLoadState = EAvatarLoadState.NONE;
    }

    /**
     * @brief プレイヤーの初期化.
     */
    private EResultCodeGame _initializeFloorHero(AcUserData aUserDataLink)
    {
        if (false == this._isValidInspector()) { return AcResultCodeGame.ReturnError(EResultCodeGame.ERR_INVALID_INSPECTOR); }

        GameObject l_instantiatedObject = GameObject.Instantiate(this.m_pfbFloorHero);
        if (l_instantiatedObject == null) { return AcResultCodeGame.ReturnError(EResultCodeGame.ERR_GAMEOBJECT_INSTANTIATE); }

        // FloorHero is assigned before the null check, so a prefab without AcDgFloorHero leaves
        // FloorHero null and every accessor falls back to its default.
        AcDgHero.FloorHero = l_instantiatedObject.GetComponent<AcDgFloorHero>();
        if (AcDgHero.FloorHero == null) { return AcResultCodeGame.ReturnError(EResultCodeGame.ERR_COMPONENT_NOT_FOUND); }

        // The new object is parented under the container root before Initialize and the setup
        // below run.
        LcUtility.SetTransformParent(l_instantiatedObject.transform, this.m_tfContainerRoot);

        AcDgHero.FloorHero.Initialize(aUserDataLink);
        // Tags the hero as a HERO floor object with colour type 0, after Initialize has run with
        // the user data.
        AcDgHero.FloorHero.FloorObjectType = EFloorObjectType.HERO;
        AcDgHero.FloorHero.ColorType = 0;

        // Applies the fall tween curve once the hero component exists and is set up.
        AcDgDungeonGenerator.SetTweenPositionFallAnimationCurve(AcDgHero.FloorHero);

        return EResultCodeGame.SUCCESS;
    }

    private bool _isValidInspector()
    {
        return (this.m_pfbFloorHero != null || this.m_tfContainerRoot != null);
    }

    /**
     * @brief 指定グリッド位置への配置.
     */
    private EResultCodeGame _appearFloor( int aGridX, int aGridY )
    {
        if (AcDgHero.FloorHero == null) { return AcResultCodeGame.ReturnError(EResultCodeGame.ERR_NOT_INSTANCED); }

        // グリッドへの登録
        if (AcDgGridManager.SetGridCoord(AcDgHero.FloorHero, aGridX, aGridY) != EResultCodeGame.SUCCESS) { return EResultCodeGame.ERR_FAILED; }
        if (AcDgGridManager.AddManagedFloorObject(AcDgHero.FloorHero) != EResultCodeGame.SUCCESS) { return EResultCodeGame.ERR_FAILED; }
        // Copies the hero's GridY as it stands after SetGridCoord and AddManagedFloorObject have
        // both succeeded, recording the row the hero appeared on.
        AcDgHero.FloorHero.StartGridY = AcDgHero.FloorHero.GridY;

        //Grid座標の実座標への変換
        Vector3 l_currentPos = AcDgGridManager.GridToCoord(aGridX, aGridY);
        // Uses the same z of -0.1 as SetPostionByGrid, so both placements put the hero at the same
        // depth.
        l_currentPos.z = -0.1f;
        AcDgHero.FloorHero.transform.localPosition = l_currentPos;
        AcDgHero.FloorHero.transform.localScale = Vector3.one;

        // Life is reset to the user's BaseLife, truncated to int. With no user data, Life keeps
        // its previous value.
        if (AcDgHero.FloorHero.UserDataLink != null)
        {
            AcDgHero.FloorHero.Life = (int)AcDgHero.FloorHero.UserDataLink.BaseLife;
        }
        return EResultCodeGame.SUCCESS;
    }

    private IEnumerator _loadUnitAsync()
    {
        IEnumerator l_loadCoroutine;
        // The avatar is the Unit1 deck unit; the deck's other units are loaded after it, each for
        // its place, as the hero changes to them.
        AcUnitInfo l_avatarInfoLink = (AcDgHero.FloorHero == null) ? null : AcDgUtility.GetAvatarUnit(AcDgHero.FloorHero.UserDataLink);

        // Ends before touching the state when the hero, its avatar unit or that unit's master data
        // is missing. The state then stays NONE and IsCompleteLoadAvatarAsync reports the load as
        // done.
        if ((AcDgHero.FloorHero == null) || (l_avatarInfoLink == null) || (l_avatarInfoLink.MasterDataLink == null))
        {
            yield break;
        }

        // Set before the first yield, so a poll made right after LoadUnitAsync already sees the
        // load as running.
        this.m_avatarLoadState = EAvatarLoadState.PROCESSING;

        // Walks every EDeckPos value in declaration order, loading one model at a time. Positions
        // with no current unit in the deck manager are skipped.
        foreach (EDeckPos l_avatarPos in System.Enum.GetValues(typeof(EDeckPos)))
        {
            AcUnitInfo l_unitInfoLink = SingletonDontDestroyGameObject<DataHolderNew>.Instance.DeckManager.GetUnitCurrent(l_avatarPos);
            if (l_unitInfoLink == null)
            {
                continue;
            }
            // A fresh flag each pass, cleared by the callback. The callback captures this pass's
            // l_avatarPos and l_unitInfoLink, so each model is set on its own position.
            bool l_isLoading = true;
            l_loadCoroutine = AcDgHero.FloorHero.LoadUnitAvatarFileAsync(
                l_avatarPos,
                delegate(AcDgFloorObjectResourceBase aLoadResource)
                {
                    AcDgHero.FloorHero.SetUnitModel(l_avatarPos, aLoadResource, l_unitInfoLink.MasterDataLink);
                    l_isLoading = false;
                }
            );
            if (l_loadCoroutine != null)
            {
                // Waits for the loader coroutine, then polls one frame at a time until the
                // callback has fired. When the loader returns null, the position is passed over
                // without waiting.
                yield return StartCoroutine(l_loadCoroutine);
                while (l_isLoading)
                {
                    yield return null;
                }
            }
        }
        // Reset only after the last position has loaded, which IsCompleteLoadAvatarAsync then
        // reports as complete.
        this.m_avatarLoadState = EAvatarLoadState.NONE;
    }

    /**
     * @brief 空腹ならば true.
     */
    private bool _isHungry()
    {
        if (AcDgHero.FloorHero == null) { return false; }
        if (AcDgHero.FloorHero.UserDataLink == null) { return false; }
        // Counts as hungry only at exactly zero bread.
        return AcDgHero.FloorHero.UserDataLink.Bread == 0;
    }

    /**
     * @brief 空腹寸前ならば true.
     */
    private bool _isPreHungry()
    {
        if (AcDgHero.FloorHero == null) { return false; }
        if (AcDgHero.FloorHero.UserDataLink == null) { return false; }
        // True at 3 bread or less, so it is also true whenever _isHungry is. For example, Bread 2
        // gives pre-hungry true and hungry false, and Bread 4 gives both false.
        return AcDgHero.FloorHero.UserDataLink.Bread <= 3;
    }

    /**
     * @brief 瀕死ならば true.
     */
    private bool _isDying()
    {
        if (AcDgHero.FloorHero == null) { return false; }
        if (AcDgHero.FloorHero.UserDataLink == null) { return false; }
        // AcDgUtility.IsDying decides the threshold from current and max life. This returns false
        // when there is no user data, even though the life values sit on the hero itself.
        return AcDgUtility.IsDying(AcDgHero.FloorHero.Life, AcDgHero.FloorHero.LifeMax);
    }
    #endregion
}
