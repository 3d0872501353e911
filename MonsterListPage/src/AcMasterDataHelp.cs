/*
 * Defines the help record and the loader that holds help records. AcMasterDataHelp parses each
 * tokenized row into an AcMasterDataHelpRecord, filters it through the record's IsValidate, and
 * keeps it in m_recordList; the static lookups read that list through the shared Instance.
 * GetAllRecord and GetRecord return null, and GetRecordByIdxKey returns 0, until the load state is
 * COMPLETE. Records can be fetched all at once as a copy, by Id, by Idx, or as an Id found from
 * IdxKey.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Linq;

public class AcMasterDataHelpRecord : AiDataRecord
{
	public uint Id;
	public uint Idx;
	public uint Category;
	public uint TypeId;
	public string IdxKey;
	public string FileName;
	public string TextKey;

	public AcMasterDataHelpRecord()
	{
		Id = 0;
		Idx = 0;
		Category = 0;
		TypeId = 0;
		IdxKey = string.Empty;
		FileName = string.Empty;
		TextKey = string.Empty;
	}

	public void Clear()
	{

	}

	public string Plot()
	{
		return LcUtility.AppendStringList(new string[]{ 
			  Id.ToString()	
			, Idx.ToString() 	
			, Category.ToString() 	
			, TypeId.ToString() 	
			, IdxKey	
			, FileName	
			, TextKey	
		}, " : ");
	}

	/// <summary>
	/// Checks fields in a fixed order and logs only the name of the first field that fails. Id,
	/// Idx, Category and TypeId must be non-zero, and IdxKey and TextKey must be non-empty;
	/// FileName is not checked.
	/// </summary>
	public bool IsValidate()
	{
		if (!IsValidateId(Id))
		{
			Debug.LogError("Id");
			return false;
		}

		if (!IsValidateIdx(Idx))
		{
			Debug.LogError("Idx");
			return false;
		}

		if (!IsValidateCategory(Category))
		{
			Debug.LogError("Category");
			return false;
		}

		if (!IsValidateTypeId(TypeId))
		{
			Debug.LogError("TypeId");
			return false;
		}

		if (!IsValidateIdxKey(IdxKey))
		{
			Debug.LogError("IdxKey");
			return false;
		}

		if (!IsValidateTextKey(TextKey))
		{
			Debug.LogError("TextKey");
			return false;
		}

		return true;
	}

	public static bool IsValidateId(uint aId)
	{
		return 0 != aId; 
	}

	public static bool IsValidateIdx(uint aIdx)
	{
		return 0 != aIdx; 
	}

	public static bool IsValidateCategory(uint aCategory)
	{
		return 0 != aCategory; 
	}

	public static bool IsValidateTypeId(uint aTypeId)
	{
		return 0 != aTypeId; 
	}

	public static bool IsValidateIdxKey(string aIdxKey)
	{
		return !string.IsNullOrEmpty(aIdxKey);
	}

	public static bool IsValidateTextKey(string aTextKey)
	{
		return !string.IsNullOrEmpty(aTextKey);
	}
}

public class AcMasterDataHelp : AcMasterDataBase<AcMasterDataHelp>, LiMasterDataCommon, LiIsReady
{
	private List<AcMasterDataHelpRecord> m_recordList;

	public AcMasterDataHelp()
	{

	}

	public bool IsReady()
	{
		return (m_masterDataLoadState == EMasterDataLoadState.COMPLETE);
	}

	public static List<AcMasterDataHelpRecord> GetAllRecord()
	{
		if (!Instance.IsReady())
		{
			return null;
		}
		// Returns a new list, so callers can add or remove entries without changing m_recordList;
		// the record objects themselves are shared.
		return new List<AcMasterDataHelpRecord>(Instance.m_recordList);
	}
	public static AcMasterDataHelpRecord GetRecord(int aId)
	{
		if (!Instance.IsReady())
		{
			return null;
		}

        // First record whose Id matches, or null when none does.
        return Instance.m_recordList.FirstOrDefault((x) => { return x.Id == aId; });
	}

	/// <summary>
	/// Every record whose Idx equals aIdx, in file order, as an array; the array is empty when
	/// nothing matches.
	/// </summary>
	public static AcMasterDataHelpRecord[] GetRecordFromIndex(int aIdx)
	{
		var values = Instance.m_recordList.Where(p => p.Idx == aIdx);
		return values.ToArray();
	}

	public static int GetRecordByIdxKey(string aIdxKey)
	{
		if (!Instance.IsReady())
		{
			return 0;
		}

		AcMasterDataHelpRecord result = Instance.m_recordList.FirstOrDefault((x) => { return x.IdxKey == aIdxKey; });
		// Returns the matching record's Id cast to int, or 0 when not ready or when no IdxKey
		// matches. A valid record never has Id 0, so 0 cannot be mistaken for a real Id; for
		// example, a matching record with Id 12 gives 12.
		return result == null ? 0 : (int)result.Id;
	}

	// **********************************************************
	// Override 

	protected override string _getMasterDataName()
	{
		return AcMasterDataText.GetText(EResourcePathKey.PATH_F_MD_HELP.ToString());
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
		if (LcUtility.IsNullOrEmptyList(aLineTokenList))
		{
			Debug.Log("invalid args.");
			return false;
		}

		// The list is replaced before the loop, so an empty required column partway through
		// returns false and leaves only the earlier rows in the list.
		m_recordList = new List<AcMasterDataHelpRecord>();

		foreach (string[] lineToken in aLineTokenList)
		{
			// Column order is Id, Idx, Category, TypeId, IdxKey, FileName, TextKey. A row with
			// fewer tokens throws IndexOutOfRangeException, and uint.Parse throws on bad numeric
			// text.
			int column = 0;
			AcMasterDataHelpRecord line = new AcMasterDataHelpRecord();
			{
				if (!string.IsNullOrEmpty(lineToken[column]))
				{
					line.Id = uint.Parse(lineToken[column]);
				}
				else
				{
					Debug.LogError("null column : Id");
					return false;
				}
			}
			++column;

			{
				if (!string.IsNullOrEmpty(lineToken[column]))
				{
					line.Idx = uint.Parse(lineToken[column]);
				}
				else
				{
					Debug.LogError("null column : Idx");
					return false;
				}
			}
			++column;

			{
				if (!string.IsNullOrEmpty(lineToken[column]))
				{
					line.Category = uint.Parse(lineToken[column]);
				}
				else
				{
					Debug.LogError("null column : Category");
					return false;
				}
			}
			++column;

			{
				if (!string.IsNullOrEmpty(lineToken[column]))
				{
					line.TypeId = uint.Parse(lineToken[column]);
				}
				else
				{
					Debug.LogError("null column : TypeId");
					return false;
				}
			}
			++column;

			{
				if (!string.IsNullOrEmpty(lineToken[column]))
				{
					line.IdxKey = lineToken[column];
				}
				else
				{
					Debug.LogError("null column : IdxKey");
					return false;
				}
			}
			++column;

			{
				// FileName is optional; an empty column leaves it as string.Empty from the
				// constructor.
				if (!string.IsNullOrEmpty(lineToken[column]))
				{
					line.FileName = lineToken[column];
				}
			}
			++column;

			{
				if (!string.IsNullOrEmpty(lineToken[column]))
				{
					line.TextKey = lineToken[column];
				}
				else
				{
					Debug.LogError("null column : TextKey");
					return false;
				}
			}
			++column;

			// A row that fails IsValidate is logged and skipped, and parsing still returns true.
			if (line.IsValidate())
			{
				m_recordList.Add(line);
			}
			else
			{ 
				Debug.Log(line.Plot());
			}

		}
		return true;
	}

	void LiMasterDataCommon.RestartReloadAsync()
	{
		RestartReloadAsync();
	}
	// ~Override
	// **********************************************************
}
