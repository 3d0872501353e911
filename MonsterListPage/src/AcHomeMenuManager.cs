/*
 * Drives the home screen. Initialize spawns up to three deck monsters at fixed offsets, registers
 * two network callbacks and starts _requestServerData, a coroutine that chains the helper list,
 * mission list, mission set list, raid list and friend application requests one after another. It
 * stores each result in DataHolderNew and shows the badges and sub-menu counts. The registered
 * callbacks only store a header and a response in fields, and the coroutine treats a non-null
 * header as the sign that a reply arrived. Button callbacks switch scenes, some after setting a
 * SceneChangeOption flag, and stage selection plays a three-part effect first.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Linq;
using System.Collections;

public class AcHomeMenuManager : Singleton<AcHomeMenuManager>
{
    /// <summary>
    /// Width in local units of one screen; the mission badge classes use it as the slide step and
    /// to scale the cosine wave of the item heights.
    /// </summary>
    public const float DisplayWidth = 640f;
	// インスペクタ参照用**************
	// プレハブ
	[SerializeField] private GameObject m_prefabHomeMonsterIcon;
	[SerializeField] private GameObject m_prefabMonsterIcon;
	// 所持モンスターの位置決め
	[SerializeField] private GameObject[] m_monsterIconOffset;
	// ミッションバッジ
	[SerializeField] private GameObject m_objMissionBadgeReward;
	[SerializeField] private GameObject m_objMissionBadgeNew;
	// スタート押下エフェクトルート
	[SerializeField] private GameObject m_objStartEffectRoot;
	// オブジェクトのカメラ
	[SerializeField] private UICamera m_uiCamera;
	// 各種ボタン
	[SerializeField] private UIButton m_butonStageSelect;
	[SerializeField] private UIButton m_butonFurufuruGacha;
	[SerializeField] private UIButton m_butonMission;
	[SerializeField] private UIButton m_butonPresent;
	[SerializeField] private UIButton m_butonInfo;
	[SerializeField] private UIButton m_butonRaid;
	[SerializeField] private UIButton m_butonFriend;
	// ミッション用
	[SerializeField] private AcHomeMissionBadgeView m_missionBadgeView;
	// 背景LWF
	[SerializeField] private AcLwfPlayer m_lwfBackground;
	[SerializeField] private AcHomeSubMenuButton m_subMenuInfo;
	[SerializeField] private AcHomePbButton m_subMenuPresent;
	[SerializeField] private AcHomeSubMenuButton m_subMenuRaid;
	[SerializeField] private AcHomeSubMenuButton m_subMenuFriend;
	[SerializeField] private string m_infoPageUrl = string.Empty;
	// ***************************************

	
	private AcMasterDataMapRecord		m_mapRecord;
	private AcMasterDataStageRecord		m_stageRecord;
	
	/// <summary>
	/// Filled by _callbackGetHelperUserListResponse; _requestServerData sets both to null before
	/// its request and waits for the header to become non-null.
	/// </summary>
	private Protocol.S2C_GetHelperUserList	m_getHelperUserListResponse;
	private AcReceiveHeader					m_getHelperUserListResHeader;
	
	/// <summary>
	/// Filled by _callbackGetRaidList; reset to null before the raid request so the wait loop can
	/// detect the reply.
	/// </summary>
	private AcReceiveHeader     m_getGetRaidListResHeader;
	private Protocol.S2C_GetRaidList	m_getGetRaidListResponse;
	private int				m_selectedMonsterId;
	/// <summary>
	/// The dialog state last applied to the monster icons; Update compares against it so SetActive
	/// runs only on a change. It starts false, so the icons are left alone until a dialog opens.
	/// </summary>
	private bool				m_isShowDialog;


    /// <summary>
    /// Help page IDs offered in this order once the home data has loaded; each one the help panel
    /// reports as unread is opened and awaited before the next one.
    /// </summary>
    private readonly List<int> HELP_ID_LIST = new List<int>(){
        1080,
        2020,
    };

	protected override void Awake()
	{
		base.Awake();
	}

	public void Initialize()
	{
		// ボタンレスポンス用スクリプト初期化
		Singleton<AcCommonReturnButton>.Instance.WindowClose();
		// Registered before any request is sent so that replies reach the fields; OnDestroy
		// removes both registrations.
		AcNetworkManager.RegistNetworkCallbackGetHelperUserList(_callbackGetHelperUserListResponse);
		AcNetworkManager.RegistNetworkCallbackGetRaidList(_callbackGetRaidList);

		// サブメニューは非表示
		m_subMenuRaid.gameObject.SetActive(false);
		m_subMenuFriend.gameObject.SetActive(false);

		// バッジした非表示
		m_objMissionBadgeReward.SetActive(false);
		m_objMissionBadgeNew.SetActive(false);
		
		// 3体立っている部分の生成
		List<AcUnitInfo> listUnitInfo = new List<AcUnitInfo>();
		listUnitInfo.Add(SingletonDontDestroyGameObject<DataHolderNew>.Instance.DeckManager.GetUnitCurrent(EDeckPos.Unit1));
		listUnitInfo.Add(SingletonDontDestroyGameObject<DataHolderNew>.Instance.DeckManager.GetUnitCurrent(EDeckPos.Unit2));
		listUnitInfo.Add(SingletonDontDestroyGameObject<DataHolderNew>.Instance.DeckManager.GetUnitCurrent(EDeckPos.Unit3));
		// Slot index i selects the offset object, so an empty slot (null unit) leaves its offset
		// without an icon instead of shifting later units down.
		for(int i = 0; i < listUnitInfo.Count; i++)
		{
			AcUnitInfo unitInfo = listUnitInfo[i];
			if( unitInfo == null )
			{
				continue;
			}
			GameObject goHomeMonsterIcon = Instantiate(m_prefabHomeMonsterIcon);
			LcUtility.SetTransformParent(goHomeMonsterIcon.transform, m_monsterIconOffset[i].transform);
			AcHomeMonsterIcon acHomeMonsterIcon = goHomeMonsterIcon.GetComponent<AcHomeMonsterIcon>();
			acHomeMonsterIcon.Initialize(unitInfo, _callbackTouchMonster);
		}

		// サーバー受信開始
		StartCoroutine(_requestServerData());
	}

	// UI関係
	#region ボタン押下時に呼ばれる
	// ステージセレクトボタン押下時
	public void CallbackButtonStageSelect()
	{
		// The panel reports the chosen mode through this callback; any selection other than Event
		// or Normal does nothing.
		Singleton<AcHomeStageSelectPanel>.Instance.WindowOpen((selection)=>
		{
			switch(selection)
			{
				case AcHomeStageSelectPanel.ESelection.Event:
					StartCoroutine(_changeSceneWithEffect(ESceneName.EventSelect.ToString()));
					break;
				case AcHomeStageSelectPanel.ESelection.Normal:
					StartCoroutine(_changeSceneWithEffect(ESceneName.StageSelect.ToString()));
					break;
			}
		});
	}

	// エフェクトロード
	private IEnumerator _loadEffect(string fileName, System.Action<AcEffectSetting> callback)
	{
		// Loads the prefab through the asset bundle loader, waits for its completion callback,
		// instantiates it and passes the AcEffectSetting on it, or null if it has none, to the
		// callback.
		string path = AcResourcePathList.GetReourcePath(EResourcePathKey.PATH_D_HOME_EFFECT) + fileName;
		GameObject effectPrefab = null;
		bool isLoading = true;
		LcAssetBundleLoader.Instance.Load(path, (aObj) =>
		{
			effectPrefab = aObj as GameObject;
			isLoading = false;
		});
		
		// The do-while yields at least one frame even if the load callback already ran during
		// Load.
		do{yield return 0;}while(isLoading);

		GameObject goEffect = Instantiate(effectPrefab);
		AcEffectSetting effect = goEffect.GetComponent<AcEffectSetting>();
        callback(effect);
	}
	
	// シーン移動
	private IEnumerator _changeSceneWithEffect(string sceneName)
	{
		// カメラをオフ
		m_uiCamera.enabled = false;

		// The three start effects are loaded one after another, and an instance without
		// AcEffectSetting is skipped. Each one is parented under m_objStartEffectRoot and kept
		// inactive until all have loaded, so they start together.
		List<string> effectFileNameList = new List<string>(){
			"Effect_UI_Player_Start_lft_h2d",
			"Effect_UI_Player_Start_mid_h2d",
			"Effect_UI_Player_Start_rgt_h2d",
		};
		List<AcEffectSetting> effectList = new List<AcEffectSetting>();

		// エフェクトの読み込み
		foreach(string filename in effectFileNameList)
		{
			AcEffectSetting effect = null;
			yield return StartCoroutine(_loadEffect(filename, (obj)=>{ effect = obj; }));
			if(effect == null)
			{
			}
			else
			{
				LcUtility.SetTransformParent(effect.gameObject.transform, m_objStartEffectRoot.transform);
				effectList.Add(effect);
				effect.gameObject.SetActive(false);
			}
		}

		yield return 0;

		// SE
		SingletonDontDestroyGameObject<SoundManager>.Instance.PlaySe(ESeName.se_enter_world.ToString(), 0f);

		// エフェクト再生
		float waitTime = 0f;
		// Activating each effect starts it, and waitTime becomes the longest lifetime among them:
		// lifetimes of 0.8, 1.2 and 1.0 give 1.2 seconds before the scene change.
		foreach(AcEffectSetting effect in effectList)
		{
			effect.gameObject.SetActive(true);
			float leftTime = effect.GetLifeTime();
			if(leftTime > waitTime){ waitTime = leftTime; }
		}
		float time = 0f;
		// The else-if chain acts on one icon per frame, chosen by elapsed time: past 0.05 s icon
		// 0, past 0.25 s icon 1, past 0.4 s icon 2. As a do-while, the loop waits at least one
		// frame even when no effect loaded.
		do
		{
			yield return 0;

			// モンスターアイコンを順番に消していく
			time += Time.deltaTime;
			if(time > 0.4f)
			{
				m_monsterIconOffset[2].SetActive(false);
			}
			else if(time > 0.25f)
			{
				m_monsterIconOffset[1].SetActive(false);
			}
			else if(time > 0.05f)
			{
				m_monsterIconOffset[0].SetActive(false);
			}

		}while(waitTime > time);
		
		// 終了
		Singleton<SceneManager>.Instance.ChangeSeceneWithCloseTransition(sceneName);
	}
	
	// ガチャボタン押下時
	public void CallbackButtonGacha()
	{
        // ガチャ画面展開後すぐに開けるように設定する。
        AcSceneChangeOption option = SingletonDontDestroyGameObject<DataHolderNew>.Instance.SceneChangeOption;
        // Set on the shared option object before the scene change, so the gacha scene can read it
        // when it starts.
        option.FurfurGachaStart = true;

		Singleton<SceneManager>.Instance.ChangeSeceneWithCloseTransition(ESceneName.Gacha.ToString());
	}
	
	// ミッションボタン押下時
	public void CallbackButtonMission()
	{
        Singleton<SceneManager>.Instance.ChangeSeceneWithCloseTransition(ESceneName.Mission.ToString());
	}
	
	// おしらせボタン押下時
	public void CallbackButtonInfo()
	{
        // Appends the inspector-set page path to the base data URL from the login data; with the
        // default empty path, the base URL alone is opened.
        string url = SingletonDontDestroyGameObject<DataHolderNew>.Instance.LoginData.BaseDataURL + m_infoPageUrl;
        Singleton<AcWebViewWindow>.Instance.WindowOpen(url);
	}
	
	
	public void CallbackButtonRaid()
	{
		// Flag read by the raid scene after the change; set before the transition starts.
		SingletonDontDestroyGameObject<DataHolderNew>.Instance.SceneChangeOption.RaidSelect = true;
		
		Singleton<SceneManager>.Instance.ChangeSeceneWithCloseTransition(ESceneName.Raid.ToString());
	}
	
	public void CallbackButtonFriend()
	{
		// Tells the friend scene which function menu to open with, set before the scene change.
		SingletonDontDestroyGameObject<DataHolderNew>.Instance.SceneChangeOption.FriendSceneStartFunction = FriendDefine.EFunctionMenu.Approval;
		Singleton<SceneManager>.Instance.ChangeSeceneWithCloseTransition(ESceneName.Friend.ToString());
	}

	#endregion

	private void Start()
	{
		m_lwfBackground.Play(true, null);
	}

	private void Update()
	{
		// The icons are hidden while any one of these four windows is open.
		bool isShowDialog = (Singleton<AcYesNoWindow>.Instance.IsOpen() ||
							 Singleton<AcPurchaseMenu>.Instance.IsOpen() ||
							 Singleton<AcMonsterDetailWindow>.Instance.IsOpen() || 
                             Singleton<AcAgeVerificationWindow>.Instance.IsOpen());
		
		if(isShowDialog != m_isShowDialog)
		{
			foreach(var obj in m_monsterIconOffset)
			{
				obj.SetActive(!isShowDialog);
			}
			
			m_isShowDialog = isShowDialog;
		}
	}

	private void OnDestroy()
	{
		// Pairs with the registrations in Initialize.
		AcNetworkManager.UnregistNetworkCallbackGetHelperUserList(_callbackGetHelperUserListResponse);
		AcNetworkManager.UnregistNetworkCallbackGetRaidList(_callbackGetRaidList);
	}

	/// <summary>
	/// Stores the header and body only and returns SUCCESS whatever the result code;
	/// _requestServerData checks the code itself.
	/// </summary>
	private ENetworkReceiveCallbackResult _callbackGetHelperUserListResponse(AcReceiveHeader aHeader, Protocol.S2C_GetHelperUserList aRes)
	{
		m_getHelperUserListResHeader = aHeader;
		m_getHelperUserListResponse = aRes;
        return ENetworkReceiveCallbackResult.SUCCESS;
	}
	
	private ENetworkReceiveCallbackResult _callbackGetRaidList(AcReceiveHeader aReceiveHeader, Protocol.S2C_GetRaidList aArg)
	{
		m_getGetRaidListResHeader = aReceiveHeader;
		m_getGetRaidListResponse = aArg;
        return ENetworkReceiveCallbackResult.SUCCESS;
	}
	
	// ホームモンスタータップ時処理
	private void _callbackTouchMonster(AcUnitInfo aUnitInfo)
	{
		// Opens the detail only when the detail window singleton exists.
		if(Singleton<AcMonsterDetailWindow>.IsValid)
		{
			StartCoroutine(_showMonsterDetail(aUnitInfo));
		}
	}
	
	// モンスター詳細画面表示
	private IEnumerator _showMonsterDetail(AcUnitInfo aUnitInfo)
	{
		// Builds a temporary AcMonsterIcon with its extra decorations turned off, shows it with
		// the unit's first skill, and destroys it once the window reports closed.
		GameObject obj = Instantiate(m_prefabMonsterIcon);
		AcMonsterIcon monsterIcon = obj.GetComponent<AcMonsterIcon>();
		monsterIcon.Initialize(aUnitInfo);
		monsterIcon.SetEnableMsIcon(false);
		monsterIcon.SetEnableFrame(false);
		monsterIcon.SetEnableAttribute(false); // ホームではバッジになったのでアイコン非表示に

		AcMasterDataSkillRecord skillRecord = AcMasterDataSkill.GetRecord(aUnitInfo.MasterDataLink.SkillId1);

		Singleton<AcMonsterDetailWindow>.Instance.WindowOpen(monsterIcon, skillRecord, false);

		while(Singleton<AcMonsterDetailWindow>.Instance.IsOpen())
		{
			yield return 0;
		}

		Destroy(obj);
	}
	
	private IEnumerator _requestServerData()
	{
		// Each step below waits for its reply before the next request is sent. A result code other
		// than RESULT_CODE_ERROR_NONE ends the indicator and stops the coroutine, so every later
		// step (counts, badge view, help) is skipped.
		AcIndicatorBase<AcActivityIndicator>.Begin(false);
		
		// フレンド申請件数を取得するAPIコール実行
		int limit = 100;
		int offset = 0;
		m_getHelperUserListResponse = null;
		m_getHelperUserListResHeader = null;
		
		AcNetworkManager.RequestNetworkGetHelperUserList(null);
		while(m_getHelperUserListResHeader == null){ yield return 0; }
		
		if(m_getHelperUserListResHeader.Header.result_code != Protocol.ResultCode.RESULT_CODE_ERROR_NONE)
		{
			LcLogger.Error(string.Format("sale error : critical:{0}, header:{1}", m_getHelperUserListResHeader.Header.critical_code,  m_getHelperUserListResHeader.Header.result_code), 1);
			AcIndicatorBase<AcActivityIndicator>.End();
			yield break;
		}

		// サーバからの受信データをクライアント側メモリ上に保存
		//	サーバ側のデータに合わせて、フレンド情報を更新
		SingletonDontDestroyGameObject<DataHolderNew>.Instance.FriendData.FriendList = new List<Protocol.HelperInfo>(m_getHelperUserListResponse.helper_info);

		// ミッション情報取得
		{
			MissionDefine.AcReceiveDataGetMissionList receiveData = null;
			Singleton<AcMissionNetworkManager>.Instance.GetMissionList((MissionDefine.AcReceiveDataGetMissionList aDate)=>{
				receiveData = aDate; });
			
			while(receiveData == null){ yield return 0; }
			
			if(receiveData.Header.Header.result_code != Protocol.ResultCode.RESULT_CODE_ERROR_NONE)
			{
                LcLogger.Error(string.Format("GetMissionList error : critical:{0}, header:{1}", receiveData.Header.Header.critical_code, receiveData.Header.Header.result_code), 1);
				AcIndicatorBase<AcActivityIndicator>.End();
				yield break;
			}
			
			// サーバからの受信データをクライアント側メモリ上に保存
			SingletonDontDestroyGameObject<DataHolderNew>.Instance.MissionData.MissionList = new List<Protocol.MissionInfo>(receiveData.Data.mission_info);
		}

		// ミッションバッジ表示
		int countReward = 0;
        int countNew = 0;
		foreach(Protocol.MissionInfo info in SingletonDontDestroyGameObject<DataHolderNew>.Instance.MissionData.MissionList)
		{
            LcLogger.Debug(string.Format("*** Mission ID: {0}", info.mission_id));
			// 達成カウント
			if(info.mission_status == Protocol.MissionStatusType.MISSION_STATUS_TYPE_END){ countReward++; }
            // 未読カウント
            if(info.is_new) { countNew++; }
		}
		// The reward badge counts missions in END status and caps the text: 5 shows "5", 150 shows
		// "99+". It is only ever switched on here, having been hidden in Initialize.
		if(countReward > 0)
		{
			m_objMissionBadgeReward.SetActive(true);
			var label = m_objMissionBadgeReward.GetComponentInChildren<UILabel>();
			label.text = (countReward > 99 ? "99+" : countReward.ToString());
		}
        // Shown when at least one mission is flagged is_new.
        m_objMissionBadgeNew.SetActive(countNew > 0);

		// ミッションセット情報取得
		{
			MissionDefine.AcReceiveDataGetMissionSetList receiveData = null;
			Singleton<AcMissionNetworkManager>.Instance.GetMissionSetList((MissionDefine.AcReceiveDataGetMissionSetList aDate)=>{
				receiveData = aDate; });
			
			while(receiveData == null){ yield return 0; }
			
			if(receiveData.Header.Header.result_code != Protocol.ResultCode.RESULT_CODE_ERROR_NONE)
			{
                LcLogger.Error(string.Format("GetMissionSetList error : critical:{0}, header:{1}", receiveData.Header.Header.critical_code, receiveData.Header.Header.result_code), 1);
				AcIndicatorBase<AcActivityIndicator>.End();
				yield break;
			}
			
			// サーバからの受信データをクライアント側メモリ上に保存
			SingletonDontDestroyGameObject<DataHolderNew>.Instance.MissionData.MissionSetList = new List<Protocol.MissionSetInfo>(receiveData.Data.mission_set_info);
		}
		
		m_getGetRaidListResHeader = null;
		m_getGetRaidListResponse = null;
		AcNetworkManager.RequestNetworkGetRaidList(offset, limit, null);
		while(m_getGetRaidListResHeader == null){ yield return 0; }
		
		if(m_getGetRaidListResHeader.Header.result_code != Protocol.ResultCode.RESULT_CODE_ERROR_NONE)
		{
            LcLogger.Error(string.Format("GetMissionSetList error : critical:{0}, header:{1}", m_getGetRaidListResHeader.Header.critical_code, m_getGetRaidListResHeader.Header.result_code), 1);
			AcIndicatorBase<AcActivityIndicator>.End();
			yield break;
		}
		
		// レイド、申請数を表示
		List<Protocol.RaidInfo> raidList = m_getGetRaidListResponse.raid_info.Where((info)=>!info.is_damage_boss).ToList();
		int count = raidList.Count;
		SingletonDontDestroyGameObject<DataHolderNew>.Instance.SceneChangeOption.RaidSelectCount = count;
		if(count > 0)
		{
			m_subMenuRaid.gameObject.SetActive(true);
			m_subMenuRaid.SetCount(count);
		}
		
		// 申請数がある場合
		FriendDefine.AcReceiveDataFriendApplicationList applicationList = null;
		Singleton<AcFriendNetworkManager>.Instance.RequestGetFriendApplicationList(true, limit, offset, (FriendDefine.AcReceiveDataFriendApplicationList receiveData) => { applicationList = receiveData; });
		while(applicationList == null){ yield return 0; }
		// The friend network manager has logged the error already.
		if(applicationList.ReceiveHeader.Header.result_code != Protocol.ResultCode.RESULT_CODE_ERROR_NONE)
		{
			AcIndicatorBase<AcActivityIndicator>.End();
			yield break;
		}
		// The friend sub-menu appears with the number of applications only when there is at least
		// one.
		var approvalList = new List<Protocol.UserApplication>(applicationList.GetFriendApplicationList.user_application);
		if(approvalList.Count > 0)
		{
			m_subMenuFriend.gameObject.SetActive(true);
			m_subMenuFriend.SetCount(approvalList.Count);
		}
		
		// Reached only after every request has succeeded, so any failed request leaves the mission
		// badge view uninitialized.
		m_missionBadgeView.Initialize();
		m_missionBadgeView.CallbackRightButton();
		
		// The indicator ends before the help pages open.
		AcIndicatorBase<AcActivityIndicator>.End();

        // 推奨ヘルプを表示する
        bool openHelp;
        foreach (int id in HELP_ID_LIST)
        {
            // Each unread help page is opened, and the loop waits for its close callback to clear
            // openHelp, so only one help page is shown at a time.
            if (!Singleton<AcHelpPanel>.Instance.IsReadHelp(id))
            {
                openHelp = true;
                Singleton<AcHelpPanel>.Instance.OpenHelp(id, () => { openHelp = false; });
                while (openHelp)
                {
                    yield return 0;
                }
            }
        }
	}
}
