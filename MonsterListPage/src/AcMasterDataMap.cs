/*
 * Loads the map table into AcMasterDataMapRecord rows and answers lookups on it: by Id, by map
 * type, the whole list, and the normal map that comes before a given one. The source name comes
 * from AcMasterDataText, and loading starts asynchronously on start. _parse reads twelve columns
 * per row, aborts on an empty required column, and skips rows that fail IsValidate. GetRecord,
 * GetRecordListByMapType and GetPrevNormalRecord return null until the load state is COMPLETE.
 * Count and GetAllRecord read m_recordList directly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class AcMasterDataMapRecord : AiDataRecord
{
    public uint Id;
    public uint GroupId;
    public uint Type;
    public string NameKey;
    public string InfoKey;
    public uint Attribute;
    public uint UnLockHelp1;
    public uint UnLockHelp2;
    public uint UnLockHelp3;
    public uint UnLockHelp4;
    public uint UnLockHelp5;
    public string Bg;

    public AcMasterDataMapRecord()
    {
        Id = 0;
        GroupId = 0;
        Type = 0;
        NameKey = string.Empty;
        InfoKey = string.Empty;
        Attribute = 0;
        UnLockHelp1 = 0;
        UnLockHelp2 = 0;
        UnLockHelp3 = 0;
        UnLockHelp4 = 0;
        UnLockHelp5 = 0;
        Bg = string.Empty;
    }

    public void Clear()
    {
    }

    public string Plot()
    {
        return LcUtility.AppendStringList(new string[] {
            Id.ToString(),
            GroupId.ToString(),
            Type.ToString(),
            NameKey,
            InfoKey,
            Attribute.ToString(),
            UnLockHelp1.ToString(),
            UnLockHelp2.ToString(),
            UnLockHelp3.ToString(),
            UnLockHelp4.ToString(),
            UnLockHelp5.ToString(),
			Bg
        }, " : ");
    }

    /// <summary>
    /// Id, Type and Attribute must be nonzero, and NameKey, InfoKey and Bg must be non-empty.
    /// GroupId and the five UnLockHelp values are not checked.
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
        if (!IsValidateNameKey(NameKey))
        {
            Debug.LogError("NameKey");
            return false;
        }
        if (!IsValidateInfoKey(InfoKey))
        {
            Debug.LogError("InfoKey");
            return false;
        }
        if (!IsValidateAttribute(Attribute))
        {
            Debug.LogError("Attribute");
            return false;
        }
        if (!IsValidateBg(Bg))
        {
            Debug.LogError("Bg");
            return false;
        }
        return true;
    }

    public static bool IsValidateId(uint aId)
    {
        return (0u != aId);
    }

    public static bool IsValidateType(uint aType)
    {
        return (0u != aType);
    }

    public static bool IsValidateNameKey(string aNameKey)
    {
        return !string.IsNullOrEmpty(aNameKey);
    }

    public static bool IsValidateInfoKey(string aInfoKey)
    {
        return !string.IsNullOrEmpty(aInfoKey);
    }

    public static bool IsValidateAttribute(uint aAttribute)
    {
        return (0u != aAttribute);
    }

	public static bool IsValidateBg(string aBg)
	{
		return !string.IsNullOrEmpty(aBg);
	}

}

/// <summary>
/// マスターデータクラス
/// </summary>
public class AcMasterDataMap :
    AcMasterDataBase<AcMasterDataMap>,
    LiMasterDataCommon,
    LiIsReady
{
    private List<AcMasterDataMapRecord> m_recordList;  //!< データレコードリスト

    /// <summary>
    /// 保存済状態を返す
    /// </summary>
    public bool IsReady()
    {
        return m_masterDataLoadState == EMasterDataLoadState.COMPLETE;
    }

    /// <summary>
    /// データ数を返す
    /// </summary>
    public int Count
    {
        get
        {
            // There is no IsReady check here; m_recordList is assigned only by _parse, so this
            // needs a parse to have run first.
            return m_recordList.Count;
        }
    }

    /// <summary>
    /// 指定IDの行のレコードを返す
    /// </summary>
    public AcMasterDataMapRecord GetRecord(uint id)
    {
        if (!IsReady())
        {
            return null;
        }
        
        // Returns the first record in file order whose Id matches, or null when none does.
        return m_recordList.Where(elm => elm.Id == id).FirstOrDefault();
    }

    /// <summary>
    /// 指定IDの行のレコードをリストで返す
    /// </summary>
    public List<AcMasterDataMapRecord> GetRecordListByMapType(uint aMapType)
    {
        if (!IsReady())
        {
            return null;
        }
        if (LcUtility.IsNullOrEmptyList(m_recordList))
        {
            return null;
        }
        
        // Builds a new list in file order, so callers can change the result without touching
        // m_recordList. A type with no records gives an empty list, not null.
        return m_recordList.Where(elm => elm.Type == aMapType).ToList();
    }

	/// <summary>
	/// 全データをリスト形式で返す
	/// </summary>
	public List<AcMasterDataMapRecord> GetAllRecord()
	{
		// Returns the stored list itself, so changes made by a caller alter the loaded table. It
		// is null before any parse.
		return m_recordList;
	}

    /// <summary>
    /// 通常のマップである場合に、よりIDが小さいマップを探して返す
    /// 見つからなかった場合はNULLを返す
    /// </summary>
    public AcMasterDataMapRecord GetPrevNormalRecord(uint id)
    {
        // Neighbours are taken in file order among NORMAL maps, not by comparing Ids. With normal
        // Ids listed as 10, 20, 30: id 30 returns the record for 20, id 10 returns null because it
        // is first, and an id not in the list also returns null.
        List<AcMasterDataMapRecord> list = GetRecordListByMapType((uint)EMapType.NORMAL);

        // Also covers the not-ready case, because GetRecordListByMapType returns null then.
        if (LcUtility.IsNullOrEmptyList(list) || id == list[0].Id)
        {
            return null;
        }

        for (int i = 1; i < list.Count; i++)
        {
            if (id == list[i].Id)
            {
                return list[i-1];
            }
        }

        return null;
    }
    
    /// <summary>
    /// マスターデータ名を返す
    /// </summary>
    protected override string _getMasterDataName()
    {
        // Looked up in AcMasterDataText under the name of the PATH_F_MD_MAP key.
        return AcMasterDataText.GetText(EResourcePathKey.PATH_F_MD_MAP.ToString());
    }

    /// <summary>
    /// クリア
    /// </summary>
    protected override void _clear()
    {
        base._clear();
    }


    /// <summary>
    /// 開始
    /// </summary>
    protected override void _onStart()
    {
        StartLoadAsync();
    }
	
	/// <summary>
	/// 解析
	/// </summary>
	protected override bool _parse(List<string[]> aLineTokenList)
	{
		if (LcUtility.IsNullOrEmptyList(aLineTokenList))
		{
			Debug.Log("invalid args.");
			return false;
		}

		m_recordList = new List<AcMasterDataMapRecord>();

		// Twelve columns in a fixed order: Id, GroupId, Type, NameKey, InfoKey, Attribute, five
		// UnLockHelp values, then Bg. Each row needs at least that many tokens, and uint.Parse
		// throws on non-numeric text.
		foreach (string[] lineTokenArray in aLineTokenList)
		{
			int cnt = 0;

			AcMasterDataMapRecord record = new AcMasterDataMapRecord();
			if (!string.IsNullOrEmpty(lineTokenArray[cnt]))
			{
				record.Id = uint.Parse(lineTokenArray[cnt]);
			}
			else
			{
				Debug.LogError("null column : Id");
				// An empty required column abandons the remaining rows, and the records already
				// added stay in m_recordList.
				return false;
			}
			cnt++;
			if (!string.IsNullOrEmpty(lineTokenArray[cnt]))
			{
				record.GroupId = uint.Parse(lineTokenArray[cnt]);
			}
			else
			{
				Debug.LogError("null column : GroupId");
				return false;
			}
			cnt++;
			if (!string.IsNullOrEmpty(lineTokenArray[cnt]))
			{
				record.Type = uint.Parse(lineTokenArray[cnt]);
			}
			else
			{
				Debug.LogError("null column : Type");
				return false;
			}
			cnt++;
			if (!string.IsNullOrEmpty(lineTokenArray[cnt]))
			{
				record.NameKey = lineTokenArray[cnt];
			}
			else
			{
				Debug.LogError("null column : NameKey");
				return false;
			}
			cnt++;
			if (!string.IsNullOrEmpty(lineTokenArray[cnt]))
			{
				record.InfoKey = lineTokenArray[cnt];
			}
			else
			{
				Debug.LogError("null column : InfoKey");
				return false;
			}
			cnt++;
			if (!string.IsNullOrEmpty(lineTokenArray[cnt]))
			{
				record.Attribute = uint.Parse(lineTokenArray[cnt]);
			}
			else
			{
				Debug.LogError("null column : Attribute");
				return false;
			}
			cnt++;
			// The five UnLockHelp columns are optional; an empty cell leaves the 0 set by the
			// constructor.
			if (!string.IsNullOrEmpty(lineTokenArray[cnt]))
			{
				record.UnLockHelp1 = uint.Parse(lineTokenArray[cnt]);
			}
			cnt++;
			if (!string.IsNullOrEmpty(lineTokenArray[cnt]))
			{
				record.UnLockHelp2 = uint.Parse(lineTokenArray[cnt]);
			}
			cnt++;
			if (!string.IsNullOrEmpty(lineTokenArray[cnt]))
			{
				record.UnLockHelp3 = uint.Parse(lineTokenArray[cnt]);
			}
			cnt++;
			if (!string.IsNullOrEmpty(lineTokenArray[cnt]))
			{
				record.UnLockHelp4 = uint.Parse(lineTokenArray[cnt]);
			}
			cnt++;
			if (!string.IsNullOrEmpty(lineTokenArray[cnt]))
			{
				record.UnLockHelp5 = uint.Parse(lineTokenArray[cnt]);
			}
			cnt++;
			if (!string.IsNullOrEmpty(lineTokenArray[cnt]))
			{
				record.Bg = lineTokenArray[cnt];
			}
			else
			{
				Debug.LogError("null column : Bg");
				return false;
			}
			cnt++;

			// Records that fail IsValidate are logged through Plot and dropped, so no lookup ever
			// returns them.
			if (record.IsValidate())
			{
				m_recordList.Add(record);
			}
			else
			{
				Debug.Log(record.Plot());
			}
		}
		return true;
	}

    /// <summary>
    /// Explicit interface implementation that forwards to the base RestartReloadAsync.
    /// </summary>
    void LiMasterDataCommon.RestartReloadAsync()
    {
        RestartReloadAsync();
    }
}
