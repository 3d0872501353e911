using UnityEngine;

/// <summary>
/// One server address row. Both the Id and the Url are required.
/// </summary>
public class AcMasterDataServerInfoRecord : AiDataRecord
{
	public int Id;		// 接続先ID
	public string Url;		// 接続先アドレス
	
	public AcMasterDataServerInfoRecord()
	{
		Id = 0;
		Url = string.Empty;
	}

	/// <summary>
	/// クリアする.
	/// </summary>
	public void Clear()
	{
	}

	/// <summary>
	/// テキストにして返す.
	/// </summary>
	public string Plot()
	{
		// Log form "Id : Url", used when a row is rejected.
		return LcUtility.AppendStringList(new string[] {
			Id.ToString(),
			Url }, " : ");
	}

	/// <summary>
	/// 正しく設定されているかを調べる.
	/// </summary>
	public bool IsValidate()
	{
		if(IsValidateId( Id ) == false)
		{
			Debug.LogError("Id");
			return false;
		}

		if(IsValidateUrl( Url ) == false)
		{
			Debug.LogError("Url");
			return false;
		}
		return true;
	}

	/// <summary>
	/// 正しい Id かを確認する.
	/// </summary>
	public static bool IsValidateId(int aId)
	{
		// The Id is an int here, so negative ids pass and only 0 is refused.
		if(aId == 0)		{ return false; }
		return true;
	}

	/// <summary>
	/// 正しい Url かを確認する.
	/// </summary>
	public static bool IsValidateUrl(string aUrl)
	{
		if(string.IsNullOrEmpty( aUrl ) == true)		{ return false; }
		return true;
	}
}
