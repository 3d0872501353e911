/*
 * Defines the evolution material row and the table that loads it. The table follows the same flow
 * as the monster table: _onStart begins the inherited asynchronous load, and _parse reads nine
 * required columns per row in a fixed order. Rows with a nonzero Id are kept, and the rest are
 * logged through Plot. The class offers IsReady and the reload hook but no accessor for
 * m_recordList.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// マスターデータ：進化用のレアリティ
/// </summary>
[System.Serializable]
public class AcMasterDataMonsterEvolutionRecord : AiDataRecord
{
	/// <summary>
	/// Field order mirrors the column order _parse reads. Id is the only field validated, so
	/// material values of any size, including 0, are accepted.
	/// </summary>
	public uint Id;						// 進化ID
	public uint MaterialId1;			// 消費レアリティID
	public uint MaterialLuck1;			// 消費有無
	public uint MaterialId2;			// 消費レアリティID
	public uint MaterialLuck2;			// 消費有無
	public uint MaterialId3;			// 消費レアリティID
	public uint MaterialLuck3;			// 消費有無
	public uint MaterialId4;			// 消費レアリティID
	public uint MaterialLuck4;			// 消費有無

	public AcMasterDataMonsterEvolutionRecord()
	{
		Id				= 0;			// 進化ID
		MaterialId1		= 0;			// 消費レアリティID
		MaterialLuck1	= 0;			// 消費有無
		MaterialId2		= 0;			// 消費レアリティID
		MaterialLuck2	= 0;			// 消費有無
		MaterialId3		= 0;			// 消費レアリティID
		MaterialLuck3	= 0;			// 消費有無
		MaterialId4		= 0;			// 消費レアリティID
		MaterialLuck4	= 0;			// 消費有無
	}

	public void Clear()
	{

	}

	/// <summary>
	/// Joins all nine fields with " : " in declaration order, so a rejected row with Id 0 logs as,
	/// for example, 0 : 5 : 1 : 0 : 0 : 0 : 0 : 0 : 0.
	/// </summary>
	public string Plot()
	{
		return LcUtility.AppendStringList
		(
			new string[]
			{
				Id.ToString(),
				MaterialId1.ToString(),
				MaterialLuck1.ToString(),
				MaterialId2.ToString(),
				MaterialLuck2.ToString(),
				MaterialId3.ToString(),
				MaterialLuck3.ToString(),
				MaterialId4.ToString(),
				MaterialLuck4.ToString()
			},
			" : "
		);
	}

	/// <summary>
	/// Only a nonzero Id is required. On failure the field name is logged here, and then the caller
	/// logs the full Plot.
	/// </summary>
	public bool IsValidate()
	{
		if (!IsValidateId(Id))
		{
			Debug.LogError("Id");
			return false;
		}

		return true;
	}

	// キーが正しい値かどうか調べる
	public static bool IsValidateId(uint aId) { return (0 != aId); }
}

/// <summary>
/// マスターデータ：進化用のレアリティ
/// </summary>
[System.Serializable]
public class AcMasterDataMonsterEvolution : AcMasterDataBase<AcMasterDataMonsterEvolution> ,LiMasterDataCommon, LiIsReady
{
	private List<AcMasterDataMonsterEvolutionRecord> m_recordList;

	public AcMasterDataMonsterEvolution() { }

	/// <summary>
	/// 準備が完了しているか
	/// </summary>
	/// <returns></returns>
	public bool IsReady() { return (m_masterDataLoadState == EMasterDataLoadState.COMPLETE); }

	protected override string _getMasterDataName()
	{
		return AcMasterDataText.GetText(EResourcePathKey.PATH_F_MD_MONSTER_EVOLUTION.ToString());
	}

	protected override void _clear()
	{
		base._clear();
	}

	protected override void _onStart()
	{
		StartLoadAsync();
	}

	protected override bool _parse(List<string[]> aLineTokenList)
	{
		// An empty token list fails before m_recordList is replaced, so previously loaded rows
		// stay in place.
		if (LcUtility.IsNullOrEmptyList(aLineTokenList)) { Debug.Log("invalid args."); return false; }

		m_recordList = new List<AcMasterDataMonsterEvolutionRecord>();
		foreach (var arg in aLineTokenList)
		{
			int n = 0;
			var newData = new AcMasterDataMonsterEvolutionRecord();

			// Unlike the monster table, every column here is required, so any empty cell ends the
			// parse with false. Non-numeric text throws from uint.Parse instead.
			if (!string.IsNullOrEmpty(arg[n]))
				newData.Id = uint.Parse(arg[n]); else
			{
				Debug.LogError("null column : Id"); return false;
			}
			n++;

			if (!string.IsNullOrEmpty(arg[n]))
				newData.MaterialId1 = uint.Parse(arg[n]); else
			{
				Debug.LogError("null column : MaterialId1"); return false;
			}
			n++;

			if (!string.IsNullOrEmpty(arg[n]))
				newData.MaterialLuck1 = uint.Parse(arg[n]); else
			{
				Debug.LogError("null column : MaterialLuck1"); return false;
			}
			n++;

			if (!string.IsNullOrEmpty(arg[n]))
				newData.MaterialId2 = uint.Parse(arg[n]); else
			{
				Debug.LogError("null column : MaterialId2"); return false;
			}
			n++;

			if (!string.IsNullOrEmpty(arg[n]))
				newData.MaterialLuck2 = uint.Parse(arg[n]); else
			{
				Debug.LogError("null column : MaterialLuck2"); return false;
			}
			n++;

			if (!string.IsNullOrEmpty(arg[n]))
				newData.MaterialId3 = uint.Parse(arg[n]); else
			{
				Debug.LogError("null column : MaterialId3"); return false;
			}
			n++;

			if (!string.IsNullOrEmpty(arg[n]))
				newData.MaterialLuck3 = uint.Parse(arg[n]); else
			{
				Debug.LogError("null column : MaterialLuck3"); return false;
			}
			n++;

			if (!string.IsNullOrEmpty(arg[n]))
				newData.MaterialId4 = uint.Parse(arg[n]); else
			{
				Debug.LogError("null column : MaterialId4"); return false;
			}
			n++;

			if (!string.IsNullOrEmpty(arg[n]))
				newData.MaterialLuck4 = uint.Parse(arg[n]); else
			{
				Debug.LogError("null column : MaterialLuck4"); return false;
			}
			n++;
			
			// Rows with Id 0 are logged and skipped, and the parse still succeeds.
			if (newData.IsValidate())
			{
				m_recordList.Add(newData);
			}
			else
			{
				Debug.Log(newData.Plot());
			}
		}
		return true;
	}

	// 再読み込み
	void LiMasterDataCommon.RestartReloadAsync() { this.RestartReloadAsync(); }
}
