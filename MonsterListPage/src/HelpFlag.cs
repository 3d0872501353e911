/// <summary>
/// ガチャ選択画面で開くヘルプのID (AcHelpId のガチャのヘルプ)
/// </summary>
public enum HelpFlag
{
	/// <summary>
	/// 初回ガチャ前
	/// </summary>
	EGG_START_SELECT = AcHelpId.FirstFreeGacha,

	/// <summary>
	/// 初回ガチャ後 (読むまで)
	/// </summary>
	EGG_START_SELECT_TICKET = AcHelpId.FirstGacha,
}
