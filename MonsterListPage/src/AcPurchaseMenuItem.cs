using UnityEngine;

/// <summary>
/// One row of the purchase menu: an item for sale (name with its total count, description, price,
/// icon) or a legal notice row. A click passes the row to the menu's callback.
/// </summary>
public class AcPurchaseMenuItem : MonoBehaviour
{
	public delegate void DgCallback(AcPurchaseMenuItem aItem);

	[SerializeField]
	private UILabel m_labelName;

	[SerializeField]
	private UILabel m_labelInfo;

	[SerializeField]
	private UILabel m_labelValue;

	[SerializeField]
	private UISprite m_spriteIcon;

	private DgCallback m_callback;

	/// <summary>
	/// 行番号（ショップのマスターデータの行）
	/// </summary>
	public int Index { get; private set; }

	/// <summary>
	/// 表示名
	/// </summary>
	public string Name { get; private set; }

	/// <summary>
	/// 価格の表示
	/// </summary>
	public string Value { get; private set; }

	/// <summary>
	/// 商品の設定
	/// </summary>
	public void SetInfo(int aIndex, string aNameKey, string aInfoKey, uint aCount, uint aFreeCount, string aValue, string aSpriteName, bool aIsGem, string aProductIdAndroid, string aProductIdIOS, string aProductIdWebPlayer, string aItemId, DgCallback aCallback)
	{
		Index = aIndex;
		// The name text carries "#total", the paid and free counts together.
		Name = AcGameUtility.ConvertText(aNameKey, "total", (aCount + aFreeCount).ToString());
		Value = aValue;
		m_callback = aCallback;

		m_labelName.text = Name;
		m_labelInfo.text = AcMasterDataText.GetText(aInfoKey);
		// aValue is already the price as shown: the store's price for gems, the gem count for the rest.
		m_labelValue.text = aValue;
		m_spriteIcon.spriteName = aSpriteName;
	}

	/// <summary>
	/// 法律表記の行の設定
	/// </summary>
	public void SetLegalInfo(int aIndex, string aNameKey, DgCallback aCallback)
	{
		Index = aIndex;
		Name = AcMasterDataText.GetText(aNameKey);
		Value = string.Empty;
		m_callback = aCallback;

		m_labelName.text = Name;
	}

	private void OnClick()
	{
		if (m_callback != null)
		{
			m_callback(this);
		}
	}
}
