/*
 * Loads the monster master table and serves lookups on it. On start it begins the inherited
 * asynchronous load, and _parse turns each tokenized row into an AcMasterDataMonsterRecord by
 * reading columns in one fixed order. Only rows that pass the record's IsValidate are kept. The
 * static accessors all go through Singleton<AcMasterDataMonster>.Instance, so they read the same
 * shared record list. GetMonsterData and GetIndex return null or 0 until the inherited load state
 * is COMPLETE, but GetMonsterDataAll has no such check. Each _parse call replaces the list rather
 * than adding to it.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using UnityEngine;

/// <summary>
/// マスターデータ：モンスター
/// </summary>
[System.Serializable]
public class AcMasterDataMonster : AcMasterDataBase<AcMasterDataMonster>, LiMasterDataCommon, LiIsReady
{
	/// <summary>
	/// Filled only by _parse, in file row order, and GetIndex positions refer to that order. It
	/// stays null until the first parse, and each later parse swaps in a fresh list.
	/// </summary>
	private List<AcMasterDataMonsterRecord> m_recordList;

	public AcMasterDataMonster() { }

	/// <summary>
	/// 準備が完了しているか
	/// </summary>
	/// <returns></returns>
	public bool IsReady()
	{
		// m_masterDataLoadState is inherited. Only COMPLETE counts as ready, so every other state
		// reports false.
		return (m_masterDataLoadState == EMasterDataLoadState.COMPLETE);
	}

	//========================================================================
	/// <summary>
	/// 指定したIDのデータを取得する
	/// </summary>
	public static AcMasterDataMonsterRecord GetMonsterData(uint aId)
	{
		// Returns the first record whose Id matches, or null when none does or the table is not
		// loaded.
		if (!Singleton<AcMasterDataMonster>.Instance.IsReady()) { return null; }
		// The search is linear, and when Ids are duplicated the earlier row in the file wins.
		return Singleton<AcMasterDataMonster>.Instance.m_recordList.FirstOrDefault(x => x.Id == aId);
	}

	/// <summary>
	/// 全データを取得する
	/// </summary>
	public static List<AcMasterDataMonsterRecord> GetMonsterDataAll()
	{
		// Returns a new List holding the same record objects. Callers may add, remove or sort
		// entries without touching the table, but edits to a record's fields are seen by every
		// reader. No IsReady check is made here, and before the first parse m_recordList is null,
		// which the List constructor rejects with ArgumentNullException; call this only once the
		// table is loaded.
		return new List<AcMasterDataMonsterRecord>(Singleton<AcMasterDataMonster>.Instance.m_recordList);
	}

	/// <summary>
	/// 指定したIDのデータのリストのインデックスを取得する
	/// </summary>
	public static int GetIndex(uint aId)
	{
		// Returns 0 when the table is not ready, when no row has the Id, and when the match is the
		// first row, so a result of 0 alone cannot tell these apart. Check IsReady, and compare
		// the Id of the record at that index, when the difference matters.
		if (!Singleton<AcMasterDataMonster>.Instance.IsReady()) { return 0; }
		// iMax caches Count once before the loop. With duplicate Ids the lowest index is returned.
		for (int i = 0, iMax = Singleton<AcMasterDataMonster>.Instance.m_recordList.Count; i < iMax; ++i)
		{
			if (Singleton<AcMasterDataMonster>.Instance.m_recordList[i].Id == aId) { return i; }
		}
		return 0;
	}
	
	//========================================================================
	protected override string _getMasterDataName()
	{
		// The file name is not written here: the enum member's name is used as a text key, and
		// AcMasterDataText resolves it to the actual string.
		return AcMasterDataText.GetText(EResourcePathKey.PATH_F_MD_MONSTER.ToString());
	}

	protected override void _clear()
	{
		// Adds no work of its own. m_recordList is not cleared here; it is only replaced by the
		// next _parse.
		base._clear();
	}

	protected override void _onStart()
	{
		// Starts the inherited asynchronous load. IsReady stays false until the inherited load
		// state becomes COMPLETE.
		StartLoadAsync();
	}

	protected override bool _parse(List<string[]> aLineTokenList)
	{
		// A null or empty token list fails before m_recordList is replaced, so records from an
		// earlier successful parse stay in place.
		if (LcUtility.IsNullOrEmptyList(aLineTokenList)) { Debug.Log("invalid args."); return false; }

		// The list is replaced before any row is read. A parse that returns false midway therefore
		// leaves only the rows accepted before the failing one.
		m_recordList = new List<AcMasterDataMonsterRecord>();
		foreach (var arg in aLineTokenList)
		{
			// n is the column cursor: each block reads arg[n] and then advances it. Columns must
			// appear in exactly this order, and inserting or removing a block shifts every later
			// column. A row shorter than the blocks expect throws IndexOutOfRangeException instead
			// of returning false.
			int n = 0;
			var newData = new AcMasterDataMonsterRecord();

			if (!string.IsNullOrEmpty(arg[n]))
			{
				// uint.Parse throws on text that is not a non-negative integer in range, such as
				// "-1" or "1.5". Bad numbers therefore end the parse with an exception, not the
				// false return used for empty cells.
				newData.Id = uint.Parse(arg[n]);
			}
			else
			{
				// Any empty required cell aborts the whole table, not just this row; the log names
				// the column.
				Debug.LogError("null column : Id"); return false;
			}
			n++;

			if (!string.IsNullOrEmpty(arg[n]))
				newData.PictureBookId = uint.Parse(arg[n]);
			else
			{
				Debug.LogError("null column : PictureBookId"); return false;
			}
			n++;
			
			if (!string.IsNullOrEmpty(arg[n]))
				newData.PrefabId = uint.Parse(arg[n]);
			else
			{
				Debug.LogError("null column : PrefabId"); return false;
			}
			n++;

			if (!string.IsNullOrEmpty(arg[n]))
				newData.TextureId = uint.Parse(arg[n]);
			else
			{
				Debug.LogError("null column : TextureId"); return false;
			}
			n++;

			if (!string.IsNullOrEmpty(arg[n]))
				newData.NameKey = arg[n];
			else
			{
				Debug.LogError("null column : NameKey"); return false;
			}
			n++;

			if (!string.IsNullOrEmpty(arg[n]))
				newData.InfoKey = arg[n];
			else
			{
				Debug.LogError("null column : InfoKey"); return false;
			}
			n++;

			if (!string.IsNullOrEmpty(arg[n]))
				newData.Rarity = uint.Parse(arg[n]);
			else
			{
				Debug.LogError("null column : Rarity"); return false;
			}
			n++;
			
			if (!string.IsNullOrEmpty(arg[n]))
				newData.RarityRank = uint.Parse(arg[n]);
			else
			{
				Debug.LogError("null column : RarityRank"); return false;
			}
			n++;

			if (!string.IsNullOrEmpty(arg[n]))
				newData.UnitColor = uint.Parse(arg[n]);
			else
			{
				Debug.LogError("null column : UnitColor"); return false;
			}
			n++;

			if(!string.IsNullOrEmpty(arg[n]))
				newData.HpRate = uint.Parse(arg[n]);
			else
			{
				Debug.LogError("null column : HpRate"); return false;
			}
			n++;

			if (!string.IsNullOrEmpty(arg[n]))
				newData.AttackPowRate = uint.Parse(arg[n]);
			else
			{
				Debug.LogError("null column : AttackPowRate"); return false;
			}
			n++;

			if (!string.IsNullOrEmpty(arg[n]))
				newData.SpRate = uint.Parse(arg[n]);
			else
			{
				Debug.LogError("null column : SpRate"); return false;
			}
			n++;

			if(!string.IsNullOrEmpty(arg[n]))
				newData.RaceId = uint.Parse(arg[n]);
			else
			{
				Debug.LogError("null column : RaceId"); return false;
			}
			n++;

			if (!string.IsNullOrEmpty(arg[n]))
				newData.SpecialType = uint.Parse(arg[n]);
			else
			{
				Debug.LogError("null column : SpecialType"); return false;
			}
			n++;

			if (!string.IsNullOrEmpty(arg[n]))
				newData.GrowthType = uint.Parse(arg[n]);
			else
			{
				Debug.LogError("null column : GrowthType"); return false;
			}
			n++;

			if (!string.IsNullOrEmpty(arg[n]))
				newData.AnimIdWait00 = uint.Parse(arg[n]);
			else
			{
				Debug.LogError("null column : AnimIdWait00"); return false;
			}
			n++;

			if (!string.IsNullOrEmpty(arg[n]))
				newData.AnimIdAttack00 = uint.Parse(arg[n]);
			else
			{
				Debug.LogError("null column : AnimIdAttack00"); return false;
			}
			n++;

			if (!string.IsNullOrEmpty(arg[n]))
				newData.AnimIdAttack01 = uint.Parse(arg[n]);
			else
			{
				Debug.LogError("null column : AnimIdAttack01"); return false;
			}
			n++;

			if (!string.IsNullOrEmpty(arg[n]))
				newData.AnimIdDamage00 = uint.Parse(arg[n]);
			else
			{
				Debug.LogError("null column : AnimIdDamage00"); return false;
			}
			n++;

			if (!string.IsNullOrEmpty(arg[n]))
				newData.AnimIdTarget00 = uint.Parse(arg[n]);
			else
			{
				Debug.LogError("null column : AnimIdTarget00"); return false;
			}
			n++;

			if (!string.IsNullOrEmpty(arg[n]))
				newData.AnimIdDead00 = uint.Parse(arg[n]);
			else
			{
				Debug.LogError("null column : AnimIdDead00"); return false;
			}
			n++;

			if (!string.IsNullOrEmpty(arg[n]))
				newData.AnimIdDead01 = uint.Parse(arg[n]);
			else
			{
				Debug.LogError("null column : AnimIdDead01"); return false;
			}
			n++;

			if (!string.IsNullOrEmpty(arg[n]))
				newData.AnimIdAlive00 = uint.Parse(arg[n]);
			else
			{
				Debug.LogError("null column : AnimIdAlive00"); return false;
			}
			n++;

			if (!string.IsNullOrEmpty(arg[n]))
				newData.AnimIdJump00 = uint.Parse(arg[n]);
			else
			{
				Debug.LogError("null column : AnimIdJump00"); return false;
			}
			n++;

			if (!string.IsNullOrEmpty(arg[n]))
				newData.AnimIdJump01 = uint.Parse(arg[n]);
			else
			{
				Debug.LogError("null column : AnimIdJump01"); return false;
			}
			n++;

			if (!string.IsNullOrEmpty(arg[n]))
				newData.AnimIdMove00 = uint.Parse(arg[n]);
			else
			{
				Debug.LogError("null column : AnimIdMove00"); return false;
			}
			n++;

			if (!string.IsNullOrEmpty(arg[n]))
				newData.AnimIdState00 = uint.Parse(arg[n]);
			else
			{
				Debug.LogError("null column : AnimIdState00"); return false;
			}
			n++;

			if (!string.IsNullOrEmpty(arg[n]))
				newData.AnimIdState01 = uint.Parse(arg[n]);
			else
			{
				Debug.LogError("null column : AnimIdState01"); return false;
			}
			n++;

			if (!string.IsNullOrEmpty(arg[n]))
				newData.AnimIdState02 = uint.Parse(arg[n]);
			else
			{
				Debug.LogError("null column : AnimIdState02"); return false;
			}
			n++;

			if (!string.IsNullOrEmpty(arg[n]))
				newData.AnimIdState03 = uint.Parse(arg[n]);
			else
			{
				Debug.LogError("null column : AnimIdState03"); return false;
			}
			n++;

			if (!string.IsNullOrEmpty(arg[n]))
				newData.AnimIdHome = uint.Parse(arg[n]);
			else
			{
				Debug.LogError("null column : AnimIdHome"); return false;
			}
			n++;

			if (!string.IsNullOrEmpty(arg[n]))
				newData.AnimIdMiniRaid = uint.Parse(arg[n]);
			else
			{
				Debug.LogError("null column : AnimIdMiniRaid"); return false;
			}
			n++;

			// AnimIdReserve01 and AnimIdReserve02 are optional. An empty cell keeps the value set
			// by the record's constructor, and n still advances so later columns stay aligned.
			if (!string.IsNullOrEmpty(arg[n]))
				newData.AnimIdReserve01 = uint.Parse(arg[n]);

			n++;

			if (!string.IsNullOrEmpty(arg[n]))
				newData.AnimIdReserve02 = uint.Parse(arg[n]);

			n++;

			if (!string.IsNullOrEmpty(arg[n]))
				newData.SeDeath = uint.Parse(arg[n]);
			else
			{
				Debug.LogError("null column : SeDeath"); return false;
			}
			n++;

			if (!string.IsNullOrEmpty(arg[n]))
				newData.SeAttack = uint.Parse(arg[n]);
			else
			{
				Debug.LogError("null column : SeAttack"); return false;
			}
			n++;

			if (!string.IsNullOrEmpty(arg[n]))
				newData.SeMove = uint.Parse(arg[n]);
			else
			{
				Debug.LogError("null column : SeMove"); return false;
			}
			n++;

			if(!string.IsNullOrEmpty(arg[n]))
				newData.SeMidBossRoar = uint.Parse(arg[n]);
			else
			{
				Debug.LogError("null column : SeMidBossRoar"); return false;
			}
			n++;

			if(!string.IsNullOrEmpty(arg[n]))
				newData.SeMidBossDeath = uint.Parse(arg[n]);
			else
			{
				Debug.LogError("null column : SeMidBossDeath"); return false;
			}
			n++;

			if(!string.IsNullOrEmpty(arg[n]))
				newData.AttackType = uint.Parse(arg[n]);
			else
			{
				Debug.LogError("null column : AttackType"); return false;
			}
			n++;

			// AttackEffectKey is optional in the same way: an empty cell is skipped but still
			// consumes its column.
			if(!string.IsNullOrEmpty(arg[n]))
				newData.AttackEffectKey = uint.Parse(arg[n]);

			n++;

			// float.Parse uses the invariant culture, so the file always needs a dot as the
			// decimal separator, whatever the device locale.
			if(!string.IsNullOrEmpty(arg[n]))
				newData.AttackCriticalRatio = float.Parse(arg[n], CultureInfo.InvariantCulture);
			else
			{
				Debug.LogError("null column : AttackCriticalRatio"); return false;
			}
			n++;

			// First tries true or false in any letter case; otherwise it reads an integer where 0
			// means false and any other value true. For example "True" gives true, "0" gives false
			// and "2" gives true, while text such as "yes" throws from int.Parse.
			if(!string.IsNullOrEmpty(arg[n]))
				if (bool.TryParse(arg[n], out bool rslt))	// falseかtrueの書き方
					newData.AttackDig = rslt;
				else										// 1か0の書き方
					newData.AttackDig = !(int.Parse(arg[n]) == 0 ? true : false);
			else
			{
				Debug.LogError("null column : AttackDig"); return false;
			}
			n++;

			if(!string.IsNullOrEmpty(arg[n]))
				newData.AttackAddType = uint.Parse(arg[n]);
			else
			{
				Debug.LogError("null column : AttackAddType"); return false;
			}
			n++;

			if(!string.IsNullOrEmpty(arg[n]))
				newData.AttackAddRatio = float.Parse(arg[n], CultureInfo.InvariantCulture);
			else
			{
				Debug.LogError("null column : AttackAddRatio"); return false;
			}
			n++;

			if(!string.IsNullOrEmpty(arg[n]))
				newData.WaitTurn = uint.Parse(arg[n]);
			else
			{
				Debug.LogError("null column : WaitTurn"); return false;
			}
			n++;

			if(!string.IsNullOrEmpty(arg[n]))
				newData.AttackRange = uint.Parse(arg[n]);
			else
			{
				Debug.LogError("null column : AttackRange"); return false;
			}
			n++;

			if(!string.IsNullOrEmpty(arg[n]))
				newData.MoveType = uint.Parse(arg[n]);
			else
			{
				Debug.LogError("null column : MoveType"); return false;
			}
			n++;

			if(!string.IsNullOrEmpty(arg[n]))
				newData.MoveTarget = uint.Parse(arg[n]);
			else
			{
				Debug.LogError("null column : MoveTarget"); return false;
			}
			n++;

			// Accepts the same two notations as AttackDig.
			if (!string.IsNullOrEmpty(arg[n]))
				if (bool.TryParse(arg[n], out bool rslt))	// falseかtrueの書き方
					newData.MoveDig = rslt;
				else										// 1か0の書き方
					newData.MoveDig = !(int.Parse(arg[n]) == 0 ? true : false);
			else
			{
				Debug.LogError("null column : MoveDig"); return false;
			}
			n++;

			if(!string.IsNullOrEmpty(arg[n]))
				newData.Locomotion = uint.Parse(arg[n]);
			else
			{
				Debug.LogError("null column : Locomotion"); return false;
			}
			n++;

			if(!string.IsNullOrEmpty(arg[n]))
				newData.BaseActionId = uint.Parse(arg[n]);
			else
			{
				Debug.LogError("null column : BaseActionId"); return false;
			}
			n++;

			if(!string.IsNullOrEmpty(arg[n]))
				newData.MoveStep = uint.Parse(arg[n]);
			else
			{
				Debug.LogError("null column : MoveStep"); return false;
			}
			n++;
			
			if(!string.IsNullOrEmpty(arg[n]))
				newData.NothingRatio = float.Parse(arg[n], CultureInfo.InvariantCulture);
			else
			{
				Debug.LogError("null column : NothingRatio"); return false;
			}
			n++;

			if(!string.IsNullOrEmpty(arg[n]))
				newData.EscapeRatio = float.Parse(arg[n], CultureInfo.InvariantCulture);
			else
			{
				Debug.LogError("null column : EscapeRatio"); return false;
			}
			n++;

			// UpgrageMonsterId and UpgrageExp are optional. An empty cell leaves the constructor's
			// value, so afterwards it cannot be told apart from a cell that held that same value.
			if (!string.IsNullOrEmpty(arg[n]))
				newData.UpgrageMonsterId = uint.Parse(arg[n]);

			n++;

			if (!string.IsNullOrEmpty(arg[n]))
				newData.UpgrageExp = uint.Parse(arg[n]);

			n++;

			if(!string.IsNullOrEmpty(arg[n]))
				newData.SkillId1 = uint.Parse(arg[n]);
			else
			{
				Debug.LogError("null column : SkillId1"); return false;
			}
			n++;

			if(!string.IsNullOrEmpty(arg[n]))
				newData.SkillId2 = uint.Parse(arg[n]);
			else
			{
				Debug.LogError("null column : SkillId2"); return false;
			}
			n++;
			
			if(!string.IsNullOrEmpty(arg[n]))
				newData.SkillId3 = uint.Parse(arg[n]);
			else
			{
				Debug.LogError("null column : SkillId3"); return false;
			}
			n++;

			if(!string.IsNullOrEmpty(arg[n]))
				newData.EnemySkillId = uint.Parse(arg[n]);
			else
			{
				Debug.LogError("null column : EnemySkillId"); return false;
			}
			n++;

			if(!string.IsNullOrEmpty(arg[n]))
				newData.EvolutionId = uint.Parse(arg[n]);
			else
			{
				Debug.LogError("null column : EvolutionId"); return false;
			}
			n++;

			if(!string.IsNullOrEmpty(arg[n]))
				newData.EvolutionMonsterId = uint.Parse(arg[n]);
			else
			{
				Debug.LogError("null column : EvolutionMonsterId"); return false;
			}
			n++;

			if(!string.IsNullOrEmpty(arg[n]))
				newData.EvolutionGroup = uint.Parse(arg[n]);
			else
			{
				Debug.LogError("null column : EvolutionGroup"); return false;
			}
			n++;

			if (!string.IsNullOrEmpty(arg[n]))
				newData.SalesTextKey = arg[n];
			else
			{
				Debug.LogError("null column : SalesTextKey"); return false;
			}
			n++;
			// A row failing IsValidate is only logged through Plot and skipped, and the method
			// still returns true. An empty required cell, by contrast, fails the whole table.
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
	void LiMasterDataCommon.RestartReloadAsync()
	{
		// Forwards to an inherited RestartReloadAsync: an explicitly implemented interface method
		// cannot be called by simple name, so this call does not recurse into itself.
		this.RestartReloadAsync();
	}
}
