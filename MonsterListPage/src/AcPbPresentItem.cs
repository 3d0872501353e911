/*
 * Shows one present-box entry as either a gem or gold line or a monster line with an icon. SetData
 * switches on the inventory type and calls the matching setter. Each setter shows its own root,
 * hides the other one, and fills the label from a master text template by replacing placeholders.
 * The monster icon is built on first use and kept, then re-initialized only when the monster id
 * changes.
 */
using UnityEngine;
using Protocol;

public class AcPbPresentItem : MonoBehaviour
{
	[SerializeField]
	GameObject	m_goGemGoldRoot = null;		// ジェム・ゴールドの親

	[SerializeField]
	UILabel		m_lbGemGoldText = null;		// ジェム・ゴールドテキスト

	[SerializeField]
	GameObject	m_goMonsterRoot = null;		// モンスターの親

	[SerializeField]
	GameObject	m_pfbMonsterIcon = null;	// モンスターアイコンのプレハブ
	[SerializeField]
	Transform	m_tfMonsterIconRoot = null;	// アイコンの親

	[SerializeField]
	UILabel		m_lbMonsterText = null;		// モンスターテキスト

	AcMonsterIcon	m_monsterIcon = null;

	//データを作成
	public void SetData(ItemBoxInfo aItemBoxInfo)
	{
		//設定
		switch (aItemBoxInfo.inventory_type)
		{
			case InventoryType.INVENTORY_TYPE_GEM:	//ジェム
				SetGem(aItemBoxInfo.gem);
				break;
			case InventoryType.INVENTORY_TYPE_GOLD: //ゴールド
				SetGold(aItemBoxInfo.gold);
				break;
			case InventoryType.INVENTORY_TYPE_MONSTER: //モンスター
				// Monster entries get a count of 1 here, whatever the item box info holds.
				SetMonster(aItemBoxInfo.monster_info.monster_id, 1);
				break;
			default:
				// Unknown types only log, so the roots and labels keep whatever an earlier call
				// set.
				LcLogger.Error("invalid inventory type : " + aItemBoxInfo.inventory_type.ToString());
				break;
		}
	}

	//ジェム
	public void SetGem(int aValue)
	{
		m_goGemGoldRoot.SetActive(true);
		m_goMonsterRoot.SetActive(false);

		// Each "#num" in the template is replaced by the decimal value; for example, 250 puts
		// "250" in its place.
		m_lbGemGoldText.text = AcMasterDataText.GetText("TX_PB_LIST_TYPE_GEM").Replace("#num", aValue.ToString());
	}
	//ゴールド
	public void SetGold(int aValue)
	{
		m_goGemGoldRoot.SetActive(true);
		m_goMonsterRoot.SetActive(false);

		m_lbGemGoldText.text = AcMasterDataText.GetText("TX_PB_LIST_TYPE_GOLD").Replace("#num", aValue.ToString());
	}
	//モンスター
	public void SetMonster(int aMonsterId, int aValue)
	{
		m_goMonsterRoot.SetActive(true);
		m_goGemGoldRoot.SetActive(false);

		// The level is fixed to 1. This unit info is only used to look up the name and to
		// initialize the icon.
		AcUnitInfo unitInfo = new AcUnitInfo(new MonsterInfo() { monster_id = aMonsterId, monster_level = 1 });
		m_lbMonsterText.text = AcMasterDataText.GetText("TX_PB_LIST_TYPE_MONSTER").Replace("#name", unitInfo.MasterDataLink.MonsterName).Replace("#num", aValue.ToString());

		//もしまだ生成していない場合は生成
		if (m_monsterIcon == null)
		{
			// The icon is created lazily on the first monster entry and reused after that.
			GameObject goIcon = GameObject.Instantiate(m_pfbMonsterIcon);
			goIcon.transform.SetParent(m_tfMonsterIconRoot, false);

			m_monsterIcon = goIcon.GetComponent<AcMonsterIcon>();
			m_monsterIcon.Initialize(unitInfo);
		}
		//もし違うモンスターだったら更新
		else if (aMonsterId != m_monsterIcon.GetUnitInfo().MasterDataLink.Id)
		{
			m_monsterIcon.Initialize(unitInfo);
		}
		// Rarity display is switched on after every call, including when the icon is reused
		// unchanged.
		m_monsterIcon.SetEnableRarity(true);
	}

	void Start()
	{

	}
}
