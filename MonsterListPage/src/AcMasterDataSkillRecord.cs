/*
 * Holds one skill row as public fields and derives display values from it. Localized name and
 * description come from AcMasterDataText, icon file names from AcMasterDataFileId, and the
 * parameters are scaled from thousandths to floats. The file-name properties cache their lookup in
 * private fields on first use, while the text properties look up on every read. IsValidate chains
 * the static per-field checks and stops at the first failure, logging that field's name.
 */
using UnityEngine;

public class AcMasterDataSkillRecord : AiDataRecord
{
	public uint Id;		// 全ジョブ通し番号ID
	public uint IconNameId;		// アイコンファイルID
	public uint AreaIconId;		// エリアエフェクト画像ファイルID
	public string NameKey;		// 技名キー
	public string InfoKey;		// 技説明文キー
	public uint CutInTexture;		// 演出画像ファイルID
	public uint EmitEffectId;		// 発動エフェクトマスタID
	public uint AdaptEffectId;		// 成立エフェクトマスタID
	public uint OtherEffectId;		// 付属エフェクトマスタID
	public uint SeId;		// 効果音ID
	public uint WaitTurn;		// クールタイム（ターン）
	public uint ColorType;		// 色タイプ（0赤技、1青技、２友情技）
	public uint EffectId;		// 効果1（ダメージ）1エフェクトID
	public uint RangeId;		// 効果1（ダメージ）1範囲ID
	public uint RangeParam1;		// 範囲1HexRangeの値2
	public uint RangeParam2;		// 範囲1HexRangeの値3
	public uint Attack;		// 効果1（ダメージ）1基礎値
	public uint Recover;		// 効果1（ダメージ）1最大回復値
	public uint Param1;		// 効果1（ダメージ）１係数
	public uint Param2;		// 効果2（軽減）1効果ターン数
	public uint Param3;		// 効果3（回復）1NONEならすべて0		
	/// <summary>
	/// Cache for IconName, empty until the first read fills it. m_areaIconName does the same for
	/// AreaIconName.
	/// </summary>
	private string m_iconName;
	private string m_areaIconName;

	public AcMasterDataSkillRecord()
	{
		Id = 0;
		IconNameId = 0;
		AreaIconId = 0;
		NameKey = string.Empty;
		InfoKey = string.Empty;
		CutInTexture = 0;
		EmitEffectId = 0;
		AdaptEffectId = 0;
		OtherEffectId = 0;
		SeId = 0;
		WaitTurn = 0;
		ColorType = 0;
		EffectId = 0;
		RangeId = 0;
		RangeParam1 = 0;
		RangeParam2 = 0;
		Attack = 0;
		Recover = 0;
		Param1 = 0;
		Param2 = 0;
		Param3 = 0;
	}


	/// <summary>
	/// スキル名称.
	/// </summary>
	public string	SkillName
	{
		get
		{
			// Looked up on every read, unlike the cached icon names.
			return AcMasterDataText.GetText(NameKey);
		}
	}

	/// <summary>
	/// スキル説明文.
	/// </summary>
	public string	SkillInfo
	{
		get
		{
			return AcMasterDataText.GetText(InfoKey);
		}
	}

	/// <summary>
	/// アイコンファイル名.
	/// </summary>
	public string	IconName
	{
		get
		{
			// Caches the first non-empty result, and a null or empty lookup is retried on each
			// read. Changing IconNameId after a successful read does not refresh the cached name.
			if(string.IsNullOrEmpty( m_iconName ) == true)
			{
				m_iconName = AcMasterDataFileId.GetFileName(IconNameId);
			}
			return	m_iconName;
		}
	}

	/// <summary>
	/// エリアアイコンファイル名.
	/// </summary>
	public string	AreaIconName
	{
		get
		{
			if(string.IsNullOrEmpty( m_areaIconName ) == true)
			{
				// Same caching rule as IconName, keyed by AreaIconId.
				m_areaIconName = AcMasterDataFileId.GetFileName(AreaIconId);
			}
			return	m_areaIconName;
		}
	}
	/// <summary>
	/// 小さなエリアアイコンファイル名.
	/// </summary>
	public string	AreaIconNameSmall
	{
		get
		{
			// Built from AreaIconName, so it shares that cache. For an area icon named area01 this
			// returns area01_small.
			return	(AreaIconName + "_small");
		}
	}

	/// <summary>
	/// FLOAT型に直したパラメータ.
	/// </summary>
	public float	FloatParam1
	{
		get
		{
			// Param values are stored in thousandths: 1500 becomes 1.5f and 250 becomes 0.25f.
			return ( Param1 * 0.001f );
		}
	}

	/// <summary>
	/// FLOAT型に直したパラメータ.
	/// </summary>
	public float	FloatParam2
	{
		get
		{
			return ( Param2 * 0.001f );
		}
	}

	/// <summary>
	/// FLOAT型に直したパラメータ.
	/// </summary>
	public float	FloatParam3
	{
		get
		{
			return ( Param3 * 0.001f );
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
		// Joins the fields with " : " in declaration order, which matches the column order the
		// parser reads. The parser uses it to log rejected rows.
		return LcUtility.AppendStringList(new string[] {
			Id.ToString(),
			IconNameId.ToString(),
			AreaIconId.ToString(),
			NameKey,
			InfoKey,
			CutInTexture.ToString(),
			EmitEffectId.ToString(),
			AdaptEffectId.ToString(),
			OtherEffectId.ToString(),
			SeId.ToString(),
			WaitTurn.ToString(),
			ColorType.ToString(),
			EffectId.ToString(),
			RangeId.ToString(),
			RangeParam1.ToString(),
			RangeParam2.ToString(),
			Attack.ToString(),
			Recover.ToString(),
			Param1.ToString(),
			Param2.ToString(),
			Param3.ToString() }, " : ");
	}

	/// <summary>
	/// 正しく設定されているかを調べる.
	/// </summary>
	public bool IsValidate()
	{
		// Only Id, NameKey, InfoKey, EffectId and RangeId are checked. Every other field passes,
		// including a ColorType of 0.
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

		if(IsValidateInfoKey( InfoKey ) == false)
		{
			Debug.LogError("InfoKey");
			return false;
		}

		if(IsValidateEffectId( EffectId ) == false)
		{
			Debug.LogError("EffectId");
			return false;
		}

		if(IsValidateRangeId( RangeId ) == false)
		{
			Debug.LogError("RangeId");
			return false;
		}
		return true;
	}

	/// <summary>
	/// 正しい Id かを確認する.
	/// </summary>
	public static bool IsValidateId(uint aId)
	{
		// 0 is both the constructor default and the one rejected value. Any other Id, up to
		// uint.MaxValue, passes.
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
	/// 正しい InfoKey かを確認する.
	/// </summary>
	public static bool IsValidateInfoKey(string aInfoKey)
	{
		if(string.IsNullOrEmpty( aInfoKey ) == true)		{ return false; }
		return true;
	}

	/// <summary>
	/// 正しい EffectId かを確認する.
	/// </summary>
	public static bool IsValidateEffectId(uint aEffectId)
	{
		if(0 == aEffectId)		{ return false; }
		return true;
	}

	/// <summary>
	/// 正しい RangeId かを確認する.
	/// </summary>
	public static bool IsValidateRangeId(uint aRangeId)
	{
		if(0 == aRangeId)		{ return false; }
		return true;
	}
}
