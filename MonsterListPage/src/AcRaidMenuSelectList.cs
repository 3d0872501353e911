/*
 * Lists the raids the player can join. Open requests the list from the server, waits for the
 * registered callback to report a successful reply, sorts the list, opens the window, fills pooled
 * row items through updateItem, and plays the entry animation before showing the return button.
 * Only the first RAID_SCROLL_LIST_COUNT raids are shown until the all button switches to the full
 * list. Close plays the exit animation and hands surplus rows back to the pool, and tapping a row
 * stores that raid and moves to the detail menu.
 */
using UnityEngine;
using System.Collections;

public class AcRaidMenuSelectList : AcRaidMenuBase
{
	private enum EState
	{
		INIT,
		OK,
		WAIT,
	}

	[SerializeField]
	private GameObject m_objButtonAll;
	[SerializeField]
	private UILabel m_lbRaidListViewBotton;
	[SerializeField]
	private UILabel m_lbStorage;
	[SerializeField]
	private UIGrid m_grid;
	[SerializeField]
	private UIScrollView m_scrollView;
	[SerializeField]
	AcListEntryAnime m_listEntryAnime;

	private Protocol.S2C_GetRaidList m_getRaidListResponse;
	/// <summary>
	/// Starts at WAIT; Open's polling loop ends only when the callback sets OK.
	/// </summary>
	private EState m_state = EState.WAIT;

	private int m_storageLimit;

	private System.Collections.Generic.List<Protocol.RaidInfo> m_raidInfoList;

	private System.Collections.Generic.List<AcRaidListItem> m_itemList;

	private bool m_finishCutInOut;
	private int m_raidListCount;
	/// <summary>
	/// Whether the full list is shown; updateItem sets it only when the list is longer than the row
	/// limit.
	/// </summary>
	private bool m_allData = false;

	private ENetworkReceiveCallbackResult callbackGetRaidListResponse(AcReceiveHeader aHeader, Protocol.S2C_GetRaidList aRes)
	{
		m_getRaidListResponse = aRes;
		// A failed reply resets the state to WAIT, so Open keeps yielding until a later successful
		// reply arrives.
		if (aHeader.Header.result_code == Protocol.ResultCode.RESULT_CODE_ERROR_NONE)
		{
			m_state = EState.OK;
		}
		else
		{
			m_state = EState.WAIT;
		}
		return ENetworkReceiveCallbackResult.SUCCESS;

	}

	public override void Initialize()
	{
		m_returnBtnText = AcMasterDataText.GetText("TX_RAID_SELECTLIST_TITLE");
		AcNetworkManager.RegistNetworkCallbackGetRaidList(callbackGetRaidListResponse);
		m_storageLimit = Singleton<AcMasterDataAll>.Instance.GetValue("NET_RAID_CALLED_SAME_TIME_MAX");

		m_itemList = new System.Collections.Generic.List<AcRaidListItem>();

		m_raidListCount = Singleton<AcMasterDataAll>.Instance.GetValue("RAID_SCROLL_LIST_COUNT");

		m_ready = true;
	}

	public override IEnumerator Open(UICamera aUiCamera, System.Action aPlaySe)
	{
		m_uiCamera = aUiCamera;
		m_uiCamera.enabled = false;
		
		m_state = EState.WAIT;
		AcNetworkManager.RequestNetworkGetRaidList(0, m_storageLimit);
		LcLogger.Debug("一覧リスト取得待ち");
		// Polls once per frame until callbackGetRaidListResponse marks a successful reply.
		while (m_state == EState.WAIT)
		{
			yield return null;
		}

		//リストデータを取得
		m_raidInfoList = m_getRaidListResponse.raid_info;
		//ソート
		m_raidInfoList.Sort(CompareData);
		
		WindowOpen();
		
		while (IsOpenComplete() == false)
		{
			yield return null;
		}
		
		m_allData = false;
		// The return button is set up only when the list is not empty; an empty list instead opens
		// the help panel, whose close routes to _onTapReturn.
		if (updateItem(m_raidInfoList, m_allData) == true)
		{
			yield return StartCoroutine(EntryList());

			if(m_scrollView.shouldMoveVertically == true)
			{
				// update when compornet enable=true
				m_scrollView.enabled = false;
				m_scrollView.enabled = true;
			}

			Singleton<AcCommonReturnButton>.Instance.gameObject.SetActive(true);
			Singleton<AcCommonReturnButton>.Instance.SetData(m_returnBtnText, _onTapReturn, EButtonType.NORMAL, string.Empty);
			Singleton<AcCommonReturnButton>.Instance.WindowOpen();
		}
	}

	public override IEnumerator Close()
	{
		Singleton<AcCommonReturnButton>.Instance.gameObject.SetActive(true);
		Singleton<AcCommonReturnButton>.Instance.WindowClose();

		//参加者選択リセット
		Singleton<AcRaidDataHolder>.Instance.RaidSelect = false;

		yield return StartCoroutine(ExitList());

		int listObjDiff = 0;
		// Only trims down. Rows above the limit go back to the pool from the front, so a reopen
		// starts with at most m_raidListCount rows; for example, a limit of 20 with 35 rows pushes
		// 15.
		if (m_itemList.Count > m_raidListCount)
		{
			//オブジェクトを減らす必要がある時に減らす量を検出
			listObjDiff = m_itemList.Count - m_raidListCount;
		}
		for (int i = 0; i < Mathf.Abs(listObjDiff); i++)
		{
			if (listObjDiff > 0)
			{
				AcRaidListItem removeItem = m_itemList[0];
				m_itemList.Remove(removeItem);
				Singleton<AcRaidListItemPoolManager>.Instance.Push(removeItem);
			}
		}

		WindowClose();
	}

	//----------------------------------------------------------------
	override protected void _onTapReturn()
	{
		// RaidSelect is cleared in Close, so this flag holds only while the list is open.
		if (Singleton<AcRaidDataHolder>.Instance.RaidSelect)
		{
			//ホーム遷移
			StartCoroutine(Singleton<AcRaidMenuManager>.Instance.ChangeSecene(ESceneName.Home));
		}
		else
		{
			//メニューに戻す
			StartCoroutine(Singleton<AcRaidMenuManager>.Instance.ChangeMenu(ERaidMenu.Menu));
		}
	}

	public void OnClickAllData()
	{
		Singleton<AcWaitPanel>.Instance.SetEnable(true);

		// Flips between the capped and full view; with a list at or under the limit, updateItem
		// hides the button and leaves m_allData unchanged.
		updateItem(m_raidInfoList, !m_allData);

		Singleton<AcWaitPanel>.Instance.SetEnable(false);
	}

	/// <summary>
	/// 自分以外のレイドデータをランダムに増加させる
	/// </summary>
	public void fuka()
	{
		Singleton<AcWaitPanel>.Instance.SetEnable(true);
		System.Collections.Generic.List<Protocol.RaidInfo> list = new System.Collections.Generic.List<Protocol.RaidInfo>();
		System.Random r = new System.Random();
		for(int ii=0; ii<100; ++ii)
		{
			list.Add(m_raidInfoList[r.Next(m_raidInfoList.Count)]);
		}
		m_raidInfoList = list;
		m_raidInfoList.Sort(CompareData);
		updateItem(m_raidInfoList, true);
		Singleton<AcWaitPanel>.Instance.SetEnable(false);
	}

	private void _finishCutInOut()
	{
		m_finishCutInOut = true;
	}

	/// <summary>
	/// Entry and Exit both wait on the shared m_finishCutInOut flag that the animation callback
	/// sets; when the scroll view is inactive they return at once.
	/// </summary>
	private IEnumerator EntryList()
	{
		if (m_scrollView.isActiveAndEnabled == true)
		{
			m_finishCutInOut = false;
			m_listEntryAnime.Entry(_finishCutInOut);
			while (m_finishCutInOut == false)
			{
				yield return null;
			}
		}
	}

	private IEnumerator ExitList()
	{
		if (m_scrollView.isActiveAndEnabled == true)
		{
			m_finishCutInOut = false;
			m_listEntryAnime.Exit(_finishCutInOut);
			while (m_finishCutInOut == false)
			{
				yield return null;
			}
		}
	}

	/// <summary>
	/// リストのアイテムを更新
	/// </summary>
	/// <param name="aRaidInfoList">レイドデータのリスト</param>
	/// <param name="aAllData">全データ表示するか</param>
	/// <returns>
	/// true : 正常動作
	/// false : リスト0
	/// </returns>
	private bool updateItem(System.Collections.Generic.List<Protocol.RaidInfo> aRaidInfoList, bool aAllData)
	{
		// Resizes the pooled row list to dataCount, binds each row to its raid, and writes the
		// shown-of-total label. With a limit of 20 and 35 raids, the capped view gives dataCount
		// 20 and, starting from 0 rows, pops 20. Switching to all gives dataCount 35, pops 15
		// more, and keeps the scroll position because listReset is false.
		if (aRaidInfoList.Count > 0)//レイドデータがあれば
		{
			int dataCount = aRaidInfoList.Count;
			bool listReset = true;

			if (dataCount <= m_raidListCount)
			{
				m_objButtonAll.SetActive(false);
			}
			else
			{
				m_objButtonAll.SetActive(true);

				if (aAllData == true)
				{
					m_allData = true;
					listReset = false;
					m_lbRaidListViewBotton.text = AcMasterDataText.GetText("TX_RAID_LIST_VIEWBUTTON_DEFAULT");
				}
				else
				{
					m_allData = false;
					m_lbRaidListViewBotton.text = AcMasterDataText.GetText("TX_RAID_LIST_VIEWBUTTON_ALL");

					dataCount = m_raidListCount;
				}
			}

			// A positive value means surplus rows, pushed back to the pool from the front; a
			// negative value means missing rows, popped under the grid.
			int listObjDiff = m_itemList.Count - dataCount;
			LcLogger.Debug("誤差 = " + listObjDiff);
			LcLogger.Debug("リスト = " + m_itemList.Count);
			LcLogger.Debug("サイズ = " + dataCount);
			for (int i = 0; i < Mathf.Abs(listObjDiff); i++)
			{
				if (listObjDiff > 0)
				{
					AcRaidListItem removeItem = m_itemList[0];
					m_itemList.Remove(removeItem);
					Singleton<AcRaidListItemPoolManager>.Instance.Push(removeItem);
				}
				else if (listObjDiff < 0) //オブジェクトが足りない場合作る
				{
					AcRaidListItem addItem = Singleton<AcRaidListItemPoolManager>.Instance.Pop(m_grid.transform);
					m_itemList.Add(addItem);
				}
			}

			for (int i = 0; i < dataCount; i++)
			{
				m_itemList[i].SelectData(aRaidInfoList[i], OnClickRaidList);
			}

			m_grid.Reposition();
			if (listReset == true)
			{
				m_scrollView.ResetPosition();
			}

			string inText = AcMasterDataText.GetText("TX_RAID_LIST_COUNT");
			// #Param1 is the number of rows shown and #Param2 the total number of raids received.
			inText = inText.Replace("#Param1", m_itemList.Count.ToString());
			inText = inText.Replace("#Param2", aRaidInfoList.Count.ToString());

			m_lbStorage.text = inText;

			return true;
		}
		else
		{
			//レイドリスト多分ない
			m_objButtonAll.SetActive(false);

			m_lbStorage.text = string.Empty;

			LcLogger.Debug("参加リスト0");

			Singleton<AcHelpPanel>.Instance.OpenHelp(AcHelpPanel.eHelpId.RAID_NOT_LIST, delegate {
				_onTapReturn();
			});
		}

		return false;
	}

	private void OnClickRaidList(Protocol.RaidInfo aRaidData)
	{
		Singleton<AcRaidDataHolder>.Instance.RaidInfoData = aRaidData;
		StartCoroutine(Singleton<AcRaidMenuManager>.Instance.ChangeMenu(ERaidMenu.SelectDetail));
	}

	private void OnDestroy()
	{
		// Pairs with the callback registration in Initialize.
		AcNetworkManager.UnregistNetworkCallbackGetRaidList(callbackGetRaidListResponse);
	}

	private static int CompareData(Protocol.RaidInfo x, Protocol.RaidInfo y)
	{
		if (x.priority < y.priority)
			return 1;
		else if (x.priority > y.priority)
			return -1;
		else
		{
			if (x.raid_full_second > y.raid_full_second)
				return 1;
			else if (x.raid_full_second < y.raid_full_second)
				return -1;
		}
		return 0;
	}
}
