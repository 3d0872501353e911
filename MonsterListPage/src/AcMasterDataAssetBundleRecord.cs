/// <summary>
/// One asset bundle row: the bundle's request path and whether it is part of the first download.
/// </summary>
public class AcMasterDataAssetBundleRecord : AiDataRecord
{
	public string ReqFilePath;	// リクエストするファイルパス

	public int InitDL;			// 初回ダウンロード対象なら1以上

	public AcMasterDataAssetBundleRecord()
	{
		this.ReqFilePath = string.Empty;
		this.InitDL = 0;
	}

	public void Clear()
	{
	}

	public string Plot()
	{
		return LcUtility.AppendStringList(new string[]{
			this.ReqFilePath,
			this.InitDL.ToString()
		}, " : ");
	}

	public bool IsValidate()
	{
		// A row without a path names no bundle.
		return !string.IsNullOrEmpty(this.ReqFilePath);
	}
}
