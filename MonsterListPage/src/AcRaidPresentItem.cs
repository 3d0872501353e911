/*
 * Displays one reward row as either gem or gold text or a monster icon with a name and count,
 * switching between the two roots on each call. SetData maps a single ItemBoxInfo onto those
 * setters with a monster count of 1, and an unknown type only logs an error. The monster icon is
 * created on first use and kept for later calls.
 */
using System;
using UnityEngine;

/// <summary>
/// レイド報酬用プレゼントアイテム.
/// </summary>
public class AcRaidPresentItem : MonoBehaviour
{
	#region SerializeField
	[SerializeField]
	private GameObject m_goGemGoldRoot;
	[SerializeField]
	private UILabel m_lbGemGoldText;
	[SerializeField]
	private GameObject m_goMonsterRoot;
	[SerializeField]
	private GameObject m_pfbMonsterIcon;
	[SerializeField]
	private Transform m_tfMonsterIconRoot;
	[SerializeField]
	private UILabel m_lbMonsterText;
	#endregion //SerializeField

	/// <summary> モンスターアイコンスクリプト </summary>
	private AcMonsterIcon m_monsterIcon;

	/// <summary>
	/// 報酬データを設定.
	/// </summary>
	/// <param name="aItemBoxInfo">ItemBoxInfo.</param>
	public void SetData(Protocol.ItemBoxInfo aItemBoxInfo)
	{
		switch (aItemBoxInfo.inventory_type)
		{
		case Protocol.InventoryType.INVENTORY_TYPE_GEM: SetGem(aItemBoxInfo.gem); break;
		case Protocol.InventoryType.INVENTORY_TYPE_GOLD: SetGold(aItemBoxInfo.gold); break;
		case Protocol.InventoryType.INVENTORY_TYPE_MONSTER: SetMonster(aItemBoxInfo.monster_info.monster_id, 1); break;
		default: LcLogger.Error("invalid inventory type : " + aItemBoxInfo.inventory_type.ToString(), LcLogger.FilterType.ALL); break;
		}
	}

	/// <summary>
	/// 報酬にジェムを設定.
	/// </summary>
	/// <param name="aValue">数値</param>
	public void SetGem(int aValue)
	{
		m_goGemGoldRoot.SetActive(true);
		m_goMonsterRoot.SetActive(false);

		// Replaces the #num placeholder in the master text with the amount.
		m_lbGemGoldText.text = AcMasterDataText.GetText("TX_PB_LIST_TYPE_GEM").Replace("#num", aValue.ToString());
	}

	/// <summary>
	/// 報酬にゴールドを設定.
	/// </summary>
	/// <param name="aValue">数値</param>
	public void SetGold(int aValue)
	{
		m_goGemGoldRoot.SetActive(true);
		m_goMonsterRoot.SetActive(false);

		m_lbGemGoldText.text = AcMasterDataText.GetText("TX_PB_LIST_TYPE_GOLD").Replace("#num", aValue.ToString());
	}

	/// <summary>
	/// 報酬にモンスターを設定.
	/// </summary>
	/// <param name="aMonsterId">モンスターID</param>
	/// <param name="aValue">個数</param>
	public void SetMonster(int aMonsterId, int aValue)
	{
		m_goMonsterRoot.SetActive(true);
		m_goGemGoldRoot.SetActive(false);

		// A level-1 unit info built from the id alone supplies the master-data name and the icon
		// setup.
		AcUnitInfo monsterInfo = new AcUnitInfo(new Protocol.MonsterInfo() {
			monster_id = aMonsterId,
			monster_level = 1
		});
		m_lbMonsterText.text = AcMasterDataText.GetText("TX_PB_LIST_TYPE_MONSTER").Replace("#name", monsterInfo.MasterDataLink.MonsterName).Replace("#num", aValue.ToString());

		// Instantiates the icon once; later calls reuse it and re-initialize it only when the
		// monster id changes, so showing the same monster again skips initialization.
		if (m_monsterIcon == null)
		{
			GameObject obj = GameObject.Instantiate(m_pfbMonsterIcon);
			obj.transform.SetParent(m_tfMonsterIconRoot, false);
			m_monsterIcon = obj.GetComponent<AcMonsterIcon>();
			m_monsterIcon.Initialize(monsterInfo);
		}
		else if (aMonsterId != m_monsterIcon.GetUnitInfo().MasterDataLink.Id)
		{
			m_monsterIcon.Initialize(monsterInfo);
		}
	}

	#region UnityMessageListner
	private void Start()
	{
	}
	#endregion //UnityMessageListner
}
