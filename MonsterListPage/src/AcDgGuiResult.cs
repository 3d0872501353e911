/*
 * Runs the dungeon result screen and decides which result menu is shown. WindowOpen stores the
 * player level and starts a coroutine. The coroutine loads two backgrounds in turn behind a
 * loading indicator, then stores the callback and maps each EDgResultMenu value to its serialized
 * menu. It then hides every menu and opens the window. It starts the Raid menu when
 * AcDgInfoManager.IsSatanBattle() is true and the Gain menu otherwise, then switches off the
 * listed cameras. Menus call ChangeMenu to move on and FinishMenuProc to end; FinishMenuProc shows
 * any cleared-mission popups one at a time before invoking the stored callback.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class AcDgGuiResult : AcWindowBase<AcDgGuiResult>
{
	[SerializeField]
	AcDgResultMenuGain m_resultMenuGain = null;
	[SerializeField]
	AcDgResultMenuLvUp m_resultMenuLvUp = null;
	[SerializeField]
	AcDgResultMenuFriend m_resultMenuFriend = null;
	[SerializeField]
	AcDgResultMenuRaid m_resultMenuRaid = null;
	[SerializeField]
	Camera[] m_disableCameraArray = null;

	/// <summary>
	/// Assigned only after both backgrounds are ready, so a FinishMenuProc that runs earlier finds
	/// it null and calls nothing.
	/// </summary>
	System.Action m_callback;

	/// <summary>
	/// Rebuilt on every open; it stays null until the first open coroutine reaches that point, so
	/// ChangeMenu before then throws.
	/// </summary>
	Dictionary<EDgResultMenu, AcDgResultMenuBase> m_dictEnumToMenu;
	AcDgResultMenuBase m_currentMenu;

	int m_playerLevel;
	/// <summary>
	/// Keeps its earlier value (false at first) when there is no start-stage response or when the
	/// raid branch is taken.
	/// </summary>
	bool m_canFriendApply;

	public EDgReview ReviewTurn
	{
		get; private set;
	}
	public EDgReview ReviewDamage
	{
		get; private set;
	}
	public EDgReview ReviewAttack
	{
		get; private set;
	}
	public EDgReview ReviewKillCount
	{
		get; private set;
	}


	public void Initialize()
	{

	}

	public void WindowOpen(int aPlayerLevel, System.Action aCallback)
	{
		m_playerLevel = aPlayerLevel;
		// The level is stored at once, so GetPlayingPlayerLevel is correct even while the
		// backgrounds are still loading.
		StartCoroutine(_windowOpen(aCallback));
	}

	IEnumerator _windowOpen(System.Action aCallback)
	{
		// The indicator stays up across both background loads and is ended only after the second
		// texture reports ready.
		AcIndicatorBase<AcActivityIndicator>.Begin(aIsImmediatePlay: false);
		Singleton<AcGuiBg>.Instance.gameObject.SetActive(true);
		string path = AcResourcePathList.GetReourcePath(EResourcePathKey.PATH_D_BG) + EBgName.BgGachaResult.ToString();
		Singleton<AcGuiBg>.Instance.SetTexture(path);
		// Polls once per frame until the texture is loaded; the second SetTexture must not start
		// before this finishes.
		while (!Singleton<AcGuiBg>.Instance.IsReady())
		{
			yield return null;
		}
		path = AcResourcePathList.GetReourcePath(EResourcePathKey.PATH_D_BG) + EBgName.BgResult.ToString();
		Singleton<AcGuiBg>.Instance.SetTexture(path);
		while (!Singleton<AcGuiBg>.Instance.IsReady())
		{
			yield return null;
		}
		AcIndicatorBase<AcActivityIndicator>.End();

		m_callback = aCallback;

		m_currentMenu = null;
		m_dictEnumToMenu = new Dictionary<EDgResultMenu, AcDgResultMenuBase>()
		{
			{ EDgResultMenu.Gain,   m_resultMenuGain },
			{ EDgResultMenu.LvUp,   m_resultMenuLvUp },
			{ EDgResultMenu.Friend, m_resultMenuFriend },
			{ EDgResultMenu.Raid,   m_resultMenuRaid }
		};

		// Every menu is initialized and deactivated first, so only the menu chosen below ends up
		// visible.
		foreach (var dict in m_dictEnumToMenu)
		{
			dict.Value.Initialize();
			dict.Value.gameObject.SetActive(false);
		}

		WindowOpen();

		// レイド戦用のリザルトは専用メニュー
		if (AcDgInfoManager.IsSatanBattle())
		{
			ChangeMenu(EDgResultMenu.Raid);
		}
		else
		{
			var data = Singleton<AcDgNetworkManager>.Instance.GetResStartStage();
			// A null response leaves m_canFriendApply unchanged instead of throwing.
			if (data != null)
				m_canFriendApply = Singleton<AcDgNetworkManager>.Instance.GetResStartStage().can_friend_apply;
			
			ChangeMenu(EDgResultMenu.Gain);
		}

		// Cameraを全てオフにしておく
		foreach (Camera camera in m_disableCameraArray)
		{
			camera.gameObject.SetActive(false);
		}
	}

	/// <summary>
	/// 表示メニューの変更
	/// </summary>
	public void ChangeMenu(EDgResultMenu aMenu)
	{
		// 使っていたメニューを閉じる
		if (m_currentMenu != null)
		{
			m_currentMenu.Close();
		}

		// The indexer throws KeyNotFoundException for a value not among the four mapped menus.
		m_currentMenu = m_dictEnumToMenu[aMenu];
		// The GameObject must be reactivated here because the open coroutine deactivated every
		// menu.
		m_currentMenu.gameObject.SetActive(true);
		m_currentMenu.Open();
		m_currentMenu.OnStartMenu();
	}

	public void FinishMenuProc()
	{
		StartCoroutine(_finishMenuProc());
	}

	IEnumerator _finishMenuProc()
	{
		var resSetStageResult = Singleton<AcDgNetworkManager>.Instance.GetResSetStageResult();
		// A null response or an empty clear_mission_data list skips the popups and goes straight
		// to the callback.
		if (resSetStageResult != null && resSetStageResult.clear_mission_data.Count > 0)
		{
			m_currentMenu.Close();

			bool isWaitResponse;
			foreach (var missionData in resSetStageResult.clear_mission_data)
			{
				// Reset for each mission, so every popup waits for its own close callback before
				// the next one opens.
				isWaitResponse = true;

				SoundManager.Instance.PlaySe(ESeName.se_notice_window.ToString());
				Singleton<AcDgGuiMissionComplete>.Instance.Open(missionData, () => { isWaitResponse = false; });
				while (isWaitResponse)
				{
					yield return null;
				}
			}
		}

		yield return null;

		if (m_callback != null)
		{
			m_callback();
		}
	}

	/// <summary>
	/// クリックイベント
	/// </summary>
	public void OnClick()
	{
		// Taps go only to the current menu; before the first ChangeMenu this is null and throws.
		m_currentMenu.OnTapScreen();
	}

	public int GetPlayingPlayerLevel()
	{
		return m_playerLevel;
	}

	public bool CanFriendApply()
	{
		return m_canFriendApply;
	}

	protected override void Awake()
	{
		base.Awake();
		// 初期状態では背景をオフにしておく（一瞬チラつくので）
		Singleton<AcGuiBg>.Instance.gameObject.SetActive(false);
	}

	void Start()
	{

	}
}
