/*
 * Runs the present box screen. Initialize sizes a page from the UI root height, then its coroutine
 * does the setup in order: it fetches the item list, builds the item pool, creates two list
 * windows, runs the second window through one open/entry/close cycle, and shows page 1. Paging
 * swaps the two windows: _updateListWindow closes the shown one with a slide, opens the other with
 * the opposite slide and flips m_currentListWindowIndex. Button taps, swipes and RemoveItem all go
 * through _updateListWindow. Multi-receive filters the current page, has the server open those
 * items, shows AcPbMultiReceiveWindow and then removes the requested ids.
 */
using Protocol;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

/// <summary>
/// プレゼントBOX画面メニューマネージャー.
/// </summary>
public class AcPbMenuManager : Singleton<AcPbMenuManager>
{
	/// <summary>
	/// ウィンドウ基準の画面高さ.
	/// </summary>
	[SerializeField]
	private int m_baseScreenHeight = 960;

	/// <summary>
	/// ウィンドウに表示するリストの基準のエリア.
	/// </summary>
	[SerializeField]
	private int m_baseListAreaHeight = 560;

	/// <summary>
	/// リストアイテムの高さ.
	/// </summary>
	[SerializeField]
	private int m_listItemHeight = 100;

	/// <summary>
	/// 前や次へスワイプした時のみ動くための判定値.
	/// </summary>
	[SerializeField]
	private float m_swipeThreshold = 75f;

	/// <summary>
	/// UIカメラ.
	/// </summary>
	[SerializeField]
	private UICamera m_uiCamera = null;

	/// <summary>
	/// PbListWindowのプレハブ.
	/// </summary>
	[SerializeField]
	private GameObject m_pfbPbListWindow = null;

	/// <summary>
	/// PbListWindowのルート.
	/// </summary>
	[SerializeField]
	private Transform m_tfPbListWindowRoot = null;

	/// <summary>
	/// まとめて受け取るボタン.
	/// </summary>
	[SerializeField]
	private UIButton m_btnMultiReceive = null;

	/// <summary>
	/// まとめて受け取るボタンのラベル.
	/// </summary>
	[SerializeField]
	private UILabel m_lbMultiReceive = null;

	/// <summary>
	/// ページ変化をするルート.
	/// </summary>
	[SerializeField]
	private GameObject m_goPageChangeRoot = null;

	/// <summary>
	/// ページ表示ラベル.
	/// </summary>
	[SerializeField]
	private UILabel m_lbPage = null;

	/// <summary>
	/// 前のページへ移動するボタン.
	/// </summary>
	[SerializeField]
	private UIButton m_btnPrev = null;

	/// <summary>
	/// 次のページへ移動するボタン.
	/// </summary>
	[SerializeField]
	private UIButton m_btnNext = null;

	/// <summary>
	/// ストレージの数を表示するラベル.
	/// </summary>
	[SerializeField]
	private UILabel m_lbStorage = null;

	/// <summary>
	/// ウィンドウが開く演出(右から出現.
	/// </summary>
	[SerializeField]
	private GameObject m_pfbOpenTweenerFromRight = null;

	/// <summary>
	/// ウィンドウが閉じる演出(右へ退場).
	/// </summary>
	[SerializeField]
	private GameObject m_pfbCloseTweenerToRight = null;

	/// <summary>
	/// ウィンドウが開く演出(左から出現).
	/// </summary>
	[SerializeField]
	private GameObject m_pfbOpenTweenerFromLeft = null;

	/// <summary>
	/// ウィンドウが閉じる演出(左へ退場).
	/// </summary>
	[SerializeField]
	private GameObject m_pfbCloseTweenerToLeft = null;

	/// <summary>
	/// ウィンドウが開く演出(移動なし.
	/// </summary>
	[SerializeField]
	private GameObject m_pfbOpenTweenerNotMove = null;

	/// <summary>
	/// ウィンドウが閉じる演出(移動なし.
	/// </summary>
	[SerializeField]
	private GameObject m_pfbCloseTweenerNotMove = null;

	/// <summary>
	/// 調整後の高さ.
	/// </summary>
	float m_adjustHeight;

	/// <summary>
	/// 一ページに表示できるリストの個数.
	/// </summary>
	int m_listNumOfOnePage;

	/// <summary>
	/// プレゼントBOXアイテム情報リスト.
	/// </summary>
	private List<ItemBoxInfo> m_itemBoxInfoList;

	/// <summary>
	/// 現在のページ.
	/// </summary>
	private int m_currentPage;

	/// <summary>
	/// 現在のページのアイテムリスト.
	/// </summary>
	private List<ItemBoxInfo> m_currentPageItemBoxInfoList;

	/// <summary>
	/// 表示側と隠れる側の2つのリストウィンドウリスト.
	/// </summary>
	private List<AcPbListWindow> m_listWindowList;

	/// <summary>
	/// 現在表示しているリストウィンドウのインデックス.
	/// </summary>
	private EListWindowIndex m_currentListWindowIndex;

	/// <summary>
	/// 準備完了か.
	/// </summary>
	public bool IsReady
	{
		get;
		private set;
	}

	/// <summary>
	/// 一ページに表示できるリストの個数を取得する.
	/// </summary>
	/// <returns>個数.</returns>
	public int GetListNumOfOnePage()
	{
		return m_listNumOfOnePage;
	}

	/// <summary>
	/// 初期化する.
	/// </summary>
	public void Initialize()
	{
		// 準備未完了.
		IsReady = false;

		// 解像度に合わせて、表示するリストの数を調整する.
		m_adjustHeight = m_baseListAreaHeight + (UIRoot.list[0].activeHeight - m_baseScreenHeight);
		// The list area grows or shrinks by the amount the active height differs from the base
		// screen height, and the result is truncated to whole items. With the defaults and an
		// active height of 1136: 560 + 176 = 736, and 736 / 100 = 7 items. At 960 the result is 5.
		m_listNumOfOnePage = (int)(m_adjustHeight / m_listItemHeight);
        
		// The coroutine depends on m_listNumOfOnePage having been set just above: it sizes the
		// item pool from it, and AcPbMultiReceiveWindow.Initialize reads it through
		// GetListNumOfOnePage.
		StartCoroutine(_initialize());
	}

	IEnumerator _initialize()
	{
		//multi開封ボタンの初期化
		m_lbMultiReceive.text = AcMasterDataText.GetText("TX_PB_MULTI_RECEIVE_BTN");

		// プレゼントリストを取得する.
		bool isLoading = true;
		// The callback only clears the flag; the response is read back below through
		// GetPresentBoxInfo.
		Singleton<AcPbNetworkManager>.Instance.RequestGetUserItemBox((AcReceiveHeader aHeader, S2C_GetUserItemBox aArg) =>
		{
			isLoading = false;
		});
		while(isLoading == true) yield return null;

		// プレゼントリストを保持する.
		S2C_GetUserItemBox tPresentBoxInfo = Singleton<AcPbNetworkManager>.Instance.GetPresentBoxInfo();
        // A null result ends the coroutine before any window is created, so IsReady stays false.
        if (tPresentBoxInfo == null)
        {
            //プレゼントBoxの情報取得失敗
            AcGameUtility.ForceReturnFirstScene();
            yield break;
        }
		// RemoveItem later deletes entries from this list, and every page is cut from it.
		m_itemBoxInfoList = tPresentBoxInfo.info_list;

		// リストをプール.
		Singleton<AcPbListItemPoolManager>.Instance.Initialize(m_listNumOfOnePage * 2);

		// リストを表示する2つのインスタンス.
		for(int i=0; i<(int)EListWindowIndex.Num; ++i)
		{
			// Each enum value before Num gets one window, added in enum order, so
			// (int)EListWindowIndex indexes m_listWindowList directly.
			GameObject tWindow = GameObject.Instantiate(m_pfbPbListWindow);
			tWindow.transform.SetParent(m_tfPbListWindowRoot, false);
			AcPbListWindow tListWindow = tWindow.GetComponent<AcPbListWindow>();
			m_listWindowList.Add(tListWindow);
		}

		// 複数個受け取るウィンドウ.
		Singleton<AcPbMultiReceiveWindow>.Instance.Initialize();

		// 初回開封時にガタつきが出て非常に気持ち悪いので、
		// 一瞬で開くようにしておく
		yield return null;

		// 裏側のリスト.
		AcPbListWindow tSecondWindow = m_listWindowList[(int)EListWindowIndex.Second];

		// 開く.
		tSecondWindow.WindowOpen();

		// 開くの終了を待つ.
		while(tSecondWindow.IsOpenComplete() == false)
		{
			// The Second window is opened, entered without sound and closed once here, so its
			// first real use in paging is not a first-time open.
			yield return null;
		}

		// 入場.
		tSecondWindow.EntryList(false);

		// 演出の為1フレーム待つ.
		yield return null;

		// 閉じる.
		tSecondWindow.WindowClose();

		// 閉じるが終わるまで待つ.
		while(tSecondWindow.IsOpen() == true)
		{
			// Waiting until the window is fully closed means the first page shown below starts
			// from a settled state.
			yield return null;
		}


		// 初期表示用のリストを用意する.
		bool tIsOpen = _updateListWindow(m_currentPage);
		// Awake sets m_currentPage to 1 and aNextPage is also 1, so the same-page branch opens the
		// First window with the non-moving tween. False means the list was empty: the help path
		// ran and there is no entry animation to play.
		if(tIsOpen == true)
		{
			// 表示側のリスト.
			AcPbListWindow tCurrentWindow = m_listWindowList[(int)m_currentListWindowIndex];

			// 開くの終了を待つ.
			while(tCurrentWindow.IsOpenComplete() == false)
			{
				yield return null;
			}

			// 入場.
			tCurrentWindow.EntryList(true);
		}

		// 準備完了.
		IsReady = true;
	}

	#region ButtonCallback

	/// <summary>
	/// 前のボタンをタップした時.
	/// </summary>
	public void OnTapPrev()
	{
		// Only pages past the last are clamped inside _updateListWindow. Going below page 1 is
		// prevented only because m_btnPrev is disabled on page 1, and the swipe handler checks
		// that same flag.
		_updateListWindow(m_currentPage - 1);
	}

	/// <summary>
	/// 次のボタンをタップした時.
	/// </summary>
	public void OnTapNext()
	{
		_updateListWindow(m_currentPage + 1);
	}

	/// <summary>
	/// まとめて受け取るボタンをタップした時.
	/// </summary>
	public void OnTapMultiReceive()
	{
		StartCoroutine(_onTapMultiReceive());
	}

	private IEnumerator _onTapMultiReceive()
	{
		// 所持数カウントする.
		List<long> tRemoveItemIdList = new List<long>();
		// This flag is set only by gem or gold overflow; skipped monster items do not set it.
		bool tIsMonsterHoldLimitExceed = false;
		// The running totals start from the user's current totals and are never rolled back. So
		// once a cap is crossed, every later item of that kind on the page is skipped too.
		// Example: TotalGem 90, GEM_MAX 100, gem items 5, 10, 3 give totals 95 (kept), 105
		// (skipped) and 108 (skipped).
		int tOpenTotalGem = SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.TotalGem;
		int tOpenTotalGold = SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.TotalGold;
		int tGemMax = Singleton<AcMasterDataAll>.Instance.GetValue("GEM_MAX");
		int tGoldMax = Singleton<AcMasterDataAll>.Instance.GetValue("GOLD_MAX");
		// Only the page now shown is considered, not the whole box.
		foreach(ItemBoxInfo tItemBoxInfo in m_currentPageItemBoxInfoList)
		{
			if (tItemBoxInfo.inventory_type == InventoryType.INVENTORY_TYPE_GEM)
			{
				//レアコイン.
				tOpenTotalGem += tItemBoxInfo.gem;
				if (tOpenTotalGem > tGemMax)
				{
					//オーバー
					tIsMonsterHoldLimitExceed = true;
				}
				else
				{
					tRemoveItemIdList.Add(tItemBoxInfo.id);
				}
			}
			else if (tItemBoxInfo.inventory_type == InventoryType.INVENTORY_TYPE_GOLD)
			{
				tOpenTotalGold += tItemBoxInfo.gold;
				if (tOpenTotalGold > tGoldMax)
				{
					//オーバー
					tIsMonsterHoldLimitExceed = true;
				}
				else
				{
					tRemoveItemIdList.Add(tItemBoxInfo.id);
				}
			}
			else if (tItemBoxInfo.inventory_type == InventoryType.INVENTORY_TYPE_MONSTER)
			{
				// モンスター所持数が満杯になる場合も受け取らない.
				if (SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.IsExceedMonsterHoldLimit())
				{
					// The loop changes no user data, so monster items already accepted earlier in
					// this loop are not counted against this check.
					continue;
				}

				// 受け取り処理.
				tRemoveItemIdList.Add(tItemBoxInfo.id);
			}
			else
			{
				// Any other inventory type is always requested.
				tRemoveItemIdList.Add(tItemBoxInfo.id);
			}
		}
		// 開封対象.
		List<long> tOpenItemBoxId = null;
		// When nothing is eligible, no request is sent and tOpenItemBoxId stays null. The expiry
		// dialog is then skipped, and only the limit dialog can appear.
		if (tRemoveItemIdList.Count > 0)
		{
			AcIndicatorBase<AcActivityIndicator>.Begin(true);
			S2C_OpenUserItemBox tOpenUserItemBox = null;
			bool tWaitRequestOpenUserItemBox = true;
			Singleton<AcPbNetworkManager>.Instance.RequestOpenUserItemBox(tRemoveItemIdList, (AcReceiveHeader aHeader, S2C_OpenUserItemBox aRes) =>
			{
				tOpenUserItemBox = aRes;
				// The opened list can be shorter than the requested list; the comparison below
				// relies on that.
				tOpenItemBoxId = aRes.opend_item_box_id_list;
				tWaitRequestOpenUserItemBox = false;
			});
			while(tWaitRequestOpenUserItemBox == true) yield return null;

			// 受け取りモンスターのリストを作成する.
			List<ItemBoxInfo> tAcquirementItemBoxInfoList = new List<ItemBoxInfo>();
			foreach(long tItemId in tOpenItemBoxId)
			{
				// ここではサーバーで開封できる並び順に並んでいるかは保証されていないので、
				// ItemBoxInfoを引っ張ってくる.
				ItemBoxInfo tItemBoxInfo = m_currentPageItemBoxInfoList.Where(x => x.id == tItemId).First();
				tAcquirementItemBoxInfoList.Add(tItemBoxInfo);
			}

			// ダミー.
			if(Singleton<AcPresentBoxSceneManager>.Instance.UseDummyData == true)
			{
				// In dummy-data mode, every page item is also added to both lists on top of
				// whatever the server returned.
				foreach(ItemBoxInfo tItemBoxInfo in m_currentPageItemBoxInfoList)
				{
					tAcquirementItemBoxInfoList.Add(tItemBoxInfo);
					tOpenItemBoxId.Add(tItemBoxInfo.id);
				}
			}

			AcIndicatorBase<AcActivityIndicator>.End();

			// 受け取るモンスターがいる時.
			if(tAcquirementItemBoxInfoList.Count > 0)
			{
				// 複数個受け取るウィンドウ.
				bool tIsWaiting = true;
				// The OK handler of that window applies tOpenUserItemBox to the user data through
				// OnOpenItem and then calls this callback, which lets the coroutine continue.
				Singleton<AcPbMultiReceiveWindow>.Instance.WindowOpen(tAcquirementItemBoxInfoList, tOpenUserItemBox, () =>
				{
					tIsWaiting = false;
				});
				while (tIsWaiting == true)
				{
					yield return null;
				}
			}
		}

		// Fewer opened ids than requested ids means some requested items were not opened. The
		// expiry dialog shows first; the limit dialog follows, and each one is awaited in turn.
		if (tOpenItemBoxId != null && tOpenItemBoxId.Count < tRemoveItemIdList.Count)
		{
			// 開封できなかったアイテムがあるのでWindow表示.
			bool tIsWaiting = true;
			Singleton<AcYesNoWindow>.Instance.OpenYesOnly(
				AcMasterDataText.GetText("TX_PB_OPEN_ERR_EXPIRE_TITLE"),
				AcMasterDataText.GetText("TX_PB_OPEN_ERR_EXPIRE_BODY"),
				(bool aIsYes) => { tIsWaiting = false; }, null, true);
			while (tIsWaiting == true) yield return null;
		}

		// 上限を超えて受け取れないものがあるのでWindow表示.
		if (tIsMonsterHoldLimitExceed == true)
		{
			bool tIsWaiting = true;
			Singleton<AcYesNoWindow>.Instance.OpenYesOnly(
				AcMasterDataText.GetText("TX_PB_OPEN_ERR_LIMIT_TITLE"),
				AcMasterDataText.GetText("TX_PB_OPEN_ERR_LIMIT_BODY"),
				(bool aIsYes) => { tIsWaiting = false; }, null, true);
			while (tIsWaiting == true) yield return null;
		}

		// This runs after the dialogs whatever the outcome, including when nothing was requested.
		AcGameUtility.CheckExceedMonsterHoldLimit();

		if(tRemoveItemIdList.Count > 0)
		{
			// Every requested id is removed from the list, not only the ids the server reported as
			// opened, and the current page is then redrawn.
			RemoveItem(tRemoveItemIdList);
		}
	}

	#endregion

	/// <summary>
	/// リストに表示するアイテムを消す.
	/// </summary>
	/// <param name="aRemoveItemIdList">アイテムID.</param>
	public void RemoveItem(List<long> aRemoveItemIdList)
	{
		foreach (long itemId in aRemoveItemIdList)
		{
			// Each id must exist in m_itemBoxInfoList, since First throws otherwise.
			ItemBoxInfo tItemBoxInfo = m_itemBoxInfoList.Where( x => x.id == itemId).First();
			m_itemBoxInfoList.Remove(tItemBoxInfo);
		}

		// Removal shifts later items forward, so redrawing the same page number shows the items
		// that followed. Example with 5 per page: 12 items, on page 3 (2 items), remove both. That
		// leaves 10 items and 2 pages, so page 3 is clamped to 2. Since 2 is less than 3, the
		// backward branch swaps windows.
		_updateListWindow(m_currentPage);
	}

	/// <summary>
	/// プレゼントBoxからアイテムを受け取るタイミングで呼び出される.
	/// </summary>
	/// <param name="aOpenUserItemBox">プレゼントBOXを開封した結果.</param>
	/// <param name="aIsChangeGem">コイン表示を変更したか.</param>
	public void OnOpenItem(S2C_OpenUserItemBox aOpenUserItemBox, out bool aIsChangeGem)
	{
		// 金額系.
		if (SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.Gem != aOpenUserItemBox.gem ||
			SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.GemArt != aOpenUserItemBox.gem_art)
		{
			// Gem and GemArt are compared before they are overwritten below, so the flag reflects
			// whether the server changed either one.
			aIsChangeGem = true;
		}
		else
		{
			aIsChangeGem = false;
		}
		// Every field is replaced with the absolute value from the server, not added to.
		SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.Gem = aOpenUserItemBox.gem;
		SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.GemArt = aOpenUserItemBox.gem_art;
		SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.Gold = aOpenUserItemBox.gold;
		SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.GoldArt = aOpenUserItemBox.gold_art;
		SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.Stamina = aOpenUserItemBox.stamina;
		SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.StaminaMax = aOpenUserItemBox.stamina_max;
		SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.RecoverStaminaSec = aOpenUserItemBox.recover_stamina_sec;
		SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.FriendPoint = aOpenUserItemBox.friend_point;

		// モンスター達.
		foreach (var v in aOpenUserItemBox.monster_info)
		{
			AcUnitInfo tUnitInfo = new AcUnitInfo(v);
			// Each monster in the response is wrapped in an AcUnitInfo and stored with the unit
			// manager.
			SingletonDontDestroyGameObject<DataHolderNew>.Instance.UnitManager.SetUnit(tUnitInfo);
		}
	}

	/// <summary>
	/// シーン遷移する時に呼び出す.
	/// </summary>
	public void OnChangeScene()
	{
		// 表示中のリストを閉じる.
		AcPbListWindow tCurrentWindow = m_listWindowList[(int)m_currentListWindowIndex];
		// Only the exit animation of the shown window is played; the window itself is not closed
		// here.
		tCurrentWindow.ExitList();
	}

	/// <summary>
	/// Awake this instance.
	/// </summary>
	private void Awake()
	{
		// 値を初期化.
		m_itemBoxInfoList = null;
		// Page numbers are 1-based.
		m_currentPage = 1;
		m_listWindowList = new List<AcPbListWindow>();
		// First is the window shown first. Second is the one warmed up in _initialize.
		m_currentListWindowIndex = EListWindowIndex.First;
	}

	/// <summary>
	/// Use this for initialization.
	/// </summary>
	private void Start()
	{
		// スワイプイベントに登録する.
		Gesture.onSwipeEndE += _onSwipeEnd;
	}

	/// <summary>
	/// OnDestroy this instance.
	/// </summary>
	void OnDestroy()
	{
		// スワイプイベントから登録解除する.
		Gesture.onSwipeEndE -= _onSwipeEnd;
	}

	/// <summary>
	/// スワイプで呼び出されるコールバック.
	/// </summary>
	/// <param name="sw">スワイプ情報.</param>
	private void _onSwipeEnd(SwipeInfo sw)
	{
        //スワイプで複数受け取りに移行しないように制御する
        if(Singleton<AcYesNoWindow>.IsValid && Singleton<AcYesNoWindow>.Instance.IsOpen()
            || Singleton<AcPurchaseMenu>.IsValid && Singleton<AcPurchaseMenu>.Instance.IsOpen()
            || Singleton<AcAgeVerificationWindow>.IsValid && Singleton<AcAgeVerificationWindow>.Instance.IsOpen()
            || Singleton<AcMonsterDetailWindow>.IsValid && Singleton<AcMonsterDetailWindow>.Instance.IsOpen()
            || Singleton<AcPbSingleReceiveWindow>.IsValid && Singleton<AcPbSingleReceiveWindow>.Instance.IsOpen()
            || Singleton<AcPbMultiReceiveWindow>.IsValid && Singleton<AcPbMultiReceiveWindow>.Instance.IsOpen())
        {
            // A swipe does nothing while any listed window is open. A window is checked only when
            // its singleton is valid.
            return;
        }

		// Only the horizontal component counts. With the threshold at 75, x = -80 moves to the
		// next page, x = 80 moves to the previous page, and x = 60 is ignored. The button
		// isEnabled flags keep swipes within the first and last page.
		if(Mathf.Abs(sw.direction.x) >= m_swipeThreshold)
		{
			if(sw.direction.x > 0f)
			{
				// 前のページへ移動する.
				if(m_btnPrev.isEnabled == true)
				{
					this.OnTapPrev();
				}
			}
			else
			{
				// 次のページへ移動する.
				if(m_btnNext.isEnabled == true)
				{
					this.OnTapNext();
				}
			}
		}

	}

	/// <summary>
	/// リストを更新する.
	/// </summary>
	/// <param name="aNextPage">ページ数.</param>
	/// <returns>リストウィンドウを開いたならtrue.</returns>
	private bool _updateListWindow(int aNextPage)
	{
		if(m_itemBoxInfoList.Count <= 0)
		{
			AcPbListWindow tListWindow = m_listWindowList[(int)m_currentListWindowIndex];
			// The shown window is closed with the non-moving tween only if it is still open.
			if(tListWindow.IsOpen() == true)
			{
				// 表示中のリストを閉じる.
				tListWindow.SetCloseTweener(m_pfbCloseTweenerNotMove);
				tListWindow.WindowClose();
			}

			m_btnMultiReceive.isEnabled = false;
			m_goPageChangeRoot.SetActive(false);
			m_lbStorage.gameObject.SetActive(false);


			// 一覧がなかった場合にヘルプを開く
			if(Singleton<AcYesNoWindow>.Instance.IsOpen() == false)
				Singleton<AcHelpPanel>.Instance.OpenHelp(3040, () =>
					{
						// The help's callback taps the common return button, which leaves this
						// screen. Help is not opened while a yes/no window is open.
						Singleton<AcCommonReturnButton>.Instance.OnTap();
					});
		

			// This return skips the page label, the button states, m_currentPage and the storage
			// label.
			return false;
		}

		// ページ数を計算する.
		int tTotal = m_itemBoxInfoList.Count;
		// Example with 5 per page: 23 items gives rest 3 and 4 full pages, which becomes 5 pages
		// with 3 items on the last. With 20 items, rest is 0, so there are 4 pages and the last
		// holds 5.
		int tRest = tTotal % m_listNumOfOnePage;
		int tPageCount = tTotal / m_listNumOfOnePage;
		int tLastCount = m_listNumOfOnePage;
		if(tRest > 0)
		{
			// 1ページ増やす.
			++tPageCount;
			tLastCount = tRest;
		}

		// ページ数を超えた場合は最終ページにする.
		if(aNextPage > tPageCount)
		{
			// Only numbers above the last page are clamped. This also handles the list shrinking
			// under the current page.
			aNextPage = tPageCount;
		}

		int tItemCount = (aNextPage == tPageCount) ? tLastCount : m_listNumOfOnePage;

		// For page 5 of 23 items: tFrom = 20 and tItemCount = 3, so GetRange covers indices 20 to
		// 22.
		int tFrom = (aNextPage - 1) * m_listNumOfOnePage;
		// リストを更新する.

		if(m_currentPage == aNextPage)
		{
			// 表示するリストを更新する.
			AcPbListWindow tWindow = m_listWindowList[(int)m_currentListWindowIndex];
			// The same page reuses the shown window: it reopens with the non-moving tween and is
			// refilled. AcPbListWindow.WindowOpen turns the UI camera off until the open tween
			// finishes.
			m_currentPageItemBoxInfoList = m_itemBoxInfoList.GetRange(tFrom, tItemCount);
			tWindow.SetOpenTweener(m_pfbOpenTweenerNotMove);
			tWindow.WindowOpen(m_uiCamera);
			tWindow.UpdateItem(m_currentPageItemBoxInfoList);
		}
		else if(m_currentPage < aNextPage)
		{
			// 左へ移動(隠れてた方を出して、表示していた方を隠す.
			// 表示していた方を隠す.
			AcPbListWindow tCurrentWindow = m_listWindowList[(int)m_currentListWindowIndex];

			// リストのインデックスを反転させて、次に表示する方のリストを取得する.
			m_currentListWindowIndex = (EListWindowIndex)((m_currentListWindowIndex == EListWindowIndex.First) ? 1 : 0);
			// Going forward flips the index between First and Second. The old window slides out to
			// the left, and the other enters from the right.
			AcPbListWindow tNextWindow = m_listWindowList[(int)m_currentListWindowIndex];

			// 表示していたリストを隠す.
			tCurrentWindow.SetCloseTweener(m_pfbCloseTweenerToLeft);
			tCurrentWindow.WindowClose();

			// 次に表示するページのリストを取得する.
			m_currentPageItemBoxInfoList = m_itemBoxInfoList.GetRange(tFrom, tItemCount);

			// 次に表示するリストを開き、値を設定する.
			tNextWindow.SetOpenTweener(m_pfbOpenTweenerFromRight);
			tNextWindow.WindowOpen(m_uiCamera);
			tNextWindow.UpdateItem(m_currentPageItemBoxInfoList);
		}
		else
		{
			// 右へ移動(隠れてた方を出して、表示していた方を隠す.
			// 表示していた方を隠す.
			AcPbListWindow tCurrentWindow = m_listWindowList[(int)m_currentListWindowIndex];

			// リストのインデックスを反転させて、次に表示する方のリストを取得する.
			m_currentListWindowIndex = (EListWindowIndex)((m_currentListWindowIndex == EListWindowIndex.First) ? 1 : 0);
			// This mirrors the forward branch for going back: the old window leaves to the right,
			// and the other enters from the left.
			AcPbListWindow tNextWindow = m_listWindowList[(int)m_currentListWindowIndex];

			// 表示していたリストを隠す.
			tCurrentWindow.SetCloseTweener(m_pfbCloseTweenerToRight);
			tCurrentWindow.WindowClose();

			// 次に表示するページのリストを取得する.
			m_currentPageItemBoxInfoList = m_itemBoxInfoList.GetRange(tFrom, tItemCount);

			// 次に表示するリストを開き、値を設定する.
			tNextWindow.SetOpenTweener(m_pfbOpenTweenerFromLeft);
			tNextWindow.WindowOpen(m_uiCamera);
			tNextWindow.UpdateItem(m_currentPageItemBoxInfoList);
		}

		// ページ数を表示する.
		m_lbPage.text = aNextPage.ToString() + " / " + tPageCount.ToString();

		// 前か次ページがない場合は、ボタンを触れないようにする.
		if(aNextPage == 1)
		{
			m_btnPrev.isEnabled = false;
		}
		else
		{
			m_btnPrev.isEnabled = true;
		}
		// With a single page, both this check and the page-1 check disable their buttons.
		if(aNextPage == tPageCount)
		{
			m_btnNext.isEnabled = false;
		}
		else
		{
			m_btnNext.isEnabled = true;
		}

		// 現在のページを更新する.
		m_currentPage = aNextPage;

		// ストレージの容量を表示する.
		int tMaxPbStorage = Singleton<AcMasterDataAll>.Instance.GetValue("PB_LIST_MAX");
		// tTotal is the whole box count, not the page count; it is shown against PB_LIST_MAX.
		m_lbStorage.text = string.Format("{0}/{1}", tTotal, tMaxPbStorage);

		return true;
	}

	/// <summary>
	/// リストのインデックス.
	/// </summary>
	private enum EListWindowIndex
	{
		First,
		Second,

		/// <summary>
		/// Num is not a window. It equals the window count, two, and bounds the creation loop in
		/// _initialize.
		/// </summary>
		Num,
	}
}
