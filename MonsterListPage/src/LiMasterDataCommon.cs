/// <summary>
/// マスターデータ共通インターフェース (AcMasterDataIsReadyCommon が集める)
/// </summary>
public interface LiMasterDataCommon
{
	bool IsReady();

	void RestartReloadAsync();
}
