/*
 * Runs the mission screen. Initialize sets up the return and area-menu buttons, sorts the missions
 * held in DataHolderNew into claimed (status GAIN) and unclaimed lists, waits for both list views,
 * then reports missions flagged new to the server before showing anything. With no unclaimed
 * mission it opens help 3050 and goes Home; otherwise it shows the unclaimed list. Claiming from
 * that list runs _connectGetMissionReward, which asks the server, shows one dialog per reward,
 * overwrites the user's balances and moves the item to the claimed list. m_receiveType tracks
 * which list the change button currently shows.
 */
using MissionDefine;
using Protocol;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class AcMissionMenuManager : Singleton<AcMissionMenuManager>
{
	/// <summary>
	/// Turned off while a list plays its appear animation and turned back on in
	/// _callbackAppearFinish, so UI input through this camera stops in between.
	/// </summary>
	[SerializeField]
	private UICamera m_uiCamera;

	[SerializeField]
	private UIButton m_buttonChange;

	[SerializeField]
	private AcMissionSceneList m_missionListNotReceived;

	[SerializeField]
	private AcMissionSceneList m_missionListReceived;

	/// <summary>
	/// Set only at the end of the initialize coroutine, after the status request and the choice of
	/// what to show.
	/// </summary>
	private bool m_isReady;

	/// <summary>
	/// Filled with Add during initialization, so a second Initialize on the same instance throws on
	/// the duplicate key.
	/// </summary>
	private Dictionary<EReceiveType, AcMissionSceneList> m_dictMissionList = new Dictionary<EReceiveType, AcMissionSceneList>();

	private Dictionary<EReceiveType, List<MissionInfo>> m_dictMissionInfo = new Dictionary<EReceiveType, List<MissionInfo>>();

	private UILabel m_labelChangeButton;

	private EReceiveType m_receiveType;

	public bool IsReady
	{
		get
		{
			return this.m_isReady;
		}
	}

	public void Initialize()
	{
		base.StartCoroutine(this._coroutineInitialize());
	}

	private IEnumerator _coroutineInitialize()
	{
		Singleton<AcCommonReturnButton>.Instance.gameObject.SetActive(true);
		Singleton<AcCommonReturnButton>.Instance.SetData(AcMasterDataText.GetText("TX_MI_RETURN_BTN"), new Action(this._onTapReturn), EButtonType.NORMAL, string.Empty, null);
		Singleton<AcCommonReturnButton>.Instance.WindowOpen();
		Singleton<AcMenuButton>.Instance.SetOnTapCallback(new Action<ESceneName>(this._onTapAreaMenu));
		this.m_receiveType = EReceiveType.NotReceived;
		this.m_labelChangeButton = this.m_buttonChange.gameObject.GetComponentInChildren<UILabel>();
		// This label's text switches between two keys each time CallbackChangeButton flips the
		// list.
		this.m_labelChangeButton.text = AcMasterDataText.GetText("TX_MI_CHANGE_ALREADY");
		this.m_dictMissionInfo[EReceiveType.NotReceived] = new List<MissionInfo>();
		this.m_dictMissionInfo[EReceiveType.Received] = new List<MissionInfo>();
		foreach (MissionInfo info in SingletonDontDestroyGameObject<DataHolderNew>.Instance.MissionData.MissionList)
		{
			// Every status other than GAIN lands in the unclaimed list.
			if (info.mission_status == MissionStatusType.MISSION_STATUS_TYPE_GAIN)
			{
				this.m_dictMissionInfo[EReceiveType.Received].Add(info);
			}
			else
			{
				this.m_dictMissionInfo[EReceiveType.NotReceived].Add(info);
			}
		}
		this.m_dictMissionList.Add(EReceiveType.NotReceived, this.m_missionListNotReceived);
		this.m_dictMissionList.Add(EReceiveType.Received, this.m_missionListReceived);
		// Only the unclaimed list gets a receive callback; the claimed list is given null.
		this.m_dictMissionList[EReceiveType.NotReceived].Initialize(this.m_dictMissionInfo[EReceiveType.NotReceived], new Action<MissionInfo>(this._callbackReceiveButton));
		this.m_dictMissionList[EReceiveType.Received].Initialize(this.m_dictMissionInfo[EReceiveType.Received], null);
		// Each view is polled once per frame until ready, the unclaimed one first.
		while (!this.m_dictMissionList[EReceiveType.NotReceived].IsReady)
		{
			yield return 0;
		}
		while (!this.m_dictMissionList[EReceiveType.Received].IsReady)
		{
			yield return 0;
		}
		// Waiting here keeps the activity indicator up until the status request has answered.
		yield return base.StartCoroutine(this._connectChangeMissionStatus());
		if (this.m_dictMissionInfo[EReceiveType.NotReceived].Count == 0)
		{
			// m_isReady still turns true right after the help opens; the scene change happens
			// later, when the help's callback runs.
			Singleton<AcHelpPanel>.Instance.OpenHelp(3050, new Action(() =>
			{
				Singleton<SceneManager>.Instance.ChangeSeceneWithCloseTransition("Home");
			}));
		}
		else
		{
			this._appearList(EReceiveType.NotReceived);
		}
		this.m_isReady = true;
	}

	private void _callbackReceiveButton(MissionInfo aMissionInfo)
	{
		base.StartCoroutine(this._connectGetMissionReward(aMissionInfo));
	}

	private IEnumerator _connectChangeMissionStatus()
	{
		AcIndicatorBase<AcActivityIndicator>.Begin(false);
		List<MissionIdAndEvent> missionIdAndEventList = new List<MissionIdAndEvent>();
		foreach (MissionInfo info in SingletonDontDestroyGameObject<DataHolderNew>.Instance.MissionData.MissionList)
		{
			// Only missions flagged new are reported; with none, no request is sent but the
			// indicator is still ended.
			if (!info.is_new)
			{
				continue;
			}
			MissionIdAndEvent missionIdAndEvent = new MissionIdAndEvent
			{
				mission_id = info.mission_id,
				mission_event_id = info.mission_event_id
			};
			missionIdAndEventList.Add(missionIdAndEvent);
		}
		if (missionIdAndEventList.Count > 0)
		{
			AcReceiveDataChangeMissionStatus receiveData = null;
			Singleton<AcMissionNetworkManager>.Instance.ChangeMissionStatus(missionIdAndEventList, new Action<AcReceiveDataChangeMissionStatus>((AcReceiveDataChangeMissionStatus aData) =>
			{
				receiveData = aData;
			}));
			// The callback's argument is the only signal; the loop yields once per frame until it
			// arrives.
			while (receiveData == null)
			{
				yield return 0;
			}
		}
		AcIndicatorBase<AcActivityIndicator>.End();
	}

	private IEnumerator _connectGetMissionReward(MissionInfo aMissionInfo)
	{
		List<MissionIdAndEvent> list = new List<MissionIdAndEvent>();
		MissionIdAndEvent sendData = new MissionIdAndEvent
		{
			mission_id = aMissionInfo.mission_id,
			mission_event_id = aMissionInfo.mission_event_id
		};
		list.Add(sendData);
		// Begin here is matched by End on both the error and the success path.
		AcIndicatorBase<AcActivityIndicator>.Begin(false);
		AcReceiveDataGetMissionReward receiveData = null;
		Singleton<AcMissionNetworkManager>.Instance.GetMissionReward(list, new Action<AcReceiveDataGetMissionReward>((AcReceiveDataGetMissionReward aData) =>
		{
			receiveData = aData;
		}));
		while (receiveData == null)
		{
			yield return 0;
		}
		// On a failed result nothing else happens: balances, monsters and both lists are left as
		// they were.
		if (receiveData.Header.Header.result_code != ResultCode.RESULT_CODE_ERROR_NONE)
		{
			LcLogger.Error(string.Format("GetMissionReward error : critical:{0}, header:{1}", receiveData.Header.Header.critical_code.ToString(), receiveData.Header.Header.result_code.ToString()), 1);
			AcIndicatorBase<AcActivityIndicator>.End();
			yield break;
		}
		AcIndicatorBase<AcActivityIndicator>.End();
		yield return 0;
		// Stamina and friend-point rewards have no entry, so they play no sound.
		Dictionary<InventoryType, ESeName> dictSE = new Dictionary<InventoryType, ESeName>
		{
			{ InventoryType.INVENTORY_TYPE_GEM, ESeName.se_get_gem },
			{ InventoryType.INVENTORY_TYPE_GOLD, ESeName.se_get_gold },
			{ InventoryType.INVENTORY_TYPE_MONSTER, ESeName.se_get_item }
		};
		foreach (MissionReward reward in receiveData.Data.missonReward)
		{
			string title = AcMasterDataText.GetText("TX_MI_RECEIVE_REWARD_TITLE");
			string message = AcMasterDataText.GetText("TX_MI_RECEIVE_REWARD_TEXT");
			message = message.Replace("#detail", this.CreateRewardString(reward));
			bool isOpen = true;
			Singleton<AcYesNoWindow>.Instance.OpenYesOnly(title, message, new Action<bool>((bool result) =>
			{
				isOpen = false;
			}), null, true);
			// Dialogs come one at a time; each reward's sound plays only after its dialog is
			// closed.
			yield return new WaitWhile(new Func<bool>(() => isOpen));
			if (dictSE.ContainsKey(reward.inventory_type))
			{
				SingletonDontDestroyGameObject<SoundManager>.Instance.PlaySe(dictSE[reward.inventory_type].ToString(), 0f, 0f, false);
			}
		}
		// Balances are replaced with the server's totals, not added to.
		SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.Gem = receiveData.Data.have_gem;
		SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.GemArt = receiveData.Data.have_gem_art;
		SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.Gold = receiveData.Data.have_gold;
		SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.GoldArt = receiveData.Data.have_gold_art;
		SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.FriendPoint = receiveData.Data.have_friend_point;
		SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.Stamina = receiveData.Data.have_stamina;
		SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.RecoverStaminaSec = receiveData.Data.recover_stamina_sec;
		if (receiveData.Data.monster_info != null && receiveData.Data.monster_info.Count > 0)
		{
			foreach (MonsterInfo info in receiveData.Data.monster_info)
			{
				AcUnitInfo unitInfo = new AcUnitInfo(info);
				SingletonDontDestroyGameObject<DataHolderNew>.Instance.UnitManager.SetUnit(unitInfo);
			}
			// The hold-limit check runs once, after every new monster is stored.
			AcGameUtility.CheckExceedMonsterHoldLimit();
		}
		// The item is marked received before it leaves the unclaimed view; then the mission's
		// status becomes GAIN and it joins the claimed view, matching the GAIN split used at
		// start.
		AcMissionSceneListItem item = this.m_dictMissionList[EReceiveType.NotReceived].GetItem(aMissionInfo);
		if (item != null)
		{
			item.SetReceived();
		}
		this.m_dictMissionList[EReceiveType.NotReceived].RemoveItem(aMissionInfo);
		aMissionInfo.mission_status = MissionStatusType.MISSION_STATUS_TYPE_GAIN;
		this.m_dictMissionList[EReceiveType.Received].AddItem(aMissionInfo, null);
	}

	/// <summary>
	/// Picks a template key by inventory type and fills #count, plus #name for monsters; a null
	/// reward, NONE or any other type gives an empty string. For a gold reward of 500, the
	/// TX_MI_ITEM_COUNT_GOLD text has "#count" replaced by "500".
	/// </summary>
	public string CreateRewardString(MissionReward mission_reward)
	{
		string result = string.Empty;
		if (mission_reward != null && mission_reward.inventory_type != InventoryType.INVENTORY_TYPE_NONE)
		{
			if (mission_reward.inventory_type != InventoryType.INVENTORY_TYPE_GEM)
			{
				if (mission_reward.inventory_type != InventoryType.INVENTORY_TYPE_GOLD)
				{
					if (mission_reward.inventory_type != InventoryType.INVENTORY_TYPE_STAMINA)
					{
						if (mission_reward.inventory_type != InventoryType.INVENTORY_TYPE_FRIEND_POINT)
						{
							if (mission_reward.inventory_type == InventoryType.INVENTORY_TYPE_MONSTER)
							{
								// The monster's displayed name comes from its master record's
								// NameKey, looked up again as text.
								AcMasterDataMonsterRecord monsterData = AcMasterDataMonster.GetMonsterData((uint)mission_reward.monster_info.monster_id);
								result = AcMasterDataText.GetText("TX_MI_ITEM_COUNT_MONSTER");
								result = result.Replace("#name", AcMasterDataText.GetText(monsterData.NameKey));
								result = result.Replace("#count", mission_reward.monster_info.monster_count.ToString());
							}
						}
						else
						{
							result = AcMasterDataText.GetText("TX_MI_ITEM_COUNT_FRIEND_POINT");
							result = result.Replace("#count", mission_reward.friend_point.ToString());
						}
					}
					else
					{
						result = AcMasterDataText.GetText("TX_MI_ITEM_COUNT_STAMINA");
						result = result.Replace("#count", mission_reward.stamina.ToString());
					}
				}
				else
				{
					result = AcMasterDataText.GetText("TX_MI_ITEM_COUNT_GOLD");
					result = result.Replace("#count", mission_reward.gold.ToString());
				}
			}
			else
			{
				result = AcMasterDataText.GetText("TX_MI_ITEM_COUNT_GEM");
				result = result.Replace("#count", mission_reward.gem.ToString());
			}
		}
		return result;
	}

	public void CallbackChangeButton()
	{
		// The shown list is hidden first, then the type and label flip, and the other list
		// appears.
		this._hideList(this.m_receiveType);
		if (this.m_receiveType == EReceiveType.NotReceived)
		{
			this.m_receiveType = EReceiveType.Received;
			this.m_labelChangeButton.text = AcMasterDataText.GetText("TX_MI_CHANGE_STILL");
		}
		else
		{
			this.m_receiveType = EReceiveType.NotReceived;
			this.m_labelChangeButton.text = AcMasterDataText.GetText("TX_MI_CHANGE_ALREADY");
		}
		this._appearList(this.m_receiveType);
	}

	private void _hideList(EReceiveType aReceiveType)
	{
		this.m_dictMissionList[aReceiveType].HideList(null);
	}

	private void _appearList(EReceiveType aReceiveType)
	{
		this.m_uiCamera.enabled = false;
		this.m_dictMissionList[aReceiveType].AppearList(new Action(this._callbackAppearFinish));
	}

	private void _callbackAppearFinish()
	{
		this.m_uiCamera.enabled = true;
	}

	private void _onTapReturn()
	{
		this._hideList(this.m_receiveType);
		Singleton<SceneManager>.Instance.ChangeSeceneWithCloseTransition("Home");
	}

	private void _onTapAreaMenu(ESceneName aSceneName)
	{
		// Choosing Mission while already on this screen does nothing.
		if (aSceneName != ESceneName.Mission)
		{
			this._hideList(this.m_receiveType);
			Singleton<SceneManager>.Instance.ChangeSeceneWithCloseTransition(aSceneName.ToString());
		}
	}
}
