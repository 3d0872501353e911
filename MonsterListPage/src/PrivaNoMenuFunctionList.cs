/*
 * Builds the monster menu's function list and routes its taps. Initialize decides whether the
 * evolution entry is locked and creates one item per entry under the grid, recording each in
 * m_dictItems. OnStartMenu swaps the background, clears the shared sale data and lays out the
 * list. Taps either change scene or play the exit animation before asking PrivaNoMenuManager for
 * another menu. When evolution has just been unlocked, the unlock effect plays and the screen
 * moves straight to the evolution scene.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class PrivaNoMenuFunctionList : PrivaNoMenuBase
{
    private enum FunctionType
    {
        DeckEdit,
        Syn,
        Evo,
        Sale
    }

    [SerializeField]
    private GameObject m_prefabFunctionListItem;

    [SerializeField]
    private UIGrid m_grid;

    [SerializeField]
    private UIScrollView m_scrollView;

    [SerializeField]
    private AcListEntryAnime m_listEntryAnime;

    private Dictionary<FunctionType, PrivaNoFunctionListItem> m_dictItems = new Dictionary<FunctionType, PrivaNoFunctionListItem>();

    public override void Initialize()
    {
        m_returnBtnText = AcMasterDataText.GetText("TX_MS_TOP_RETURN_BTN");

        //進化解放
        int unlockEvolutionStageId = Singleton<AcMasterDataAll>.Instance.GetValue("UNLOCK_EVOLUTION_STAGE_ID");
        // isUnlock is true while the required stage id is above the best cleared one, and it is
        // passed on as the lock flag: with 30 required and 25 cleared the entry is locked, while
        // 30 or more cleared leaves it unlocked.
        bool isUnlock = unlockEvolutionStageId > SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.BestStageClearedId;
        if (!isUnlock)
        {
            // Once the stage is cleared, the saved flag decides whether to play the unlock effect;
            // in that case the item is created locked, so the effect has an overlay to remove.
            isUnlock = AcSaveData.LoadUnlockEvolution();
            if (isUnlock) { StartCoroutine(_unlockEvolution(1.0F)); }
        }

        //ボタンに表示するリスト
        var funcInfoList = new System.Collections.Generic.List<PrivaNoMenuFunctionListInfo>
        {
            new PrivaNoMenuFunctionListInfo(AcMasterDataText.GetText("TX_MS_TOP_LIST_DECK_EDIT"), "icon_m_menu01", new EventDelegate(this, "OnClickDeckEdit"), false),
            new PrivaNoMenuFunctionListInfo(AcMasterDataText.GetText("TX_MS_TOP_LIST_SYN"), "icon_m_menu02", new EventDelegate(this, "OnClickSyn"), false),
            new PrivaNoMenuFunctionListInfo(AcMasterDataText.GetText("TX_MS_TOP_LIST_EVOLUTION"), "icon_m_menu03", new EventDelegate(this, "OnClickMonsterEvo"), isUnlock),
            new PrivaNoMenuFunctionListInfo(AcMasterDataText.GetText("TX_MS_TOP_LIST_SALE"), "icon_m_menu04", new EventDelegate(this, "OnClickSale"), false),
            new PrivaNoMenuFunctionListInfo(AcMasterDataText.GetText("TX_MS_TOP_LIST_PICTURE_BOOK"), "icon_m_menu05", new EventDelegate(this, "OnClickPictureBook"), false)
        };

        //ボタンを追加
        {
            FunctionType type = FunctionType.DeckEdit;
            foreach (var info in funcInfoList)
            {
                var go = Instantiate(m_prefabFunctionListItem);
                var item = go.GetComponent<PrivaNoFunctionListItem>();
                item.SetData(info.Title, info.SpriteName, false, info.Lock, info.DgOnClick);
                LcUtility.SetTransformParent(item.transform, m_grid.transform);
                m_dictItems[type] = item;
                // Keys follow list order, so the fourth entry maps to Sale and the picture book
                // entry lands under value 4, which has no named member; reordering the list would
                // change which item the Evo lookup finds.
                type = (FunctionType)((int)type + 1);
            }
        }

        m_ready = true;
    }

    public override void OnStartMenu()
    {
        Singleton<AcMenuButton>.Instance.SetEnableButton(ESceneName.Monster, false);

        //背景を変える
        string resourcePath = AcResourcePathList.GetReourcePath(EResourcePathKey.PATH_D_BG) + EBgName.BgMonsterMenu.ToString();
        Singleton<AcGuiBg>.Instance.SetTexture(resourcePath);

        Singleton<PrivaNoDataHolder>.Instance.Clear();
        StartCoroutine(_repositionList());
    }

    public override void Close()
    {
        base.Close();

        string resourcePath = AcResourcePathList.GetReourcePath(EResourcePathKey.PATH_D_BG) + EBgName.BgMonster.ToString();
        Singleton<AcGuiBg>.Instance.SetTexture(resourcePath);
    }

    public override void OnChangeScene(ESceneName aSceneName)
    {
        m_listEntryAnime.Exit(null, true);
        base.OnChangeScene(aSceneName);
    }

    public void OnClickDeckEdit()
    {
        OnChangeScene(ESceneName.DeckEdit);
    }

    public void OnClickSyn()
    {
        Singleton<AcCommonReturnButton>.Instance.WindowClose();
        // The menu changes only after the exit animation finishes, through its callback.
        m_listEntryAnime.Exit(() => { Singleton<PrivaNoMenuManager>.Instance.ChangeMenu(EMonsterMenu.SynBaseSelect); }, true);
    }

    public void OnClickSale()
    {
        Singleton<AcCommonReturnButton>.Instance.WindowClose();
        m_listEntryAnime.Exit(() => { Singleton<PrivaNoMenuManager>.Instance.ChangeMenu(EMonsterMenu.Sale); }, true);
    }

    public void OnClickMonsterBox()
    {
    }

    public void OnClickMonsterEvo() //モンスター進化シーンへ
    {
        // A locked evolution entry shows an explanation window instead of changing scene.
        if (m_dictItems[FunctionType.Evo].IsLock)
        {
            string title = AcMasterDataText.GetText("TX_MS_TOP_LOCK_EVOLUTION_TITLE");
            string info = AcMasterDataText.GetText("TX_MS_TOP_LOCK_EVOLUTION_INFO");
            Singleton<AcYesNoWindow>.Instance.OpenYesOnly(title, info);
        }
        else
        {
            OnChangeScene(ESceneName.MonsterEvolution);
        }
    }

    public void OnClickPictureBook()
    {
        OnChangeScene(ESceneName.MonsterPictureBook);
    }

    private IEnumerator _repositionList()
    {
        // Each step runs a frame after the one before it, so the scroll view resets after the grid
        // has placed its items, and the entry animation starts from that position.
        yield return null;
        m_grid.Reposition();
        yield return null;
        m_scrollView.ResetPosition();
        yield return null;
        m_listEntryAnime.Entry(null, true);
    }

    /// <summary>
    /// 進化解放演出
    /// </summary>
    /// <param name="waitTime"></param>
    /// <returns></returns>
    private IEnumerator _unlockEvolution(float waitTime)
    {
        // m_uiCamera is disabled for the whole sequence, which ends in a scene change.
        m_uiCamera.enabled = false;

        yield return new WaitForSeconds(waitTime);

        bool isFinish = false;
        m_dictItems[FunctionType.Evo].Unlock(() => 
            {
                isFinish = true;
            });

        while (!isFinish) { yield return 0; }

        // Saving false after the effect keeps it from playing again on a later visit.
        AcSaveData.SaveUnlockEvolution(false);

        yield return new WaitForSeconds(1.0F);

        OnChangeScene(ESceneName.MonsterEvolution);
    }

    protected override void _onTapReturn()
    {
        OnChangeScene(ESceneName.Home);
    }

    public class PrivaNoMenuFunctionListInfo
    {
        public string Title;
        public string SpriteName;
        public EventDelegate DgOnClick;
        public bool Lock;
        public PrivaNoMenuFunctionListInfo(string aTitle, string aSpriteName, EventDelegate aDgOnClick, bool aLock)
        {
            Title = aTitle;
            SpriteName = aSpriteName;
            DgOnClick = aDgOnClick;
            Lock = aLock;
        }
    }
}
