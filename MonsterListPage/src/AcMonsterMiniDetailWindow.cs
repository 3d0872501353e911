using UnityEngine;

/// <summary>
/// Small detail popup for a monster on the dungeon floor: name, attribute, level, life, attack and
/// its status effects. SetCurrentLife shows the life it has left against its full life.
/// </summary>
public class AcMonsterMiniDetailWindow : AcWindowBase<AcMonsterMiniDetailWindow>
{
	[SerializeField]
	private UILabel m_lbName;
	[SerializeField]
	private UISprite m_spAttribute;
	[SerializeField]
	private UILabel m_lbLevel;
	[SerializeField]
	private UILabel m_lbLife;
	[SerializeField]
	private UILabel m_lbPow;
	[SerializeField]
	private UILabel m_lbStatus;

	private AcUnitInfo m_unitInfo;

	public void WindowOpen(AcUnitInfo aUnitInfo, AcDgBuffDebuff aStatus)
	{
		m_unitInfo = aUnitInfo;

		m_lbName.text = aUnitInfo.MasterDataLink.MonsterName;
		m_spAttribute.spriteName = AcGameUtility.GetColorTypeToSpriteName((EColorType)aUnitInfo.MainColorType);
		m_lbLevel.text = AcMasterDataText.GetText("TX_MS_ICON_LEVEL").Replace("#param", aUnitInfo.Lv.ToString());
		m_lbPow.text = aUnitInfo.MainPow.ToString();
		m_lbStatus.text = (aStatus != null) ? AcDgUtility.GetStatusText(aStatus) : string.Empty;
		SetCurrentLife(aUnitInfo.Life);

		WindowOpen();
	}

	/// <summary>
	/// 残り体力の表示（残り/最大）
	/// </summary>
	public void SetCurrentLife(int aLife)
	{
		int maxLife = (m_unitInfo != null) ? m_unitInfo.Life : aLife;
		m_lbLife.text = aLife.ToString() + "/" + maxLife.ToString();
	}
}
