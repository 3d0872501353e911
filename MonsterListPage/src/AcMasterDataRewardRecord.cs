using UnityEngine;

/// <summary>
/// One row of the stage reward table. Only Id, NameKey and TypeId are checked by IsValidate; the
/// count, item and skill fields stay 0 when their column is blank.
/// </summary>
public class AcMasterDataRewardRecord : AiDataRecord
{
	public uint Id;		// ステージ報酬表ID
	public string NameKey;		// 報酬名フォームキー
	public uint TypeId;		// 獲得種別 (1:クリスタル 2:ゴールド 3:スタミナ 4:キャラクター 5:きせき 6:アイテム 7:スキル 8:メッセージ(未使用))
	public uint GemCount;		// クリスタル獲得数
	public uint GoldCount;		// ゴールド獲得数
	public uint StaminaCount;		// スタミナ獲得数
	public uint ItemId;		// アイテムID
	public uint ItemLv;		// アイテムLv
	public uint ItemCount;		// アイテム獲得数
	public uint Skill1;		// 開放スキル(1)
	public uint Skill2;		// 開放スキル(2)
	public uint Skill3;		// 開放スキル(3)
	public uint Skill4;		// 開放スキル(4)
	public uint Skill5;		// 開放スキル(5)
	
	public AcMasterDataRewardRecord()
	{
		Id = 0;
		NameKey = string.Empty;
		TypeId = 0;
		GemCount = 0;
		GoldCount = 0;
		StaminaCount = 0;
		ItemId = 0;
		ItemLv = 0;
		ItemCount = 0;
		Skill1 = 0;
		Skill2 = 0;
		Skill3 = 0;
		Skill4 = 0;
		Skill5 = 0;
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
		// Joins every field with " : " in column order, so a rejected row can be logged and
		// matched against the source sheet.
		return LcUtility.AppendStringList(new string[] {
			Id.ToString(),
			NameKey,
			TypeId.ToString(),
			GemCount.ToString(),
			GoldCount.ToString(),
			StaminaCount.ToString(),
			ItemId.ToString(),
			ItemLv.ToString(),
			ItemCount.ToString(),
			Skill1.ToString(),
			Skill2.ToString(),
			Skill3.ToString(),
			Skill4.ToString(),
			Skill5.ToString() }, " : ");
	}

	/// <summary>
	/// 正しく設定されているかを調べる.
	/// </summary>
	public bool IsValidate()
	{
		// The checks run in field order and stop at the first failure, so the log names only the
		// first bad field.
		if(IsValidateId( Id ) == false)
		{
			Debug.LogError("Id");
			return false;
		}

		if(IsValidateNameKey( NameKey ) == false)
		{
			Debug.LogError("NameKey");
			return false;
		}

		if(IsValidateTypeId( TypeId ) == false)
		{
			Debug.LogError("TypeId");
			return false;
		}
		return true;
	}

	/// <summary>
	/// 正しい Id かを確認する.
	/// </summary>
	public static bool IsValidateId(uint aId)
	{
		// Zero is the constructor default, so it is treated as "not set" and rejected.
		if(0 == aId)		{ return false; }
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
	/// 正しい TypeId かを確認する.
	/// </summary>
	public static bool IsValidateTypeId(uint aTypeId)
	{
		// TypeId 0 is rejected; the field comment lists the codes 1 to 8.
		if(0 == aTypeId)		{ return false; }
		return true;
	}
}
