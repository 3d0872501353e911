using System;
using UnityEngine;

/// <summary>
/// One shop product row. The store product ids and ItemId are optional strings; all other fields
/// are required by _parse.
/// </summary>
public class AcMasterDataShopRecord : AiDataRecord
{
	public uint Type;		// 販売ジャンル
	public uint IconKey;		// アイコン
	public string NameKey;		// 商品名キー
	public string InfoKey;		// 説明キー
	public uint Num;		// 商品個数
	public uint FreeNum;		// 商品個数(無料)
	public uint Price;		// 値段
	public string ProductIdAndroid;		// ストアキー for android
	public string ProductIdIOS;		// ストアキー for ios
	public string ProductIdWebPlayer;		// ストアキー for webplayer
	public string ItemId;		// 登場アイテムID
	/// <summary>
	/// Cache for IconName, filled on first read.
	/// </summary>
	private string	m_iconName;

	public AcMasterDataShopRecord()
	{
		Type = 0;
		IconKey = 0;
		NameKey = string.Empty;
		InfoKey = string.Empty;
		Num = 0;
		FreeNum = 0;
		Price = 0;
		ProductIdAndroid = string.Empty;
		ProductIdIOS = string.Empty;
		ProductIdWebPlayer = string.Empty;
		ItemId = string.Empty;
	}


	/// <summary>
	/// アイコンファイル名.
	/// </summary>
	public string	IconName
	{
		get
		{
			// Because the cache is refilled whenever it is empty, a lookup that returns an empty
			// string is repeated on every read.
			if(string.IsNullOrEmpty( m_iconName ) == true)
			{
				m_iconName = AcMasterDataFileId.GetFileName(IconKey);
			}
			return	m_iconName;
		}
	}

	/// <summary>
	/// 購入した際に、実際にもらえる個数を取得する.
	/// </summary>
	public uint TotalNum
	{
		get
		{
			// Both fields are uint, so the sum wraps around if it goes past uint.MaxValue. For
			// example, Num 10 plus FreeNum 2 gives 12.
			return (this.Num + this.FreeNum);
		}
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
		return LcUtility.AppendStringList(new string[] {
			Type.ToString(),
			IconKey.ToString(),
			NameKey,
			InfoKey,
			Num.ToString(),
			FreeNum.ToString(),
			Price.ToString(),
			ProductIdAndroid,
			ProductIdIOS,
			ProductIdWebPlayer,
			ItemId }, " : ");
	}

	/// <summary>
	/// 正しく設定されているかを調べる.
	/// </summary>
	public bool IsValidate()
	{
		// FreeNum is not checked here, so 0 free items is allowed, while Num and Price must be
		// non-zero.
		if(IsValidateType( Type ) == false)
		{
			Debug.LogError("Type");
			return false;
		}

		if(IsValidateIconKey( IconKey ) == false)
		{
			Debug.LogError("IconKey");
			return false;
		}

		if(IsValidateNameKey( NameKey ) == false)
		{
			Debug.LogError("NameKey");
			return false;
		}

		if(IsValidateInfoKey( InfoKey ) == false)
		{
			Debug.LogError("InfoKey");
			return false;
		}

		if(IsValidateNum( Num ) == false)
		{
			Debug.LogError("Num");
			return false;
		}

		if(IsValidatePrice( Price ) == false)
		{
			Debug.LogError("Price");
			return false;
		}
		return true;
	}

	/// <summary>
	/// 正しい Type かを確認する.
	/// </summary>
	public static bool IsValidateType(uint aType)
	{
		if(0 == aType)		{ return false; }
		return true;
	}

	/// <summary>
	/// 正しい IconKey かを確認する.
	/// </summary>
	public static bool IsValidateIconKey(uint aIconKey)
	{
		if(0 == aIconKey)		{ return false; }
		return true;
	}

	/// <summary>
	/// 正しい NameKey かを確認する.
	/// </summary>
	public static bool IsValidateNameKey(string aNameKey)
	{
		if(string.IsNullOrEmpty( aNameKey ) == true)		{ return false; }
		return true;
	}

	/// <summary>
	/// 正しい InfoKey かを確認する.
	/// </summary>
	public static bool IsValidateInfoKey(string aInfoKey)
	{
		if(string.IsNullOrEmpty( aInfoKey ) == true)		{ return false; }
		return true;
	}

	/// <summary>
	/// 正しい Num かを確認する.
	/// </summary>
	public static bool IsValidateNum(uint aNum)
	{
		if(0 == aNum)		{ return false; }
		return true;
	}

	/// <summary>
	/// 正しい Price かを確認する.
	/// </summary>
	public static bool IsValidatePrice(uint aPrice)
	{
		// A price of 0 is rejected, so no zero-price row reaches the list.
		if(0 == aPrice)		{ return false; }
		return true;
	}
}
