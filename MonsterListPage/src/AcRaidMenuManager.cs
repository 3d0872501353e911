/*
 * Runs the raid screens as one scene. Initialize maps each ERaidMenu to its screen and starts
 * _startMenu. _startMenu initializes each screen in turn, preloads the deck list off screen,
 * copies the raid data, and picks the first screen from the previous scene and option flags.
 * ChangeMenu closes the current screen, sets which areas are active, opens the new screen and then
 * calls its OnStartMenu, with the wait panel on throughout. The hamburger menu and the return
 * buttons leave the scene through ChangeSecene.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// レイドメニューマネージャー
/// </summary>
public class AcRaidMenuManager : Singleton<AcRaidMenuManager>
{
    /// <summary>
    /// トップ
    /// </summary>
    [SerializeField]
    private AcRaidMenu m_menu;

    /// <summary>
    /// 募集選択一覧
    /// </summary>
    [SerializeField]
    private AcRaidMenuSelectList m_menuSelectList;

    /// <summary>
    /// 募集選択の詳細選択
    /// </summary>
    [SerializeField]
    private AcRaidMenuSelectDetail m_menuDetail;

    /// <summary>
    /// 救援要請一覧
    /// </summary>
    [SerializeField]
    private AcRaidMenuSummonList m_menuSummonList;

    /// <summary>
    /// 参戦者一覧
    /// </summary>
    [SerializeField]
    private AcRaidFriendHelp m_menuFriendHelp;

    /// <summary>
    /// 救援要請(募集)
    /// </summary>
    [SerializeField]
    private AcRaidMenuSummon m_menuSummon;

    /// <summary>
    /// 開催終了一覧
    /// </summary>
    [SerializeField]
    private AcRaidMenuEndList m_menuEndList;

    /// <summary>
    /// 結果と報酬
    /// </summary>
    [SerializeField]
    private AcRaidMenuEndDetail m_menuEndDetail;

    /// <summary>
    /// 報酬画面
    /// </summary>
    [SerializeField]
    private AcRaidMenuReward m_menuReward;

    /// <summary>
    /// UIカメラ
    /// </summary>
    [SerializeField]
    private UICamera m_uiCamera;

	/// <summary>
	/// メインエリア
	/// </summary>
	[SerializeField]
	private GameObject m_area;

	/// <summary>
	/// 編成エリア
	/// </summary>
	[SerializeField]
	private GameObject m_areaDeck;

    /// <summary>
    /// enum → menuの辞書
    /// </summary>
    private Dictionary<ERaidMenu, AcRaidMenuBase> m_dictEnumToMenu;

    /// <summary>
    /// 表示中のメニュー
    /// </summary>
    private AcRaidMenuBase m_currentMenu;

    /// <summary>
    /// 表示中のメニューID
    /// </summary>
    private ERaidMenu m_currentMenuId;

    /// <summary>
    /// 編成リスト
    /// </summary>
    private AcDeckListWindowManager m_deckListWindowManager;

    /// <summary>
    /// 編成リストウィンドウ取得
    /// </summary>
    /// <returns>編成リストウィンドウ</returns>
	public AcDeckListWindowManager GetDeckListWindowManager()
	{
		// Null until _startMenu has found it in the deck area.
		return this.m_deckListWindowManager;
	}

    /// <summary>
    /// レイドを開始する
    /// </summary>
    public void Initialize()
    {
        // Hamburger menu taps come in through _onTapAreaMenu.
        Singleton<AcMenuButton>.Instance.SetOnTapCallback(this._onTapAreaMenu);
        this.m_currentMenu = null;
        // Every ERaidMenu passed to ChangeMenu must be a key here, or the dictionary indexer
        // throws.
        this.m_dictEnumToMenu = new Dictionary<ERaidMenu, AcRaidMenuBase>
        { 
            { ERaidMenu.Menu, this.m_menu },
            { ERaidMenu.SelectList, this.m_menuSelectList },
            { ERaidMenu.SelectDetail, this.m_menuDetail },
            { ERaidMenu.SummonList, this.m_menuSummonList },
			{ ERaidMenu.FriendHelp, this.m_menuFriendHelp },
            { ERaidMenu.Summon, this.m_menuSummon },
            { ERaidMenu.EndList, this.m_menuEndList },
            { ERaidMenu.EndDetail, this.m_menuEndDetail },
            { ERaidMenu.Reward, this.m_menuReward }
        };

        StartCoroutine(this._startMenu());
    }

    /// <summary>
    /// 各スクリプトを最初のロード
    /// </summary>
    /// <returns>null</returns>
    private IEnumerator _startMenu()
    {
        // Initializes one screen at a time and waits for it to report ready before the next.
        foreach(KeyValuePair<ERaidMenu, AcRaidMenuBase> dict in this.m_dictEnumToMenu)
        {
            dict.Value.Initialize();

            while(false == dict.Value.IsReady())
            {
                yield return null;
            }
        }

		this.m_deckListWindowManager = this.m_areaDeck.gameObject.GetComponentInChildren<AcDeckListWindowManager>(true);
        // Moved far off screen at (10000, 10000) while loading, so it is built but not seen. It is
        // moved back to the origin once the icons are ready.
        this.m_deckListWindowManager.gameObject.transform.localPosition = new Vector3(10000.0f, 10000.0f);
		this.m_deckListWindowManager.Initialize(null, null, false);

        // 編成の画像ロードされるまでまつ
        AcMonsterIcon[] monsterIconList = this.m_areaDeck.gameObject.GetComponentsInChildren<AcMonsterIcon>(true);
        // Waits on every icon under the deck area, inactive ones included, because
        // GetComponentsInChildren is passed true.
        foreach(AcMonsterIcon monsterIcon in monsterIconList)
        {
            while(false == monsterIcon.IsReady())
            {
                yield return null;
            }
        }

        this.m_deckListWindowManager.gameObject.transform.localPosition = Vector3.zero;

        // レイドデータ削除
        Singleton<AcRaidDataHolder>.Instance.SetSeed();
        // Copies the raid info from the persistent data holder into this scene's holder.
        Singleton<AcRaidDataHolder>.Instance.RaidInfoData = SingletonDontDestroyGameObject<DataHolderNew>.Instance.RaidData.RaidData;

		// レイドセレクト画面通ったなら
		// レイドセレクト画面まで移動させる
		if(true == SingletonDontDestroyGameObject<DataHolderNew>.Instance.SceneChangeOption.RaidSelect){
    		Singleton<AcRaidDataHolder>.Instance.RaidSelect = true;
    		// The flag is cleared so the jump happens once only.
    		SingletonDontDestroyGameObject<DataHolderNew>.Instance.SceneChangeOption.RaidSelect = false;
    		
            StartCoroutine(this.ChangeMenu(ERaidMenu.SelectList));
		}else if(SceneManager.Instance.GetPrevSceneName() == ESceneName.DeckEdit.ToString() && Singleton<AcRaidDataHolder>.Instance.RaidInfoData.raid_id != 0)
        {
            // レイド編成から戻ってきた時
            StartCoroutine(this.ChangeMenu(ERaidMenu.SelectDetail));
        }
        else if(SceneManager.Instance.GetPrevSceneName() == ESceneName.Dungeon.ToString())
        {
            // ダンジョンから戻ってきた時
            if(true == SingletonDontDestroyGameObject<DataHolderNew>.Instance.RaidData.Completion)
            {
                StartCoroutine(this.ChangeMenu(ERaidMenu.EndDetail));
            }
            else
            {
                StartCoroutine(this.ChangeMenu(ERaidMenu.SelectDetail));
            }
        }
        else
        {
            // 最初のメニュー表示
            StartCoroutine(this.ChangeMenu(ERaidMenu.Menu));
        }
    }

    /// <summary>
    /// メニューを変える
    /// </summary>
    /// <param name="aMenu">メニュー</param>
    /// <returns>null</returns>
    public IEnumerator ChangeMenu(ERaidMenu aMenu)
    {
        // The wait panel stays on from here until the new menu's Open has finished.
        Singleton<AcWaitPanel>.Instance.SetEnable(true);

        // 表示中のメニューを終了する
        if(null != this.m_currentMenu)
        {
            // The old menu closes completely before the new one is set.
            yield return StartCoroutine(this.m_currentMenu.Close());
        }

        // メニューを設定
        this.m_currentMenu = this.m_dictEnumToMenu[aMenu];
        // Areas are switched before Open so the curtain reveals the right layout. Open receives
        // _playSe, which reads m_currentMenuId. That field is updated only at the end of this
        // method, so during Open it still holds the previous menu's id, or the enum default on the
        // first call.
        this._display(aMenu);

        // メニューを開始する(真っ暗なレースカーテンが出てくる)
        yield return StartCoroutine(this.m_currentMenu.Open(this.m_uiCamera, this._playSe));

        // 回線アイコンを非表示
        Singleton<AcWaitPanel>.Instance.SetEnable(false);

        // メニュー開始
        this.m_currentMenu.OnStartMenu();

        // メニューを記録
        this.m_currentMenuId = aMenu;
    }

    /// <summary>
    /// 表示情報を変える
    /// </summary>
    /// <param name="aMenu">メニュー情報</param>
    private void _display(ERaidMenu aMenu)
    {
        // Summon and Reward only hide the main area and leave the Raid button and the deck area as
        // they were.
        switch(aMenu)
        {
            case ERaidMenu.Menu:
                this.m_area.SetActive(true);
                // The Raid entry of the hamburger menu is disabled only while the top menu is
                // showing.
                Singleton<AcMenuButton>.Instance.SetEnableButton(ESceneName.Raid, false);
                this.m_areaDeck.SetActive(false);
                break;

            case ERaidMenu.SelectDetail:
                this.m_area.SetActive(true);
                Singleton<AcMenuButton>.Instance.SetEnableButton(ESceneName.Raid, true);
                this.m_areaDeck.SetActive(true);
                break;

            case ERaidMenu.Summon:
            case ERaidMenu.Reward:
                this.m_area.SetActive(false);
                break;

			case ERaidMenu.SelectList:
            case ERaidMenu.SummonList:
            case ERaidMenu.FriendHelp:
            case ERaidMenu.EndList:
			case ERaidMenu.EndDetail:
                this.m_area.SetActive(true);
                Singleton<AcMenuButton>.Instance.SetEnableButton(ESceneName.Raid, true);
                this.m_areaDeck.SetActive(false);
				break;
        }
    }

    private void _playSe()
    {
        // Summon and Reward are absent, so these ids play no sound.
        switch(this.m_currentMenuId)
        {
            case ERaidMenu.Menu:
            case ERaidMenu.SelectList:
            case ERaidMenu.SelectDetail:
            case ERaidMenu.SummonList:
			case ERaidMenu.FriendHelp:
            case ERaidMenu.EndList:
			case ERaidMenu.EndDetail:
                SingletonDontDestroyGameObject<SoundManager>.Instance.PlaySe("se_page_in");
                break;
        }
    }

    /// <summary>
    /// ハンバーガーメニュー
    /// </summary>
    /// <param name="aSceneName"></param>
    private void _onTapAreaMenu(ESceneName aSceneName)
    {
        // Tapping Raid returns to the top menu unless it is already showing; any other scene
        // leaves the raid scene.
        if(ESceneName.Raid == aSceneName)
        {
            if(ERaidMenu.Menu != this.m_currentMenuId)
            {
                StartCoroutine(this.ChangeMenu(ERaidMenu.Menu));
            }
        }
        else
        {
            StartCoroutine(this.ChangeSecene(aSceneName));
        }
    }

    /// <summary>
    /// シーン切り替え
    /// レイドシーンを継続して他メニューに移行する時
    /// ハンバーガーメニューから移行、トップページへ戻る
    /// </summary>
    /// <param name="aSceneName">切り替えシーン</param>
    /// <returns>null</returns>
    public IEnumerator ChangeSecene(ESceneName aSceneName)
    {
        // The wait panel is turned on and not turned off again here, because the scene changes
        // afterwards.
        Singleton<AcWaitPanel>.Instance.SetEnable(true);

        // 表示中のメニューを終了
        if(null != this.m_currentMenu)
        {
            // The current menu finishes closing before the raid data is reset and the scene
            // changes.
            yield return StartCoroutine(this.m_currentMenu.Close());
        }

        // レイド報酬情報を削除
        SingletonDontDestroyGameObject<DataHolderNew>.Instance.RaidData.RaidData = new Protocol.RaidInfo();

        // シーン切り替え
        Singleton<SceneManager>.Instance.ChangeSeceneWithCloseTransition(aSceneName.ToString());
    }
}
