/*
 * Shows the list of finished raids and lets the player open one entry, act on it, or claim rewards
 * for all shown entries at once. Initialize must run first, because it registers the end-list
 * callback and reads the list limits that Open uses. Open registers the reward callback, requests
 * the list, and polls the shared m_state until a callback sets it to OK. It then builds rows from
 * pooled items in updateItem, plays the entry animation, shows any unread help, and shows the
 * return button. Bulk receive fetches fresh end info for each shown row, sends one reward request,
 * and gathers the rewards the server confirmed before switching menus.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using UnityEngine;

public class AcRaidMenuEndList : AcRaidMenuBase {
	// -------------------------------------------------- // 
	// define
	// -------------------------------------------------- // 
	private enum EState {
		INIT,
		OK,
		WAIT
	}

	[SerializeField] private UIButton m_btnMultiReceive; //一括受け取りボタン
	[SerializeField] private UILabel m_lbButton;//一括受け取りボタンラベル

	[SerializeField] private GameObject m_objButtonAll;//もっと表示ボタンの表示用オブジェクト
	[SerializeField] private UILabel m_lbRaidListViewBotton;//もっと表示ボタン用のラベル
	[SerializeField] private UILabel m_lbStorage;//表示数のラベル

	[SerializeField] private UIGrid m_grid;
	[SerializeField] private UIScrollView m_scrollView;
	[SerializeField] private AcListEntryAnime m_listEntryAnime;

	// -------------------------------------------------- // 
	// private
	// -------------------------------------------------- // 
	private EState m_state = EState.WAIT;//通信
	private readonly List<int> HELP_ID_LIST = new List<int>() { 2180 };	// アンインストールに誘導のポップアップID

	private Protocol.S2C_GetRaidEndList m_getRaidEndListResponse;//終了リスト取得
	private Protocol.S2C_ReceiveRaidReward m_getReceiveRaidRewardResponse;//乱入報酬取得

	/// <summary>
	/// Passed as the item count of the end-list request, so the server returns at most this many
	/// entries starting at offset 0.
	/// </summary>
	private int m_storageLimit;	//リスト表示最大数
	private List<Protocol.RaidEndInfo> m_raidInfoList = new List<Protocol.RaidEndInfo>();//召喚リスト
	/// <summary>
	/// The prefix of m_raidInfoList that is currently bound to rows; bulk receive acts only on
	/// these entries.
	/// </summary>
	private List<Protocol.RaidEndInfo> m_raidCurrentInfoList = new List<Protocol.RaidEndInfo>();//現在召喚リスト
	
	/// <summary>
	/// The pooled rows, index-aligned with m_raidCurrentInfoList; updateItem grows or shrinks it to
	/// match the shown count.
	/// </summary>
	private List<AcRaidListItem> m_itemList = new List<AcRaidListItem>();//現在表示しているリスト(プール入れ用)

	/// <summary>
	/// Set by the animation's finish callback; EntryList and ExitList clear it and then poll it.
	/// </summary>
	private bool m_finishCutInOut = false;
	/// <summary>
	/// The collapsed row count: a list longer than this shows the "show more" button and, when
	/// collapsed, shows only this many rows.
	/// </summary>
	private int m_raidListCount;
	private bool m_allData = false;

	// -------------------------------------------------- // 
	// public methods
	// -------------------------------------------------- // 
	public override void Initialize() {
		m_returnBtnText = AcMasterDataText.GetText("TX_RAID_ENDLIST_TITLE");
		// The end-list callback stays registered until OnDestroy, while the reward callback is
		// registered in Open and removed in Close.
		AcNetworkManager.RegistNetworkCallbackGetRaidEndList(callbackGetRaidEndListResponse);//終了リスト取得データコールバック

		m_storageLimit = Singleton<AcMasterDataAll>.Instance.GetValue("NET_RAID_END_LIST_MAX");

		m_lbButton.text = AcMasterDataText.GetText("TX_RAID_END_REWARD_BUTTON");
		m_itemList = new List<AcRaidListItem>();
		m_raidListCount = Singleton<AcMasterDataAll>.Instance.GetValue("RAID_SCROLL_LIST_COUNT");

		// 乱入報酬確認ウィンドウ初期化
		Singleton<AcRaidMultiRewardWindow>.Instance.Initialize();

		m_ready = true;
	}

	public override IEnumerator Open(UICamera aUiCamera, Action aPlaySe) {
		m_uiCamera = aUiCamera;
		m_uiCamera.enabled = false;

		AcNetworkManager.RegistNetworkCallbackReceiveRaidReward(callbackReceiveRaidRewardResponse);//乱入報酬取得データコールバック

		//終了リスト取得
		m_state = EState.WAIT;
		AcNetworkManager.RequestNetworkGetRaidEndList(0, m_storageLimit);
		LcLogger.Debug("終了リスト取得待ち");
		// Only a success result sets OK; an error response leaves WAIT, so this loop keeps
		// waiting.
		while(m_state == EState.WAIT) {
			yield return null;
		}
		//召喚リスト取得
		m_raidInfoList = m_getRaidEndListResponse.raid_end_info;

		// ヘルプを表示する必要が発生したのでIDをストックしておく
		var helpIdList = new List<int>();
		// Collects first_success_help_id from successful entries without duplicates and sorts
		// them, so help pages open in ascending ID order; for example, IDs 5, 3, 5 become [3, 5].
		foreach( var raidEndInfo in m_raidInfoList ){
			// 成功の時のチェック
			if( raidEndInfo.raid_result_status_type == Protocol.RaidResultStatusType.RAID_RESULT_STATUS_TYPE_SUCCESS ){
				var helpId = raidEndInfo.raid_info.first_success_help_id;
				if( !helpIdList.Contains(helpId) ){
					helpIdList.Add(helpId);
				}
			}
		}
		helpIdList.Sort();

		// ウィンドウ表示
		WindowOpen();

		if(aPlaySe != null) {
			aPlaySe();
		}
		// Waits until IsOpenComplete() is true before building the list.
		while (!IsOpenComplete()) {
			yield return null;
		}
		// Each opening starts collapsed.
		m_allData = false;
		//リスト更新
		if (updateItem(m_raidInfoList, m_allData)) {
			//アニメーションしながらリスト表示
			yield return StartCoroutine(EntryList());
			//PanelのSetDirtyで表示されないときがあるので画面を戻した時に再度オン・オフする。
			if(m_scrollView.shouldMoveVertically) {
				m_scrollView.enabled = false;
				m_scrollView.enabled = true;
			}

			// 一定IDのヘルプが読まれていなかったらそちらを優先して表示する
			foreach( var id in HELP_ID_LIST ){
				// Help pages that have already been read are skipped; each unread one blocks this
				// coroutine until its close callback clears openHelp.
				if( Singleton<AcHelpPanel>.Instance.IsReadHelp( id ) ){ continue; }

				var openHelp = true;
				Singleton<AcHelpPanel>.Instance.OpenHelp( id, () => {
					openHelp = false;
				} );
				// ヘルプより裏側のウィンドウを触られると困る
				Singleton<AcWaitPanel>.Instance.SetEnable(false);
				while( openHelp ){
					yield return 0;
				}
				Singleton<AcWaitPanel>.Instance.SetEnable(true);
			}

			// ヘルプを表示する必要がある場合は表示する
			foreach( var helpId in helpIdList ){
				var record = AcMasterDataHelp.GetRecord( helpId );
				// Also skips IDs that have no help master record.
				if( Singleton<AcHelpPanel>.Instance.IsReadHelp( helpId ) || record == null ){ continue; }
				
				var openHelp = true;
				Singleton<AcHelpPanel>.Instance.OpenHelp( helpId, () => {
					openHelp = false;
				} );
				// ヘルプより裏側のウィンドウを触られると困る
				Singleton<AcWaitPanel>.Instance.SetEnable(false);
				while( openHelp ){
					yield return 0;
				}
				Singleton<AcWaitPanel>.Instance.SetEnable(true);
			}

			//戻るボタンの表示
			Singleton<AcCommonReturnButton>.Instance.gameObject.SetActive(true);
			// The return button is wired up only after every help page has closed.
			Singleton<AcCommonReturnButton>.Instance.SetData(m_returnBtnText, _onTapReturn);
			Singleton<AcCommonReturnButton>.Instance.WindowOpen();
		}
	}

	public override IEnumerator Close() {
		//戻るボタンの表示
		Singleton<AcCommonReturnButton>.Instance.gameObject.SetActive(true);
		Singleton<AcCommonReturnButton>.Instance.WindowClose();

		// Removed before the exit animation, so reward responses that arrive after closing no
		// longer reach this menu.
		AcNetworkManager.UnregistNetworkCallbackReceiveRaidReward(callbackReceiveRaidRewardResponse);//乱入報酬取得データコールバック

		yield return StartCoroutine(ExitList());
		
		//一応、プールに戻す
		int listObjDiff = 0;
		// Returns rows beyond the collapsed count to the pool, taking them from the front of the
		// list; with 25 rows and a count of 10, 15 are pushed and 10 remain.
		if(m_itemList.Count > m_raidListCount) {
			listObjDiff = m_itemList.Count - m_raidListCount;
		}
		for(int i=0;i<Mathf.Abs(listObjDiff);i++) {
			if(listObjDiff > 0) {
				AcRaidListItem pbListItem = m_itemList[0];
				m_itemList.Remove(pbListItem);
				Singleton<AcRaidListItemPoolManager>.Instance.Push(pbListItem);
			}
		}
		
		WindowClose();
		yield break;
	}

	//戻るボタン押したときの処理
	protected override void _onTapReturn() {
		StartCoroutine(Singleton<AcRaidMenuManager>.Instance.ChangeMenu(ERaidMenu.Menu));
	}
	public void OnClickAllData() {
		Singleton<AcWaitPanel>.Instance.SetEnable(true);
		// Switches between showing every entry and showing only the first m_raidListCount, based
		// on the current m_allData.
		updateItem(m_raidInfoList, !m_allData);
		Singleton<AcWaitPanel>.Instance.SetEnable(false);
	}

	public void OnClickReceive() {
		Singleton<AcWaitPanel>.Instance.SetEnable(true);
		LcLogger.Debug("一括受け取り");

		// The wait panel stays enabled until _onTapMultiReceive calls this callback, which happens
		// after the rewards are collected and before the reward window opens.
		StartCoroutine(_onTapMultiReceive(()=>{
			Singleton<AcWaitPanel>.Instance.SetEnable(false);
		}));
	}

	/// <summary>
	/// Replaces m_raidInfoList with 100 entries picked at random, with repeats, from the current
	/// list and shows them all; it needs a non-empty list to pick from.
	/// </summary>
	public void fuka() {
		Singleton<AcWaitPanel>.Instance.SetEnable(true);

		List<Protocol.RaidEndInfo> dummyInfoList = new List<Protocol.RaidEndInfo>();
		
		System.Random random = new System.Random();
		for(int i=0;i<100;i++) {
			dummyInfoList.Add(m_raidInfoList[random.Next(m_raidInfoList.Count)]);
		}
		m_raidInfoList = dummyInfoList;
		updateItem(m_raidInfoList, true);

		Singleton<AcWaitPanel>.Instance.SetEnable(false);
	}

	// -------------------------------------------------- // 
	// private methods
	// -------------------------------------------------- // 
	//リスト終了演出終了
	private void _finishCutInOut() {
		m_finishCutInOut = true;
	}

	//リスト演出コルーチン
	private IEnumerator EntryList() {
		//何もいないのなら演出する必要もない
		if (m_scrollView.isActiveAndEnabled) {
			m_finishCutInOut = false;
			m_listEntryAnime.Entry(_finishCutInOut);
			while (!m_finishCutInOut) {
				yield return null;
			}
		}
		yield break;
	}

	//リスト終了演出コルーチン
	private IEnumerator ExitList() {
		//何もいないのなら演出する必要もない
		if (m_scrollView.isActiveAndEnabled) {
			m_finishCutInOut = false;
			m_listEntryAnime.Exit(_finishCutInOut);
			while (!m_finishCutInOut) {
				yield return null;
			}
		}
		yield break;
	}

	//リストのアップデート
	private bool updateItem(List<Protocol.RaidEndInfo> aRaidInfoList, bool aAllData) {//aAllDataはボタンTrueで全表示、Falseで既定数まで
		//リストの数が1以上
		if (aRaidInfoList.Count > 0) {
			// For example, with 25 entries and a collapsed count of 10: aAllData false shows 10
			// rows with the "show all" label, while true shows 25 and keeps the scroll position
			// because topReset becomes false.
			int showListCount = aRaidInfoList.Count;
			bool topReset = true;
			if (showListCount <= m_raidListCount) {
				m_objButtonAll.SetActive(false);
			} else {
				m_objButtonAll.SetActive(true);
				if (aAllData) {
					m_allData = true;
					topReset = false;
					m_lbRaidListViewBotton.text = AcMasterDataText.GetText("TX_RAID_LIST_VIEWBUTTON_DEFAULT");
				} else {
					m_allData = false;
					m_lbRaidListViewBotton.text = AcMasterDataText.GetText("TX_RAID_LIST_VIEWBUTTON_ALL");
					showListCount = m_raidListCount; //既定数まで表示
				}
			}
			//リストのサイズを調整
			int listObjDiff = m_itemList.Count - showListCount;
			LcLogger.Debug("誤差 = " + listObjDiff);
			LcLogger.Debug("リスト = " + m_itemList.Count);
			LcLogger.Debug("サイズ = " + showListCount);

			for (int i = 0; i < Mathf.Abs(listObjDiff); i++) {
				if (listObjDiff > 0) {
					AcRaidListItem pbListItem = m_itemList[0];
					m_itemList.Remove(pbListItem);
					Singleton<AcRaidListItemPoolManager>.Instance.Push(pbListItem);
				} else if (listObjDiff < 0) {
					AcRaidListItem pbListItem = Singleton<AcRaidListItemPoolManager>.Instance.Pop(m_grid.transform);
					m_itemList.Add(pbListItem);
				}
			}
			//現在のリストを置き換える
			m_raidCurrentInfoList = new List<Protocol.RaidEndInfo>();
			//リスト更新
			for (int i = 0; i < showListCount; i++) {
				m_raidCurrentInfoList.Add(aRaidInfoList[i]);
				m_itemList[i].EndData(aRaidInfoList[i], _onClickRaidEndList, _onClickButton);
			}

			m_grid.Reposition();

			if (topReset) {
				m_scrollView.ResetPosition();
			}
			//一括受け取りボタンを表示
			m_btnMultiReceive.gameObject.SetActive(true);
			//召喚数を表示
			string setString = AcMasterDataText.GetText("TX_RAID_LIST_COUNT");
			// #Param1 becomes the number of rows shown and #Param2 the total number of entries,
			// for example 10 and 25.
			setString = setString.Replace("#Param1", m_itemList.Count.ToString());
			setString = setString.Replace("#Param2", aRaidInfoList.Count.ToString());
			m_lbStorage.text = setString;

			return true;
		} else {
			//一括受け取りボタンを非表示
			m_btnMultiReceive.gameObject.SetActive(false);
			//もっと表示ボタンを非表示
			m_objButtonAll.SetActive(false);
			m_lbStorage.text = string.Empty;
			LcLogger.Debug("召喚リスト0");

			// Closing this help runs _onTapReturn, so an empty list sends the player back to the
			// raid menu.
			Singleton<AcHelpPanel>.Instance.OpenHelp( 3080, () => {
				_onTapReturn();
			} );

			return false;
		}
	}

	//リスト押した時の処理
	private void _onClickRaidEndList(Protocol.RaidInfo aRaidInfo) {
		Singleton<AcRaidDataHolder>.Instance.RaidInfoData = aRaidInfo;
		StartCoroutine(Singleton<AcRaidMenuManager>.Instance.ChangeMenu(ERaidMenu.EndDetail));
	}
	//ボタンを押したときの処理
	private void _onClickButton(Protocol.RaidEndInfo aRaidEndInfo) {
		StartCoroutine(_raidEndListButtonClick(aRaidEndInfo));
	}

	//リスト押した時の処理(ボタン受け取りも含む)
	private IEnumerator _raidEndListButtonClick(Protocol.RaidEndInfo aRaidEndInfo) {
		//召喚終了情報のデータ取得
		yield return StartCoroutine(Singleton<AcRaidNetWorkManager>.Instance.NetRaidEndInfo(aRaidEndInfo.raid_info));
		Protocol.S2C_GetRaidEndInfo raidEndInfoData = Singleton<AcRaidNetWorkManager>.Instance.GetRaidEndInfoResponse();

		if (raidEndInfoData.raid_end_info.raid_result_status_type == Protocol.RaidResultStatusType.RAID_RESULT_STATUS_TYPE_SUCCESS) {
			//成功時
			LcLogger.Debug("成功ボタンクリック");
			// If the reward was already received, a notice is shown and the player returns to the
			// menu instead of the reward screen.
			if (raidEndInfoData.raid_end_info.is_recieved) {
				//報酬を受け取った場合
				bool isEnd = false;
				Singleton<AcYesNoWindow>.Instance.OpenYesOnly(AcMasterDataText.GetText("TX_RAID_REWARD_ERROR_RECEIVE_TITLE"), AcMasterDataText.GetText("TX_RAID_REWARD_ERROR_RECEIVE_TEXT"), (bool aIsYes)=> {
					isEnd = true;
				});
				while (!isEnd) {
					yield return null;
				}
				StartCoroutine(Singleton<AcRaidMenuManager>.Instance.ChangeMenu(ERaidMenu.Menu));
				yield break;
			}
			//乱入報酬データを渡す
			Singleton<AcRaidDataHolder>.Instance.RaidInfoData = raidEndInfoData.raid_end_info.raid_info;
			StartCoroutine(Singleton<AcRaidMenuManager>.Instance.ChangeMenu(ERaidMenu.Reward));

		} else {
			//失敗時
			List<Protocol.RaidUnique> raidUniqueList = new List<Protocol.RaidUnique>();
			raidUniqueList.Add(_creatRaidUnique(raidEndInfoData.raid_end_info));
			yield return StartCoroutine(_getRaidReward(raidUniqueList));
			LcLogger.Debug("失敗ボタンクリック");	
			//再リスト取得
			StartCoroutine(Singleton<AcRaidMenuManager>.Instance.ChangeMenu(ERaidMenu.EndList));
		}
	}

	//データ作成
	private Protocol.RaidUnique _creatRaidUnique(Protocol.RaidEndInfo aRaidEndInfo) {//Unique
		// These three fields identify one raid in reward requests and responses; bulk receive
		// matches on the same three fields.
		return new Protocol.RaidUnique() {
			raid_user_id = aRaidEndInfo.raid_info.host_user_id,
			raid_id = aRaidEndInfo.raid_info.raid_id,
			raid_index = aRaidEndInfo.raid_info.raid_index
		};
	}

	//終了リスト取得レスポンス
	private ENetworkReceiveCallbackResult callbackGetRaidEndListResponse(AcReceiveHeader aHeader, Protocol.S2C_GetRaidEndList aRes) {
		// The response is stored even on error, but only a success result releases the waiting
		// coroutines.
		m_getRaidEndListResponse = aRes;
		if (aHeader.Header.result_code == global::Protocol.ResultCode.RESULT_CODE_ERROR_NONE) {
			m_state = EState.OK;
		} else {
			m_state = EState.WAIT;
		}
		return ENetworkReceiveCallbackResult.SUCCESS;
	}

	//報酬取得通信
	private IEnumerator _getRaidReward(List<Protocol.RaidUnique> aRaidUniqueList) {
		//報酬取得完了フラグをリセット
		m_getReceiveRaidRewardResponse = null;
		m_state = EState.WAIT;
		AcNetworkManager.RequestNetworkReceiveRaidReward(aRaidUniqueList);
		//報酬取得完了フラグを見る
		while (m_state == EState.WAIT) {
			yield return null;
		}
	}

	//乱入報酬取得データコルバック
	private ENetworkReceiveCallbackResult callbackReceiveRaidRewardResponse(AcReceiveHeader aHeader, Protocol.S2C_ReceiveRaidReward aRes) {
		m_getReceiveRaidRewardResponse = aRes;
		if (aHeader.Header.result_code == global::Protocol.ResultCode.RESULT_CODE_ERROR_NONE) {
			m_state = EState.OK;
		} else {
			m_state = EState.WAIT;
		}
		return ENetworkReceiveCallbackResult.SUCCESS;
	}

	//一括受け取り
	private IEnumerator _onTapMultiReceive(Action aCallback) {
		List<Protocol.RaidUnique> raidUniqueList = new List<Protocol.RaidUnique>();
		List<Protocol.RaidUnique> raidUniqueSuccessList = new List<Protocol.RaidUnique>();
		List<Protocol.S2C_GetRaidEndInfo> raidEndInfoList = new List<Protocol.S2C_GetRaidEndInfo>();

		// Makes one end-info request per shown entry, one after another. The success check uses
		// the status from the list entry, not from the fresh data.
		foreach (Protocol.RaidEndInfo raidEndInfo in m_raidCurrentInfoList) {
			//召喚終了情報のデータ取得
			yield return StartCoroutine(Singleton<AcRaidNetWorkManager>.Instance.NetRaidEndInfo(raidEndInfo.raid_info));
			Protocol.S2C_GetRaidEndInfo raidEndInfoData = Singleton<AcRaidNetWorkManager>.Instance.GetRaidEndInfoResponse();
			raidEndInfoList.Add(raidEndInfoData);

			//Unique作成
			Protocol.RaidUnique raidUnique = _creatRaidUnique(raidEndInfoData.raid_end_info);
			//受け取るリストを見える化
			raidUniqueList.Add(raidUnique);
			//成功だったら格納入れる 中で入れ直しでやってもいいがネットワーク節約
			if (raidEndInfo.raid_result_status_type == Protocol.RaidResultStatusType.RAID_RESULT_STATUS_TYPE_SUCCESS) {
				raidUniqueSuccessList.Add(raidUnique);
			}
		}
		// A single reward request covers every shown entry, both successful and failed.
		yield return StartCoroutine(_getRaidReward(raidUniqueList));

		List<Protocol.RaidReward> openRaidRewardList = new List<Protocol.RaidReward>();
		//取得した報酬から報酬リストを作成
		foreach (Protocol.S2C_GetRaidEndInfo raidEndInfo in raidEndInfoList) {
			// For each fetched entry, its rewards are added when the server's returned unique list
			// contains a match on host user, raid ID and index; the reward order follows the shown
			// rows.
			foreach (Protocol.RaidUnique raidUnique in m_getReceiveRaidRewardResponse.raid_unque) {
				//ここかなり厚い、もっといいやり方が見つけられない
				if(raidUnique.raid_user_id == raidEndInfo.raid_end_info.raid_info.host_user_id
					&& raidUnique.raid_id == raidEndInfo.raid_end_info.raid_info.raid_id
					&& raidUnique.raid_index == raidEndInfo.raid_end_info.raid_info.raid_index) {
					foreach (Protocol.RaidReward raidReward in raidEndInfo.raid_reward) {
						openRaidRewardList.Add(raidReward);
					}
				}
			}
		}

		//強引に監視停止を解除(できればイベントで実装したい)
		aCallback();

		//成功したのがあれば演出
		if(openRaidRewardList.Count > 0) {
			bool isEnd = false;
			Singleton<AcRaidMultiRewardWindow>.Instance.WindowOpen(openRaidRewardList, ()=> { 
				isEnd = true;
			});
			while (!isEnd) {
				yield return null;
			}
		}
		
		//差が出たか見る
		if(raidUniqueSuccessList.Count > m_getReceiveRaidRewardResponse.raid_unque.Count) {//返ってきた成功数が、Unique件数と比べて少ない
			bool isEnd = false;
			Singleton<AcYesNoWindow>.Instance.OpenYesOnly(AcMasterDataText.GetText("TX_RAID_REWARD_ERROR_TIME_OVER_TITLE"), AcMasterDataText.GetText("TX_RAID_REWARD_ERROR_TIME_OVER_TEXT"), (bool aIsYes)=> {
				isEnd = true;
			});
			while (!isEnd) {
				yield return null;
			}
		}

		//押して残っていれば最初から
		if(m_raidInfoList.Count - m_raidCurrentInfoList.Count > 0) {
			StartCoroutine(Singleton<AcRaidMenuManager>.Instance.ChangeMenu(ERaidMenu.EndList));
		} else {//なければメニューに戻る
			StartCoroutine(Singleton<AcRaidMenuManager>.Instance.ChangeMenu(ERaidMenu.Menu));
		}
	}

	void OnDestroy() {
		// Pairs with the registration in Initialize.
		AcNetworkManager.UnregistNetworkCallbackGetRaidEndList(callbackGetRaidEndListResponse);//終了リスト取得データコールバック
	}

	/// <summary>
	/// Disables the shared wait panel.
	/// </summary>
	private static void biu() {
		Singleton<AcWaitPanel>.Instance.SetEnable(false);
	}
}
