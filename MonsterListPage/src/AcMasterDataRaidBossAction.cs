/*
 * Loads raid boss action rows and picks the actions that apply for a given action id and remaining
 * boss HP. Each record holds an action id, an HP threshold HpRemainPer on a 0 to 1000 scale,
 * timing and effect numbers, and an optional SkillId. The skill record for that id is fetched
 * lazily and supplies the action's name and detail text. GetRecordListByHp converts current and
 * maximum HP to the same scale and passes the result to GetRecordListByHpRemainPer. That method
 * keeps the rows with the smallest threshold still at or above the value. IsValidate accepts every
 * row, so _parse keeps every row it reads.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class AcMasterDataRaidBossActionRecord : AiDataRecord
{
	/// <summary>
	/// Cache for SkillRecord, filled the first time SkillRecord is read with a non-zero SkillId.
	/// </summary>
	private AcMasterDataSkillRecord m_skillRecord;

	public int Id;

	/// <summary>
	/// Threshold compared against remaining HP in thousandths of maximum HP, the scale
	/// GetRecordListByHp produces.
	/// </summary>
	public int HpRemainPer;

	public int NumSlots;

	public int Priority;

	public int ActionType;

	public int SkillId;

	public int LotteryWait;

	public LcEncryptInt WaitTurn;

	public int ActionBase;

	public int WaitEffect;

	public int BeforeWaitEffect;

	public int AttackSe;

	public int AttackSeDelay;

	public int AttackVoice;

	public int AttackVoiceDelay;

	/// <summary>
	/// ActionName and ActionDetail both go through SkillRecord and look the skill's key up in the
	/// text table.
	/// </summary>
	public string ActionName
	{
		get
		{
			return AcMasterDataText.GetText(this.SkillRecord.NameKey);
		}
	}

	public string ActionDetail
	{
		get
		{
			return AcMasterDataText.GetText(this.SkillRecord.InfoKey);
		}
	}

	public bool IsSpecial
	{
		get
		{
			return 40 == this.ActionType;
		}
	}

	/// <summary>
	/// A SkillId of 0 means no skill and returns null without a lookup. Otherwise the record is
	/// fetched from AcMasterDataSkill once and reused. If that lookup returns null, the cache is
	/// still null and the lookup runs again on the next read.
	/// </summary>
	public AcMasterDataSkillRecord SkillRecord
	{
		get
		{
			if (this.SkillId == 0)
			{
				return null;
			}
			if (this.m_skillRecord == null)
			{
				this.m_skillRecord = AcMasterDataSkill.GetRecord((uint)this.SkillId);
			}
			return this.m_skillRecord;
		}
	}

	public AcMasterDataRaidBossActionRecord()
	{
		this.Id = 0;
		this.HpRemainPer = 0;
		this.NumSlots = 0;
		this.Priority = 0;
		this.ActionType = 0;
		this.SkillId = 0;
		this.LotteryWait = 0;
		this.WaitTurn = 0;
		this.ActionBase = 0;
		this.WaitEffect = 0;
		this.BeforeWaitEffect = 0;
		this.AttackSe = 0;
		this.AttackSeDelay = 0;
		this.AttackVoice = 0;
		this.AttackVoiceDelay = 0;
	}

	public void Clear()
	{
	}

	public string Plot()
	{
	return LcUtility.AppendStringList(new string[]{
	this.Id.ToString(),
	this.HpRemainPer.ToString(),
	this.NumSlots.ToString(),
	this.Priority.ToString(),
	this.ActionType.ToString(),
	this.SkillId.ToString(),
	this.LotteryWait.ToString(),
	this.WaitTurn.ToString(),
	this.ActionBase.ToString(),
	this.WaitEffect.ToString(),
	this.BeforeWaitEffect.ToString(),
	this.AttackSe.ToString(),
	this.AttackSeDelay.ToString(),
	this.AttackVoice.ToString(),
	this.AttackVoiceDelay.ToString()
	}, " : ");
	}

	/// <summary>
	/// Makes no checks, so _parse keeps every row it reads.
	/// </summary>
	public bool IsValidate()
	{
	return true;
	}
}

public class AcMasterDataRaidBossAction : AcMasterDataBase<AcMasterDataRaidBossAction>, LiMasterDataCommon, LiIsReady
{
	private List<AcMasterDataRaidBossActionRecord> m_recordList;

	public AcMasterDataRaidBossAction()
	{
	}

	public bool IsReady()
	{
		return this.m_masterDataLoadState == AcMasterDataBase<AcMasterDataRaidBossAction>.EMasterDataLoadState.COMPLETE;
	}

	/// <summary>
	/// Returns all rows whose Id equals aActionId, in file order and across every HP threshold, or
	/// an empty list when there are none.
	/// </summary>
	public List<AcMasterDataRaidBossActionRecord> GetRecordListByActionId(int aActionId)
	{
		return (from x in this.m_recordList
		where x.Id == aActionId
		select x).ToList<AcMasterDataRaidBossActionRecord>();
	}

	/// <summary>
	/// Scales HP to thousandths: 300 of 1000 gives 0.3 * 1000 = 300, and 1000 of 1000 gives 1000.
	/// The int cast truncates the float result toward zero.
	/// </summary>
	public List<AcMasterDataRaidBossActionRecord> GetRecordListByHp(int aActionId, int aBossCurrentHp, int aBossMaxHp)
	{
		int aHpRemainPer = (int)(aBossCurrentHp / (float)aBossMaxHp * 1000f);
		return this.GetRecordListByHpRemainPer(aActionId, aHpRemainPer);
	}

	/// <summary>
	/// Keeps the rows for aActionId whose threshold is at least aHpRemainPer, then returns only
	/// those with the lowest such threshold. With thresholds 1000, 500 and 200 and a value of 300,
	/// the rows at 1000 and 500 qualify, and all rows at 500 are returned. When no row qualifies,
	/// for example when every threshold is below the value, an error is logged and null is returned
	/// rather than an empty list.
	/// </summary>
	public List<AcMasterDataRaidBossActionRecord> GetRecordListByHpRemainPer(int aActionId, int aHpRemainPer)
	{
		List<AcMasterDataRaidBossActionRecord> list = (from x in this.m_recordList
		where x.Id == aActionId && x.HpRemainPer >= aHpRemainPer
		select x).ToList<AcMasterDataRaidBossActionRecord>();
		if (list == null || list.Count == 0)
		{
			LcLogger.Error("GetRecordListByHpRemainPer : " + aHpRemainPer, 1);
			return null;
		}
		int minHpRemainPer = list.Select((AcMasterDataRaidBossActionRecord x) => x.HpRemainPer).Min<int>();
		return (from x in list
		where x.HpRemainPer == minHpRemainPer
		select x).ToList<AcMasterDataRaidBossActionRecord>();
	}

	protected override string _getMasterDataName()
	{
		return AcMasterDataText.GetText(EResourcePathKey.PATH_F_MD_RAID_BOSS_ACTION.ToString());
	}

	protected override void _clear()
	{
		base._clear();
	}

	protected override void _onStart()
	{
		this.StartLoadAsync();
	}

	protected override bool _parse(List<string[]> aLineTokenList)
	{
		if (LcUtility.IsNullOrEmptyList<string[]>(aLineTokenList))
		{
			Debug.Log("invalid args.");
			return false;
		}
		this.m_recordList = new List<AcMasterDataRaidBossActionRecord>();
		foreach (string[] lineTokenArray in aLineTokenList)
		{
			int column = 0;
			AcMasterDataRaidBossActionRecord acMasterDataRaidBossActionRecord = new AcMasterDataRaidBossActionRecord();
			// Id, HpRemainPer, NumSlots, Priority, ActionType, LotteryWait, WaitTurn and
			// ActionBase are required, and an empty cell ends the parse with false. SkillId,
			// WaitEffect, BeforeWaitEffect, AttackSe, AttackSeDelay, AttackVoice and
			// AttackVoiceDelay may be blank and then stay 0.
			if (!string.IsNullOrEmpty(lineTokenArray[column]))
			{
				acMasterDataRaidBossActionRecord.Id = int.Parse(lineTokenArray[column]);
			}
			else
			{
				Debug.LogError("null column : Id");
				return false;
			}
			column++;
			if (!string.IsNullOrEmpty(lineTokenArray[column]))
			{
				acMasterDataRaidBossActionRecord.HpRemainPer = int.Parse(lineTokenArray[column]);
			}
			else
			{
				Debug.LogError("null column : HpRemainPer");
				return false;
			}
			column++;
			if (!string.IsNullOrEmpty(lineTokenArray[column]))
			{
				acMasterDataRaidBossActionRecord.NumSlots = int.Parse(lineTokenArray[column]);
			}
			else
			{
				Debug.LogError("null column : NumSlots");
				return false;
			}
			column++;
			if (!string.IsNullOrEmpty(lineTokenArray[column]))
			{
				acMasterDataRaidBossActionRecord.Priority = int.Parse(lineTokenArray[column]);
			}
			else
			{
				Debug.LogError("null column : Priority");
				return false;
			}
			column++;
			if (!string.IsNullOrEmpty(lineTokenArray[column]))
			{
				acMasterDataRaidBossActionRecord.ActionType = int.Parse(lineTokenArray[column]);
			}
			else
			{
				Debug.LogError("null column : ActionType");
				return false;
			}
			column++;
			// A blank SkillId leaves 0, which SkillRecord treats as having no skill.
			if (!string.IsNullOrEmpty(lineTokenArray[column]))
			{
				acMasterDataRaidBossActionRecord.SkillId = int.Parse(lineTokenArray[column]);
			}
			column++;
			if (!string.IsNullOrEmpty(lineTokenArray[column]))
			{
				acMasterDataRaidBossActionRecord.LotteryWait = int.Parse(lineTokenArray[column]);
			}
			else
			{
				Debug.LogError("null column : LotteryWait");
				return false;
			}
			column++;
			if (!string.IsNullOrEmpty(lineTokenArray[column]))
			{
				acMasterDataRaidBossActionRecord.WaitTurn = LcEncryptInt.Parse(lineTokenArray[column]);
			}
			else
			{
				Debug.LogError("null column : WaitTurn");
				return false;
			}
			column++;
			if (!string.IsNullOrEmpty(lineTokenArray[column]))
			{
				acMasterDataRaidBossActionRecord.ActionBase = int.Parse(lineTokenArray[column]);
			}
			else
			{
				Debug.LogError("null column : ActionBase");
				return false;
			}
			column++;
			if (!string.IsNullOrEmpty(lineTokenArray[column]))
			{
				acMasterDataRaidBossActionRecord.WaitEffect = int.Parse(lineTokenArray[column]);
			}
			column++;
			if (!string.IsNullOrEmpty(lineTokenArray[column]))
			{
				acMasterDataRaidBossActionRecord.BeforeWaitEffect = int.Parse(lineTokenArray[column]);
			}
			column++;
			if (!string.IsNullOrEmpty(lineTokenArray[column]))
			{
				acMasterDataRaidBossActionRecord.AttackSe = int.Parse(lineTokenArray[column]);
			}
			column++;
			if (!string.IsNullOrEmpty(lineTokenArray[column]))
			{
				acMasterDataRaidBossActionRecord.AttackSeDelay = int.Parse(lineTokenArray[column]);
			}
			column++;
			if (!string.IsNullOrEmpty(lineTokenArray[column]))
			{
				acMasterDataRaidBossActionRecord.AttackVoice = int.Parse(lineTokenArray[column]);
			}
			column++;
			if (!string.IsNullOrEmpty(lineTokenArray[column]))
			{
				acMasterDataRaidBossActionRecord.AttackVoiceDelay = int.Parse(lineTokenArray[column]);
			}
			column++;
			if (!acMasterDataRaidBossActionRecord.IsValidate())
			{
				Debug.Log(acMasterDataRaidBossActionRecord.Plot());
			}
			else
			{
				this.m_recordList.Add(acMasterDataRaidBossActionRecord);
			}
		}
		return true;
	}
}
