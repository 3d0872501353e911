/*
 * Defines one rarity row (level cap, experience, sell price, base stats and evolution cost) with
 * Plot for logging and IsValidate, which accepts the row only when Id, Type and MaxLevel are all
 * nonzero.
 */
using UnityEngine;

/// <summary>
/// マスターデータ：レアリティ
/// </summary>
[System.Serializable]
public class AcMasterDataMonsterRarityRecord : AiDataRecord
{
	public uint Id;					// ID
	public uint Type;				// タイプ
	public uint MaxLevel;			// マックスレベル
	public uint Exp;				// 獲得経験値
	public uint SellPrice;			// 売却価格
	public uint BaseHp;				// ベースHP
	public uint BaseAttackPow;		// ベース攻撃力
	public uint BaseSp;				// ベース同攻撃値
	public uint EvolutionCost;		// 進化コスト

	public AcMasterDataMonsterRarityRecord()
	{
		Id				= 0;			// ID
		Type			= 0;			// タイプ
		MaxLevel        = 0;			// マックスレベル
		Exp				= 0;			// 獲得経験値
		SellPrice		= 0;			// 売却価格
		BaseHp			= 0;			// ベースHP
		BaseAttackPow	= 0;			// ベース攻撃力
		BaseSp			= 0;			// ベース同攻撃値
		EvolutionCost	= 0;			// 進化コスト
	}

	public void Clear()
	{

	}

	public string Plot()
	{
		return LcUtility.AppendStringList
		(
			new string[]
			{
				Id.ToString(),
				Type.ToString(),
				MaxLevel.ToString(),
				Exp.ToString(),
				SellPrice.ToString(),
				BaseHp.ToString(),
				BaseAttackPow.ToString(),
				BaseSp.ToString(),
				EvolutionCost.ToString()
			},
			" : "
		);
	}

	/// <summary>
	/// Checks run in the order Id, Type, MaxLevel and stop at the first zero, logging only that
	/// field's name. Other fields, such as SellPrice or EvolutionCost, may be 0.
	/// </summary>
	public bool IsValidate()
	{
		if (!IsValidateId(Id))
		{
			Debug.LogError("Id");
			return false;
		}

		if (!IsValidateType(Type))
		{
			Debug.LogError("Type");
			return false;
		}

		if (!IsValidateMaxLevel(MaxLevel))
		{
			Debug.LogError("MaxLevel");
			return false;
		}

		return true;
	}

	// キーが正しい値かどうか調べる
	public static bool IsValidateId(uint aId) { return (0 != aId); }

	public static bool IsValidateType(uint aType) { return (0 != aType); }

	public static bool IsValidateMaxLevel(uint aMaxLevel) { return (0 != aMaxLevel); }
}
