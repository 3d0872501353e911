/*
 * Shows a summary after several present box items are opened at once. WindowOpen merges the list
 * into one entry per monster id plus one gold and one gem entry. Each entry is drawn from a pool
 * of AcPbPresentItem objects that Initialize builds. OnTapOk applies the server result through
 * AcPbMenuManager.OnOpenItem, runs the close callback, plays a sound, closes, clears the
 * detail-window callbacks and returns every entry to the pool. Initialize has to run after
 * AcPbMenuManager has set its page size and before any WindowOpen, since the pool lists are
 * created there.
 */
using Protocol;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

/// <summary>
/// プレゼントBOXから複数のモンスターをまとめて受け取るウィンドウ.
/// </summary>
public class AcPbMultiReceiveWindow : AcWindowBase<AcPbMultiReceiveWindow>
{
	/// <summary>
	/// スクロールビュー.
	/// </summary>
	[SerializeField]
	private UIScrollView m_scrollView = null;

	/// <summary>
	/// グリッド.
	/// </summary>
	[SerializeField]
	private UIGrid m_grid = null;

	/// <summary>
	/// 受け取ったモンスターのプール先.
	/// </summary>
	[SerializeField]
	private Transform m_tfPresentItemPool = null;

	/// <summary>
	/// 受け取ったモンスターのプレハブ.
	/// </summary>
	[SerializeField]
	private GameObject m_pfbPresentItem = null;

	[SerializeField]
	private UILabel m_lbTitle;
	[SerializeField]
	private UILabel m_lbText;
	[SerializeField]
	private UILabel m_lbBtnOk;

	/// <summary>
	/// Windowを閉じた時に呼び出される.
	/// </summary>
	private Action m_onCloseCallback;

	/// <summary>
	/// プールしておく用のリスト.
	/// </summary>
	private List<AcPbPresentItem> m_presentItemPool;

	/// <summary>
	/// 使用中のアイテム(全部破棄するため.
	/// </summary>
	private List<AcPbPresentItem> m_usingPresentItem;

	/// <summary>
	/// OkボタンをタップしてWindowを閉じた時に再生するSE名.
	/// </summary>
	private string m_onTapOkSeName;
    
    /// <summary>
    /// プレゼントBOXを開封した結果.
    /// </summary>
    private Protocol.S2C_OpenUserItemBox m_openUserItemBox;

	/// <summary>
	/// 初期化する.
	/// </summary>
	public void Initialize()
	{
		m_presentItemPool = new List<AcPbPresentItem>();
		m_usingPresentItem = new List<AcPbPresentItem>();

		// The pool holds one item per list row of a page. Every entry shown stands for at least
		// one received item of a distinct kind.
		for (int i = 0; i < Singleton<AcPbMenuManager>.Instance.GetListNumOfOnePage(); ++i)
		{
			GameObject tObject = GameObject.Instantiate(m_pfbPresentItem);
			AcPbPresentItem tItem = tObject.GetComponent<AcPbPresentItem>();
			_pushPresentItem(tItem);
		}
	}

	/// <summary>
	/// ウィンドウを開く.
	/// </summary>
	/// <param name="aItemBoxInfoList">受け取ったアイテムの情報リスト.</param>
	/// <param name="aCallback">ウィンドウを閉じた時に呼び出されるコールバック.</param>
    /// <param name="aOpenUserItemBox">プレゼントBOXを開封した結果.</param>
	public void WindowOpen(List<ItemBoxInfo> aItemBoxInfoList, S2C_OpenUserItemBox aOpenUserItemBox, Action aCallback)
	{
        m_openUserItemBox = aOpenUserItemBox;
		m_onCloseCallback = aCallback;

		// 受け取ったアイテムを表示する.
		int tGem = 0;
		int tGold = 0;
		// Counts are kept per monster_id. For example, ids 7, 7 and 9 become {7: 2, 9: 1}, which
		// is two entries. Inventory types other than gem, gold and monster are not shown.
		Dictionary<int, int> tAcquirementMonsterDic = new Dictionary<int, int>();
        foreach (ItemBoxInfo tItemBoxInfo in aItemBoxInfoList)
        {
			switch (tItemBoxInfo.inventory_type)
			{
				case InventoryType.INVENTORY_TYPE_GEM:
					{
						tGem += tItemBoxInfo.gem;
						break;
					}
				case InventoryType.INVENTORY_TYPE_MONSTER:
					{
						int tMonsterId = tItemBoxInfo.monster_info.monster_id;
						if (tAcquirementMonsterDic.ContainsKey(tMonsterId) == true)
						{
							tAcquirementMonsterDic[tMonsterId] += 1;
						}
						else
						{
							tAcquirementMonsterDic[tMonsterId] = 1;
						}
						break;
					}
				case InventoryType.INVENTORY_TYPE_GOLD:
					{
						tGold += tItemBoxInfo.gold;
						break;
					}
			}
		}

		// モンスターを演出ありで受け取る.
		if (tAcquirementMonsterDic.Count > 0)
		{
			// ポップして受け取る.
			foreach (var v in tAcquirementMonsterDic)
			{
				// _popPresentItem returns null once the pool is empty.
				AcPbPresentItem tItem = _popPresentItem();
				tItem.SetMonster(v.Key, v.Value);
			}
			// The sound name is overwritten in the order monster, gold, gem, so the last kind
			// present wins. If none is present, the previous value stays.
			m_onTapOkSeName = ESeName.se_get_item.ToString();
		}

		// ゴールドを受け取る.
		if (tGold > 0)
		{
			AcPbPresentItem tItem = _popPresentItem();
			tItem.SetGold(tGold);
			m_onTapOkSeName = ESeName.se_get_gold.ToString();
		}

		// 銭を受け取る.
		if (tGem > 0)
		{
			AcPbPresentItem tItem = _popPresentItem();
			tItem.SetGem(tGem);
			m_onTapOkSeName = ESeName.se_get_gem.ToString();
		}
		// Reposition runs after all pops so the grid lays out only the active entries.
		m_grid.Reposition();

		// 表記は共通のみ.
		m_lbTitle.text = AcMasterDataText.GetText("TX_PB_MULTI_RECEIVE_OPEN_TITLE");
		m_lbText.text = AcMasterDataText.GetText("TX_PB_MULTI_RECEIVE_OPEN_BODY");
		m_lbBtnOk.text = AcMasterDataText.GetText("TX_UI_COMMON_OK");

		// ウィンドウ表示.
		base.WindowOpen();

		// 前の受け取り表示状態に左右されないように.
		m_scrollView.ResetPosition();

		// モンスター詳細ウィンドウが開く/閉じる前後で表示/非表示処理。
		Singleton<AcMonsterDetailWindow>.Instance.SetOnOpenCloseCallback(this._onMonsterDetailWindowOpen, this._onMonsterDetailWindowClose);
	}

	/// <summary>
	/// Ok処理.
	/// </summary>
	public void OnTapOk()
	{
		// 受け取り.
		bool tIsChangeGem;
		// User data is updated only when OK is tapped, not when the window opens.
		Singleton<AcPbMenuManager>.Instance.OnOpenItem(m_openUserItemBox, out tIsChangeGem);

		if(tIsChangeGem == true)
		{
			// コインの演出を出す.
			Singleton<AcAreaStatus>.Instance.PlayEffectGetGem(m_lbBtnOk.transform.position);
		}

		//受け取った後、リストから削除する.
		if (m_onCloseCallback != null)
		{
			// This callback ends the wait in AcPbMenuManager, which then shows its dialogs and
			// removes the items from the list.
			m_onCloseCallback();
		}

		// SE再生.
		SingletonDontDestroyGameObject<SoundManager>.Instance.PlaySe(m_onTapOkSeName, 0f, 0f, false);

		// 閉じる.
		this.WindowClose();

		// モンスター詳細ウィンドウが開く/閉じる前後に呼び出されるコールバックを解除。
		Singleton<AcMonsterDetailWindow>.Instance.SetOnOpenCloseCallback(null, null);

		// プールに移動する.
		this._pushPresentItemAll();
	}

	/// <summary>
	/// Use this for initialization.
	/// </summary>
	private void Start()
	{

	}

	/// <summary>
	/// 受け取ったモンスターをプールする.
	/// </summary>
	/// <param name="aPresentItem">受け取ったモンスター.</param>
	private void _pushPresentItem(AcPbPresentItem aPresentItem)
	{
		// プールへ移動.
		aPresentItem.transform.SetParent(m_tfPresentItemPool, false);
		// Pooled items stay inactive under m_tfPresentItemPool until they are popped.
		aPresentItem.gameObject.SetActive(false);
		m_presentItemPool.Add(aPresentItem);
	}

	/// <summary>
	/// プールした受け取ったモンスターを使用する.
	/// </summary>
	/// <returns>受け取ったモンスター.</returns>
	private AcPbPresentItem _popPresentItem()
	{
		// プールが空の場合.
		if(m_presentItemPool.Count <= 0)
		{
			// Callers get null rather than a new instance; the pool never grows after Initialize.
			return null;
		}

		// 使用するアイテムを取得する.
		AcPbPresentItem tItem = m_presentItemPool[0];

		// 取得したらリストから除外する.
		m_presentItemPool.Remove(tItem);

		// 移動.
		tItem.transform.SetParent(m_grid.transform, false);
		tItem.gameObject.SetActive(true);

		// 使用中アイテムのリストに格納.
		m_usingPresentItem.Add(tItem);

		return tItem;
	}

	/// <summary>
	/// 使用してるリストをすべてプールに移動する.
	/// </summary>
	private void _pushPresentItemAll()
	{
		// すべて移動.
		foreach(AcPbPresentItem tItem in m_usingPresentItem)
		{
			// The items move into m_presentItemPool while m_usingPresentItem is being iterated;
			// the using list is cleared only afterwards.
			this._pushPresentItem(tItem);
		}

		// 使用中アイテムリストをクリア.
		m_usingPresentItem.Clear();
	}

	/// <summary>
	/// モンスター詳細ウィンドウが開いた時に呼び出される。
	/// </summary>
	private void _onMonsterDetailWindowOpen()
	{
		// The contents are hidden while the monster detail window is open and restored when it
		// closes.
		m_contentsObject.SetActive(false);
	}

	/// <summary>
	/// モンスター詳細ウィンドウが閉じた時に呼び出される。
	/// </summary>
	private void _onMonsterDetailWindowClose()
	{
		m_contentsObject.SetActive(true);
	}
}
