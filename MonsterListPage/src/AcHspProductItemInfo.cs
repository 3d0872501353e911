/// <summary>
/// 購入商品情報
/// </summary>
public class AcHspProductItemInfo
{
	// 商品情報
	public string ItemId { get; set; }		// itemId
	/// <summary>
	/// Store-formatted string for display; the numeric value is in Price, which is 0 if parsing
	/// failed.
	/// </summary>
	public string DispPrice { get; set; }	// 価格表示用文字列
	public string ItemName { get; set; }	// 商品名
	public string Currency { get; set; }	// 通貨
	public double Price { get; set; }		// 価格
}
