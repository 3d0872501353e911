/// <summary>
/// マップの種類 (AcMasterDataMapRecord.Type)
/// </summary>
public enum EMapType
{
	/// <summary>
	/// 通常マップ (ワールド選択に並ぶ)
	/// </summary>
	NORMAL = 10,

	TUTORIAL = 20,
}
