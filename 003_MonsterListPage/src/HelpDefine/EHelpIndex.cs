namespace HelpDefine
{
	/// <summary>
	/// ヘルプ一覧のカテゴリ (値は EMasterDataId の同名の値)
	/// </summary>
	public enum EHelpIndex
	{
		HLP_INDEX_000 = (int)EMasterDataId.HLP_INDEX_000,
		HLP_INDEX_010 = (int)EMasterDataId.HLP_INDEX_010,
		HLP_INDEX_020 = (int)EMasterDataId.HLP_INDEX_020,
		HLP_INDEX_030 = (int)EMasterDataId.HLP_INDEX_030,
		HLP_INDEX_040 = (int)EMasterDataId.HLP_INDEX_040,
		HLP_INDEX_050 = (int)EMasterDataId.HLP_INDEX_050,
		HLP_INDEX_060 = (int)EMasterDataId.HLP_INDEX_060,
		HLP_INDEX_070 = (int)EMasterDataId.HLP_INDEX_070,
		HLP_INDEX_080 = (int)EMasterDataId.HLP_INDEX_080,
	}
}
