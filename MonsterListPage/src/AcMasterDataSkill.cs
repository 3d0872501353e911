/*
 * Loads skill definitions from the skill master data into AcMasterDataSkillRecord objects and
 * offers static lookups on the object returned by Singleton<AcMasterDataSkill>.Instance. The load
 * starts in _onStart and rows arrive in _parse. The static GetRecord and GetRecordAll return null
 * until IsReady reports COMPLETE, so callers need not check readiness first but must handle null.
 * A row with an empty required column aborts the parse, and a row that fails record validation is
 * logged and left out.
 */
using UnityEngine;

using System.Collections.Generic;
using System.Linq;

/// <summary>
/// マスターデータ インスタンス.
/// </summary>
public class AcMasterDataSkill : AcMasterDataBase<AcMasterDataSkill> , LiMasterDataCommon , LiIsReady
{
	//----------------------------------------------------------------------
	// メンバ変数.
	//----------------------------------------------------------------------

	// レコードリスト
	private List<AcMasterDataSkillRecord> m_recordList;
	
	//----------------------------------------------------------------------
	// メソッド.
	//----------------------------------------------------------------------
	
	public AcMasterDataSkill()
	{

	}

	/// <summary>
	/// データが設定されている状態かを確認する.
	/// </summary>
	public bool IsReady()
	{
		// Readiness is only the inherited load state being COMPLETE.
		return ( m_masterDataLoadState == EMasterDataLoadState.COMPLETE );
	}

	/// <summary>
	/// レコードを取得する.
	/// </summary>
	public static AcMasterDataSkillRecord GetRecord(uint aId)
	{
		// Being static, both accessors need no instance reference from the caller. They read the
		// singleton and return null while it is not ready.
		if(!Singleton<AcMasterDataSkill>.Instance.IsReady())
		{
			return null;
		}
		// FirstOrDefault returns the first record with a matching Id in file order, or null when
		// none matches. Any later record sharing that Id cannot be reached here.
		return Singleton<AcMasterDataSkill>.Instance.m_recordList.FirstOrDefault(x => (x.Id == aId));
	}

	/// <summary>
	/// 全レコードを取得する.
	/// </summary>
	public static List<AcMasterDataSkillRecord> GetRecordAll()
	{
		if(!Singleton<AcMasterDataSkill>.Instance.IsReady())
		{
			return null;
		}
		// Returns the stored list itself, not a copy, so adding or removing entries through it
		// changes what later lookups see.
		return Singleton<AcMasterDataSkill>.Instance.m_recordList;
	}

	/// <summary>
	/// ファイル名を取得する.
	/// </summary>
	protected override string _getMasterDataName()
	{
		// Resolves the file name from the PATH_F_MD_SKILL key through the text master data.
		return AcMasterDataText.GetText(EResourcePathKey.PATH_F_MD_SKILL.ToString());
	}

	/// <summary>
	/// 初期化する.
	/// </summary>
	protected override void _clear()
	{
		base._clear();
	}

	/// <summary>
	/// 初期化が完了したときに呼ばれる.
	/// </summary>
	protected override void _onStart()
	{
		StartLoadAsync();
	}

	/// <summary>
	/// TSV の解析結果を書き込んでいく.
	/// </summary>
	protected override bool _parse( List<string[]> aLineTokenList )
	{
		if(LcUtility.IsNullOrEmptyList( aLineTokenList ) == true)
		{
			Debug.Log("invalid args.");
			return false;
		}

		// A new list replaces the previous one before any row is read. An aborted parse therefore
		// keeps only the rows accepted before the failing one.
		m_recordList = new List<AcMasterDataSkillRecord>();
		
		foreach(string[] tCols in aLineTokenList)
		{
			int tIndex = 0;
			
			AcMasterDataSkillRecord	tRecord = new AcMasterDataSkillRecord();
			
			// 全ジョブ通し番号ID
			if(string.IsNullOrEmpty( tCols[tIndex] ) == false )
			{
				// Required: an empty Id aborts the parse. uint.Parse throws on non-numeric or
				// out-of-range text, and the exception leaves this method.
				tRecord.Id = uint.Parse( tCols[tIndex] );
			}
			else
			{
				Debug.LogError("null column : Id");
				return false;
			}
			tIndex ++;
			
			// アイコンファイルID
			if(string.IsNullOrEmpty( tCols[tIndex] ) == false )
			{
				// The icon, area icon, cut-in, emit, adapt and other effect, sound and cooldown
				// columns are optional and keep 0 when empty.
				tRecord.IconNameId = uint.Parse( tCols[tIndex] );
			}
			tIndex ++;
			
			// エリアエフェクト画像ファイルID
			if(string.IsNullOrEmpty( tCols[tIndex] ) == false )
			{
				tRecord.AreaIconId = uint.Parse( tCols[tIndex] );
			}
			tIndex ++;
			
			// 技名キー
			if(string.IsNullOrEmpty( tCols[tIndex] ) == false )
			{
				tRecord.NameKey = tCols[tIndex];
			}
			else
			{
				Debug.LogError("null column : NameKey");
				return false;
			}
			tIndex ++;
			
			// 技説明文キー
			if(string.IsNullOrEmpty( tCols[tIndex] ) == false )
			{
				tRecord.InfoKey = tCols[tIndex];
			}
			else
			{
				Debug.LogError("null column : InfoKey");
				return false;
			}
			tIndex ++;
			
			// 演出画像ファイルID
			if(string.IsNullOrEmpty( tCols[tIndex] ) == false )
			{
				tRecord.CutInTexture = uint.Parse( tCols[tIndex] );
			}
			tIndex ++;
			
			// 発動エフェクトマスタID
			if(string.IsNullOrEmpty( tCols[tIndex] ) == false )
			{
				tRecord.EmitEffectId = uint.Parse( tCols[tIndex] );
			}
			tIndex ++;
			
			// 成立エフェクトマスタID
			if(string.IsNullOrEmpty( tCols[tIndex] ) == false )
			{
				tRecord.AdaptEffectId = uint.Parse( tCols[tIndex] );
			}
			tIndex ++;
			
			// 付属エフェクトマスタID
			if(string.IsNullOrEmpty( tCols[tIndex] ) == false )
			{
				tRecord.OtherEffectId = uint.Parse( tCols[tIndex] );
			}
			tIndex ++;
			
			// 効果音ID
			if(string.IsNullOrEmpty( tCols[tIndex] ) == false )
			{
				tRecord.SeId = uint.Parse( tCols[tIndex] );
			}
			tIndex ++;
			
			// クールタイム（ターン）
			if(string.IsNullOrEmpty( tCols[tIndex] ) == false )
			{
				tRecord.WaitTurn = uint.Parse( tCols[tIndex] );
			}
			tIndex ++;
			
			// 色タイプ（0赤技、1青技、２友情技）
			if(string.IsNullOrEmpty( tCols[tIndex] ) == false )
			{
				// The ColorType cell must be present, but the value 0 is accepted because record
				// validation does not check this field.
				tRecord.ColorType = uint.Parse( tCols[tIndex] );
			}
			else
			{
				Debug.LogError("null column : ColorType");
				return false;
			}
			tIndex ++;
			
			// 効果1（ダメージ）1エフェクトID
			if(string.IsNullOrEmpty( tCols[tIndex] ) == false )
			{
				tRecord.EffectId = uint.Parse( tCols[tIndex] );
			}
			else
			{
				Debug.LogError("null column : EffectId");
				return false;
			}
			tIndex ++;
			
			// 効果1（ダメージ）1範囲ID
			if(string.IsNullOrEmpty( tCols[tIndex] ) == false )
			{
				tRecord.RangeId = uint.Parse( tCols[tIndex] );
			}
			else
			{
				Debug.LogError("null column : RangeId");
				return false;
			}
			tIndex ++;
			
			// 範囲1HexRangeの値2
			if(string.IsNullOrEmpty( tCols[tIndex] ) == false )
			{
				// The two range parameters are optional. The effect, range, attack, recover and
				// three parameter columns around them are required.
				tRecord.RangeParam1 = uint.Parse( tCols[tIndex] );
			}
			tIndex ++;
			
			// 範囲1HexRangeの値3
			if(string.IsNullOrEmpty( tCols[tIndex] ) == false )
			{
				tRecord.RangeParam2 = uint.Parse( tCols[tIndex] );
			}
			tIndex ++;
			
			// 効果1（ダメージ）1基礎値
			if(string.IsNullOrEmpty( tCols[tIndex] ) == false )
			{
				tRecord.Attack = uint.Parse( tCols[tIndex] );
			}
			else
			{
				Debug.LogError("null column : Attack");
				return false;
			}
			tIndex ++;
			
			// 効果1（ダメージ）1最大回復値
			if(string.IsNullOrEmpty( tCols[tIndex] ) == false )
			{
				tRecord.Recover = uint.Parse( tCols[tIndex] );
			}
			else
			{
				Debug.LogError("null column : Recover");
				return false;
			}
			tIndex ++;
			
			// 効果1（ダメージ）１係数
			if(string.IsNullOrEmpty( tCols[tIndex] ) == false )
			{
				tRecord.Param1 = uint.Parse( tCols[tIndex] );
			}
			else
			{
				Debug.LogError("null column : Param1");
				return false;
			}
			tIndex ++;
			
			// 効果2（軽減）1効果ターン数
			if(string.IsNullOrEmpty( tCols[tIndex] ) == false )
			{
				tRecord.Param2 = uint.Parse( tCols[tIndex] );
			}
			else
			{
				Debug.LogError("null column : Param2");
				return false;
			}
			tIndex ++;
			
			// 効果3（回復）1NONEならすべて0		
			if(string.IsNullOrEmpty( tCols[tIndex] ) == false )
			{
				tRecord.Param3 = uint.Parse( tCols[tIndex] );
			}
			else
			{
				Debug.LogError("null column : Param3");
				return false;
			}
			tIndex ++;
			
			// IsValidate rejects an Id, EffectId or RangeId of 0 and an empty NameKey or InfoKey.
			// Such rows are logged via Plot and skipped without failing the parse.
			if(tRecord.IsValidate() == true)
			{
				m_recordList.Add( tRecord );
			}
			else
			{
				Debug.Log( tRecord.Plot() );
			}
		}
		// True once all rows have been read, even if some were dropped by validation.
		return true;
	}

	//==============================================================================
	// LiMasterDataCommon の実装.
	//==============================================================================
	
	void LiMasterDataCommon.RestartReloadAsync()
	{
		RestartReloadAsync();
	}
}
