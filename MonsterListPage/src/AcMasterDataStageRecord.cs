/*
 * Holds one stage row as public fields, with Plot for logging and a chain of static field checks
 * behind IsValidate. IsValidate runs the checks in field order and returns false at the first
 * failing field after logging its name. Only Id, MapId, NameKey and InfoKey can fail: Id and MapId
 * reject 0, and the keys reject null or empty. Each remaining check tests 0 > value, which cannot
 * hold for a uint, so those fields accept every value including 0.
 */
using UnityEngine;

/// <summary>
/// Unlike the skill and shop records, this one has no derived properties. Everything is read
/// straight from the fields.
/// </summary>
public class AcMasterDataStageRecord : AiDataRecord
{
	public uint Id;		// ステージID
	public uint MapId;		// マップ画像ID
	public string NameKey;		// ステージ名
	public string InfoKey;		// 説明
	public uint Stamina;		// 必要体力
	public uint ClearType;		// クリア条件	NONE	1	BOSSを倒せば
	public uint ClearParam1;		// クリア条件１引数
	public uint ClearParam2;		// クリア条件2回数
	public uint ClearParam3;		// クリア条件3ターン数
	public uint Gold;		// 獲得ｺﾞｰﾙﾄﾞ
	public uint PlayerExp;		// プレイヤー経験値
	public uint RewardSheetId;		// 報酬シートID
	public uint NormalPhaseTurn;		// 通常フェーズのターン数
	public uint BossPhaseTurn;		// ボスフェーズのターン数
	public uint BonusTurn;		// ボーナスターン数
	public uint ChainCount;		// クエスト１周ごとの利き腕変更回数
	public uint StartHelpId;		// 戦闘開始前ヘルプメッセージ
	/// <summary>
	/// StartHelpId and LoseHelpId have no check in IsValidate.
	/// </summary>
	public uint LoseHelpId;		// 敗戦時ヘルプメッセージ
	
	/// <summary>
	/// Every number starts at 0 and both keys at string.Empty, so a record left at its defaults
	/// fails IsValidate at the Id check.
	/// </summary>
	public AcMasterDataStageRecord()
	{
		Id = 0;
		MapId = 0;
		NameKey = string.Empty;
		InfoKey = string.Empty;
		Stamina = 0;
		ClearType = 0;
		ClearParam1 = 0;
		ClearParam2 = 0;
		ClearParam3 = 0;
		Gold = 0;
		PlayerExp = 0;
		RewardSheetId = 0;
		NormalPhaseTurn = 0;
		BossPhaseTurn = 0;
		BonusTurn = 0;
		ChainCount = 0;
		StartHelpId = 0;
		LoseHelpId = 0;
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
		// Joins the fields in declaration order, separated by " : ". A record with Id 3 and MapId
		// 7 starts "3 : 7 : " followed by the name key.
		return LcUtility.AppendStringList(new string[] {
			Id.ToString(),
			MapId.ToString(),
			NameKey,
			InfoKey,
			Stamina.ToString(),
			ClearType.ToString(),
			ClearParam1.ToString(),
			ClearParam2.ToString(),
			ClearParam3.ToString(),
			Gold.ToString(),
			PlayerExp.ToString(),
			RewardSheetId.ToString(),
			NormalPhaseTurn.ToString(),
			BossPhaseTurn.ToString(),
			BonusTurn.ToString(),
			ChainCount.ToString(),
			StartHelpId.ToString(),
			LoseHelpId.ToString() }, " : ");
	}

	/// <summary>
	/// 正しく設定されているかを調べる.
	/// </summary>
	public bool IsValidate()
	{
		// Only the first failing field is logged. A record with both Id 0 and an empty NameKey
		// reports only Id.
		if(IsValidateId( Id ) == false)
		{
			Debug.LogError("Id");
			return false;
		}

		if(IsValidateMapId( MapId ) == false)
		{
			Debug.LogError("MapId");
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

		// From here on each check compares an unsigned value with 0 > value, which is false for
		// every input, so none of them stops validation.
		if(IsValidateStamina( Stamina ) == false)
		{
			Debug.LogError("Stamina");
			return false;
		}

		if(IsValidateClearType( ClearType ) == false)
		{
			Debug.LogError("ClearType");
			return false;
		}

		if(IsValidateClearParam1( ClearParam1 ) == false)
		{
			Debug.LogError("ClearParam1");
			return false;
		}

		if(IsValidateClearParam2( ClearParam2 ) == false)
		{
			Debug.LogError("ClearParam2");
			return false;
		}

		if(IsValidateClearParam3( ClearParam3 ) == false)
		{
			Debug.LogError("ClearParam3");
			return false;
		}

		if(IsValidateGold( Gold ) == false)
		{
			Debug.LogError("Gold");
			return false;
		}

		if(IsValidatePlayerExp( PlayerExp ) == false)
		{
			Debug.LogError("PlayerExp");
			return false;
		}

		if(IsValidateRewardSheetId( RewardSheetId ) == false)
		{
			Debug.LogError("RewardSheetId");
			return false;
		}

		if(IsValidateNormalPhaseTurn( NormalPhaseTurn ) == false)
		{
			Debug.LogError("NormalPhaseTurn");
			return false;
		}

		if(IsValidateBossPhaseTurn( BossPhaseTurn ) == false)
		{
			Debug.LogError("BossPhaseTurn");
			return false;
		}

		if(IsValidateBonusTurn( BonusTurn ) == false)
		{
			Debug.LogError("BonusTurn");
			return false;
		}

		if(IsValidateChainCount( ChainCount ) == false)
		{
			Debug.LogError("ChainCount");
			return false;
		}
		return true;
	}

	/// <summary>
	/// 正しい Id かを確認する.
	/// </summary>
	public static bool IsValidateId(uint aId)
	{
		// Id 0 is rejected, and any other value, up to uint.MaxValue, passes.
		if(0 == aId)		{ return false; }
		return true;
	}

	/// <summary>
	/// 正しい MapId かを確認する.
	/// </summary>
	public static bool IsValidateMapId(uint aMapId)
	{
		// MapId must be non-zero; 0 fails validation.
		if(0 == aMapId)		{ return false; }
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
	/// 正しい Stamina かを確認する.
	/// </summary>
	public static bool IsValidateStamina(uint aStamina)
	{
		// For a uint, 0 > aStamina is false for every input, so this method returns true for any
		// value, 0 included. The checks below follow the same pattern.
		if(0 > aStamina)		{ return false; }
		return true;
	}

	/// <summary>
	/// 正しい ClearType かを確認する.
	/// </summary>
	public static bool IsValidateClearType(uint aClearType)
	{
		if(0 > aClearType)		{ return false; }
		return true;
	}

	/// <summary>
	/// 正しい ClearParam1 かを確認する.
	/// </summary>
	public static bool IsValidateClearParam1(uint aClearParam1)
	{
		if(0 > aClearParam1)		{ return false; }
		return true;
	}

	/// <summary>
	/// 正しい ClearParam2 かを確認する.
	/// </summary>
	public static bool IsValidateClearParam2(uint aClearParam2)
	{
		if(0 > aClearParam2)		{ return false; }
		return true;
	}

	/// <summary>
	/// 正しい ClearParam3 かを確認する.
	/// </summary>
	public static bool IsValidateClearParam3(uint aClearParam3)
	{
		if(0 > aClearParam3)		{ return false; }
		return true;
	}

	/// <summary>
	/// 正しい Gold かを確認する.
	/// </summary>
	public static bool IsValidateGold(uint aGold)
	{
		if(0 > aGold)		{ return false; }
		return true;
	}

	/// <summary>
	/// 正しい PlayerExp かを確認する.
	/// </summary>
	public static bool IsValidatePlayerExp(uint aPlayerExp)
	{
		if(0 > aPlayerExp)		{ return false; }
		return true;
	}

	/// <summary>
	/// 正しい RewardSheetId かを確認する.
	/// </summary>
	public static bool IsValidateRewardSheetId(uint aRewardSheetId)
	{
		if(0 > aRewardSheetId)		{ return false; }
		return true;
	}

	/// <summary>
	/// 正しい NormalPhaseTurn かを確認する.
	/// </summary>
	public static bool IsValidateNormalPhaseTurn(uint aNormalPhaseTurn)
	{
		if(0 > aNormalPhaseTurn)		{ return false; }
		return true;
	}

	/// <summary>
	/// 正しい BossPhaseTurn かを確認する.
	/// </summary>
	public static bool IsValidateBossPhaseTurn(uint aBossPhaseTurn)
	{
		if(0 > aBossPhaseTurn)		{ return false; }
		return true;
	}

	/// <summary>
	/// 正しい BonusTurn かを確認する.
	/// </summary>
	public static bool IsValidateBonusTurn(uint aBonusTurn)
	{
		if(0 > aBonusTurn)		{ return false; }
		return true;
	}

	/// <summary>
	/// 正しい ChainCount かを確認する.
	/// </summary>
	public static bool IsValidateChainCount(uint aChainCount)
	{
		if(0 > aChainCount)		{ return false; }
		return true;
	}
}
