/*
 * Help display kinds whose values are taken from EMasterDataId, so a master-data number casts
 * straight to this enum.
 */
namespace HelpDefine
{
	/// <summary>
	/// ヘルプの表示種別 (値は EMasterDataId の同名の値)
	/// </summary>
	public enum EHelpType
	{
		HLP_TYPE_LWF = (int)EMasterDataId.HLP_TYPE_LWF,
		HLP_TYPE_IMAGE = (int)EMasterDataId.HLP_TYPE_IMAGE,
		HLP_TYPE_TEXT = (int)EMasterDataId.HLP_TYPE_TEXT,
		HLP_TYPE_TEXT_LONG = (int)EMasterDataId.HLP_TYPE_TEXT_LONG,
	}
}
