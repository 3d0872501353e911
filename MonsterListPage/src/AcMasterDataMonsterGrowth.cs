/*
 * Loads the growth table, where each row gives Hp, Attack, Sp and experience figures for one
 * growth type at one level, and answers two lookups on it. GetRecordByTypeAndLevel finds the row
 * for an exact type and level. GetLevelByTypeAndExp derives a level from held experience by taking
 * the highest level whose ExpTotal the experience has reached. For example, with type 1 rows at
 * levels 1, 2 and 3 having ExpTotal 0, 100 and 250, experience 180 gives level 2 and experience
 * 250 gives level 3. Both lookups read m_recordList directly, so use them only after IsReady
 * returns true.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

/// <summary>
/// マスターデータ：グロースタイプ
/// </summary>
[System.Serializable]
public class AcMasterDataMonsterGrowthRecord : AiDataRecord
{
	public uint Id;					// ID
	public uint GrowthType;			// 成長タイプ
	public uint Level;				// レベル
	public uint Hp;					// HP
	public uint Attack;				// 攻撃力
	public uint Sp;					// 同時攻撃値
	/// <summary>
	/// GetLevelByTypeAndExp treats this as the experience at which this row's Level is reached,
	/// using a greater-or-equal comparison. ExpDiff is not read by either lookup in this class.
	/// </summary>
	public uint ExpTotal;			// 次レベルまでの累積経験値
	public uint ExpDiff;			// 次レベルまでの経験値
	
	public AcMasterDataMonsterGrowthRecord()
	{
		Id			= 0;		// ID
		GrowthType	= 0;		// 成長タイプ
		Level		= 0;		// レベル
		Hp			= 0;		// HP
		Attack		= 0;		// 攻撃力
		Sp 			= 0;		// 同時攻撃値
		ExpTotal	= 0;		// 次レベルまでの累積経験値
		ExpDiff		= 0;		// 次レベルまでの経験値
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
				GrowthType.ToString(),
				Level.ToString(),
				Hp.ToString(),
				Attack.ToString(),
				Sp.ToString(),
				ExpTotal.ToString(),
				ExpDiff.ToString()

			},
			" : "
		);
	}

	/// <summary>
	/// Id, GrowthType and Level must each be nonzero. Checking stops at the first zero, and only
	/// that field's name is logged.
	/// </summary>
	public bool IsValidate()
	{
		if (!IsValidateId(Id))
		{
			Debug.LogError("Id");
			return false;
		}

		if (!IsValidateGrowthType(GrowthType))
		{
			Debug.LogError("GrowthType");
			return false;
		}

		if (!IsValidateLevel(Level))
		{
			Debug.LogError("Level");
			return false;
		}

		return true;
	}

	// キーが正しい値かどうか調べる
	public static bool IsValidateId(uint aId)				{ return (0 != aId); }

	public static bool IsValidateGrowthType(uint aGrowthType){ return (0 != aGrowthType); }

	public static bool IsValidateLevel(uint aLevel)			{ return (0 != aLevel); }
}

/// <summary>
/// マスターデータ：グロースタイプ
/// </summary>
[System.Serializable]
public class AcMasterDataMonsterGrowth : AcMasterDataBase<AcMasterDataMonsterGrowth>, LiMasterDataCommon, LiIsReady
{
	private List<AcMasterDataMonsterGrowthRecord> m_recordList;

	public AcMasterDataMonsterGrowth() { }

	/// <summary>
	/// 準備が完了しているか
	/// </summary>
	/// <returns></returns>
	public bool IsReady() { return (m_masterDataLoadState == EMasterDataLoadState.COMPLETE); }

	/// <summary>
	/// 成長タイプと全体レベルからレコードを検索して取得
	/// </summary>
	/// <param name="aGrowthType">成長タイプ</param>
	/// <param name="aLevel">レベル</param>
	public AcMasterDataMonsterGrowthRecord GetRecordByTypeAndLevel(uint aGrowthType, uint aLevel)
	{
		// Matches on exact type and level and returns null when no row matches; with duplicate
		// pairs, the earliest row in the file wins. No IsReady check is made, and before the first
		// parse m_recordList is null.
		return m_recordList.FirstOrDefault(x => x.GrowthType == aGrowthType && x.Level == aLevel);
	}

	/// <summary>
	/// 今の所持経験値とリンクした成長タイプからレベルを取得
	/// </summary>
	/// <param name="aGrowthType">成長タイプ</param>
	/// <param name="aExp">所持経験値</param>
	///	<returns>レベル</returns>
	public uint GetLevelByTypeAndExp(uint aGrowthType, uint aExp)
	{
		// 成長タイプがマッチしていて、かつ次経験値：累積が所持数以下のものを抜出
		var list = m_recordList.Where(x => x.GrowthType == aGrowthType && !(x.ExpTotal > aExp)).ToList();

		//抜き出したものの最大レベルが、今のレベル
		return list.Select(x => x.Level).DefaultIfEmpty().Max();
	}
	
	//========================================================================
	protected override string _getMasterDataName()
	{
		return AcMasterDataText.GetText(EResourcePathKey.PATH_F_MD_MONSTER_GROWTH.ToString());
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
		// An empty token list fails before m_recordList is replaced, keeping any previously loaded
		// rows.
		if (LcUtility.IsNullOrEmptyList(aLineTokenList)) { Debug.Log("invalid args."); return false; }

		m_recordList = new List<AcMasterDataMonsterGrowthRecord>();
		foreach (var arg in aLineTokenList)
		{
			int n = 0;
			var newData = new AcMasterDataMonsterGrowthRecord();

			// Eight required columns are read in a fixed order. An empty cell fails the whole
			// table, and non-numeric text throws from uint.Parse.
			if (!string.IsNullOrEmpty(arg[n])){	newData.Id = uint.Parse(arg[n]); } else
			{
				Debug.LogError("null column : Id"); return false; }
			n++;

			if (!string.IsNullOrEmpty(arg[n])){	newData.GrowthType = uint.Parse(arg[n]); } else
			{
				Debug.LogError("null column : GrowthType"); return false; }
			n++;

			if (!string.IsNullOrEmpty(arg[n])){	newData.Level = uint.Parse(arg[n]); } else
			{
				Debug.LogError("null column : Level"); return false; }
			n++;

			if (!string.IsNullOrEmpty(arg[n])){	newData.Hp = uint.Parse(arg[n]); } else
			{
				Debug.LogError("null column : Hp"); return false; }
			n++;

			if (!string.IsNullOrEmpty(arg[n])){	newData.Attack = uint.Parse(arg[n]); } else
			{
				Debug.LogError("null column : Attack"); return false; }
			n++;

			if (!string.IsNullOrEmpty(arg[n])){	newData.Sp = uint.Parse(arg[n]); } else
			{
				Debug.LogError("null column : Sp"); return false; }
			n++;

			if (!string.IsNullOrEmpty(arg[n])){ newData.ExpTotal = uint.Parse(arg[n]); }else
			{
				Debug.LogError("null column : ExpTotal"); return false; }
			n++;

			if (!string.IsNullOrEmpty(arg[n])){ newData.ExpDiff = uint.Parse(arg[n]); } else
			{
				Debug.LogError("null column : ExpDiff"); return false; }
			n++;

			// Rows with a GrowthType or Level of 0 are dropped here, so a lookup never returns a
			// level-0 row, and GetLevelByTypeAndExp returns 0 only when no row matches.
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
	void LiMasterDataCommon.RestartReloadAsync(){this.RestartReloadAsync();}
}
