namespace HelpDefine
{
	/// <summary>
	/// ヘルプ一覧のカテゴリ (値は EMasterDataId の HLP_INDEX_* の値で、数値のまま使われるので名前は持たない)
	/// </summary>
	public enum EHelpIndex
	{
	}
}
