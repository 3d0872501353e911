/*
 * Shows the rewards of a finished raid as one row per kind. WindowOpen sums gems and gold over the
 * reward list and counts monsters per monster id, then takes a pooled present item for each
 * non-zero total and for each distinct monster. OnTapOk runs the close callback, closes the
 * window, and returns every used item to the pool. While the window is open, the monster detail
 * window hides and restores its contents through registered callbacks. Initialize must run first
 * because it creates both item lists.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// レイド報酬受け取りウインドウ.
/// </summary>
public class AcRaidMultiRewardWindow : AcWindowBase<AcRaidMultiRewardWindow>
{
	#region SerializeField
	[SerializeField]
	private UIScrollView m_scrollView;
	[SerializeField]
	private UIGrid m_grid;
	[SerializeField]
	private Transform m_tfPresentItemPool;
	[SerializeField]
	private GameObject m_pfbPresentItem;
	[SerializeField]
	private UILabel m_lbTitle;
	[SerializeField]
	private UILabel m_lbText;
	[SerializeField]
	private UILabel m_lbBtnOk;
	#endregion //SerializeField

	#region PrivateValiable
	/// <summary> ウインドウを閉じる時のコールバック </summary>
	private Action m_onCloseCallback;
	/// <summary> プレゼントアイテムのプール </summary>
	private List<AcRaidPresentItem> m_presentItemPool;
	/// <summary> 使用中のプレゼントアイテム </summary>
	private List<AcRaidPresentItem> m_usingPresentItem;
	#endregion //PrivateValiable

	#region Interface
	/// <summary>
	/// 初期化.
	/// </summary>
	public void Initialize()
	{
		m_presentItemPool = new List<AcRaidPresentItem>();
		m_usingPresentItem = new List<AcRaidPresentItem>();
	}
	/// <summary>
	/// ウインドウを開く.
	/// </summary>
	/// <param name="aRaidRewardList">報酬リスト</param>
	/// <param name="aCallback">閉じるときのコールバック</param>
	public void WindowOpen(List<Protocol.RaidReward> aRaidRewardList, Action aCallback)
	{
		m_onCloseCallback = aCallback;

		int totalGem = 0;
		int toatalGold = 0;
		// The key is a monster id and the value is how many of that monster were rewarded.
		Dictionary<int, int> monsterIdDict = new Dictionary<int, int>();
		// Example: gem 5, gem 10, monster 7, monster 7 and monster 9 yield three rows: 15 gems,
		// monster 7 ×2 and monster 9 ×1. Types other than gem, gold and monster add nothing.
		foreach (Protocol.RaidReward a in aRaidRewardList)
		{
			switch (a.inventory_type)
			{
			case Protocol.InventoryType.INVENTORY_TYPE_GEM: totalGem += a.gem; break;
			case Protocol.InventoryType.INVENTORY_TYPE_GOLD: toatalGold += a.gold; break;
			case Protocol.InventoryType.INVENTORY_TYPE_MONSTER:
				int monsterId = a.monster_info.monster_id;
				if(monsterIdDict.ContainsKey(monsterId))
				{
					++monsterIdDict[monsterId];
				}
				else
				{
					monsterIdDict[monsterId] = 1;
				}
				break;
			}
		}

		if (totalGem > 0)
		{
			AcRaidPresentItem pbPresentItem = _popPresentItem();
			pbPresentItem.SetGem(totalGem);
		}

		if (toatalGold > 0)
		{
			AcRaidPresentItem pbPresentItem = _popPresentItem();
			pbPresentItem.SetGold(toatalGold);
		}

		if (monsterIdDict.Count > 0)
		{
			foreach (KeyValuePair<int, int> kvp in monsterIdDict)
			{
				AcRaidPresentItem pbPresentItem = _popPresentItem();
				pbPresentItem.SetMonster(kvp.Key, kvp.Value);
			}
		}

		m_grid.Reposition();

		m_lbTitle.text = AcMasterDataText.GetText("TX_RAID_END_REWARD_WINDOW_TITLE");
		m_lbText.text = AcMasterDataText.GetText("TX_RAID_END_REWARD_WINDOW_TEXT");
		m_lbBtnOk.text = AcMasterDataText.GetText("TX_UI_COMMON_OK");
		base.WindowOpen();
		m_scrollView.ResetPosition();

		Singleton<AcMonsterDetailWindow>.Instance.SetOnOpenCloseCallback(_onMonsterDetailWindowOpen, _onMonsterDetailWindowClose);
	}
	/// <summary>
	/// Okボタンを押した.
	/// </summary>
	public void OnTapOk()
	{
		if (m_onCloseCallback != null)
		{
			m_onCloseCallback();
		}
		WindowClose();

		// Clears the callbacks registered in WindowOpen so later detail windows no longer toggle
		// this window's contents.
		Singleton<AcMonsterDetailWindow>.Instance.SetOnOpenCloseCallback(null, null);
		_pushPresentItemAll();
	}
	#endregion //Interface

	#region UnityMessageListner
	private void Start()
	{
	}
	#endregion //UnityMessageListner

	/// <summary>
	/// Parks an item inactive under the pool transform; _popPresentItem reverses this.
	/// </summary>
	private void _pushPresentItem(AcRaidPresentItem aPresentItem)
	{
		aPresentItem.transform.SetParent(m_tfPresentItemPool, false);
		aPresentItem.gameObject.SetActive(false);
		m_presentItemPool.Add(aPresentItem);
	}
	/// <summary>
	/// Creates one new item only when the pool is empty. It then moves the first pooled item under
	/// the grid, activates it, and tracks it as in use for _pushPresentItemAll.
	/// </summary>
	private AcRaidPresentItem _popPresentItem()
	{
		if(m_presentItemPool.Count <= 0)
		{
			_creatPresentItem();
		}

		AcRaidPresentItem pbPresentItem = m_presentItemPool[0];
		m_presentItemPool.Remove(pbPresentItem);
		pbPresentItem.transform.SetParent(m_grid.transform, false);
		pbPresentItem.gameObject.SetActive(true);
		m_usingPresentItem.Add(pbPresentItem);
		return pbPresentItem;
	}
	private void _creatPresentItem()
	{
		GameObject obj = GameObject.Instantiate(m_pfbPresentItem);
		AcRaidPresentItem pbPresentItem = obj.GetComponent<AcRaidPresentItem>();
		_pushPresentItem(pbPresentItem);
	}
	private void _pushPresentItemAll()
	{
		foreach (AcRaidPresentItem aRaidPresentItem in m_usingPresentItem)
		{
			_pushPresentItem(aRaidPresentItem);
		}
		// Cleared after the loop because pushing only adds items to the pool and does not remove
		// them from this list.
		m_usingPresentItem.Clear();
	}

	private void _onMonsterDetailWindowOpen()
	{
		m_contentsObject.SetActive(false);
	}

	private void _onMonsterDetailWindowClose()
	{
		m_contentsObject.SetActive(true);
	}
}
