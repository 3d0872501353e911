/// <summary>
/// シーンを跨いで保持するゲームデータ
/// </summary>
/// <remarks>
/// Every holder exists from the start except MapDataManager, which registers its network callbacks
/// when made and so is made on first use; the saved options are read in Awake (OptionData.isLoaded).
/// </remarks>
public class DataHolderNew : SingletonDontDestroyGameObject<DataHolderNew>
{
    /// <summary>
    /// None of these holders is reassigned in this class, so each getter below hands every caller
    /// the same object for as long as this singleton lives.
    /// </summary>
    private AcUserData m_userData = new AcUserData();
    private AcMapData m_mapData = new AcMapData();
    private AcDeckManager m_deckManager = new AcDeckManager();
    private AcDungeonOption m_dungeonOption = new AcDungeonOption();
    private AcOptionData m_optionData = new AcOptionData();
    private AcUnitManager m_unitManager = new AcUnitManager();
    private AcRaidData m_raidData = new AcRaidData();
    private AcSceneChangeOption m_sceneChangeOption = new AcSceneChangeOption();
    private AcLoginData m_loginData = new AcLoginData();
    private AcHeroMessageData m_heroMessageData = new AcHeroMessageData();
    private AcMissionData m_missionData = new AcMissionData();
    private AcStartData m_startData = new AcStartData();
    /// <summary>
    /// Stays null until the MapDataManager getter first runs; code in this class should go through
    /// that getter rather than read the field.
    /// </summary>
    private AcMapDataManager m_mapDataManager;
    private AcFriendData m_friendData = new AcFriendData();
    private AcTownData m_townData = new AcTownData();

    /// <summary>
    /// The getters return the held object itself, not a copy, so a change made through one is seen
    /// by every later caller.
    /// </summary>
    public AcUserData UserData { get { return m_userData; } }
    public AcMapData MapData { get { return m_mapData; } }
    public AcDeckManager DeckManager { get { return m_deckManager; } }
    public AcDungeonOption DungeonOption { get { return m_dungeonOption; } }
    public AcOptionData OptionData { get { return m_optionData; } }
    public AcUnitManager UnitManager { get { return m_unitManager; } }
    public AcRaidData RaidData { get { return m_raidData; } }
    public AcSceneChangeOption SceneChangeOption { get { return m_sceneChangeOption; } }
    public AcLoginData LoginData { get { return m_loginData; } }
    public AcHeroMessageData HeroMessageData { get { return m_heroMessageData; } }
    public AcMissionData MissionData { get { return m_missionData; } }
    public AcStartData StartData { get { return m_startData; } }
    public AcFriendData FriendData { get { return m_friendData; } }

    /// <summary>
    /// ステージ情報管理 (最初に使われた時に作る: 作成時に AcNetworkManager へコールバックを登録するため)
    /// </summary>
    public AcMapDataManager MapDataManager
    {
        get
        {
            // The first read creates the manager and later reads return that same one, so its
            // constructor's work happens once per holder, at first use.
            if (m_mapDataManager == null)
            {
                m_mapDataManager = new AcMapDataManager();
            }
            return m_mapDataManager;
        }
    }

    public AcTownData TownData { get { return m_townData; } }

    protected override void Awake()
    {
        // The base setup runs before the options are read, and Load is called once each time this
        // object's Awake runs.
        base.Awake();

        // 保存済みオプション読み込み
        m_optionData.Load();
    }
}
