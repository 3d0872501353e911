/*
 * Loads a list of prohibited words and uses them to test or mask text. Each stored Word is used as
 * a regular expression pattern, matched case-insensitively and with IgnorePatternWhitespace, so
 * unescaped whitespace inside a stored word is ignored when matching. The three static helpers
 * read the loaded list through the shared instance. Until IsReady is true they report no match and
 * return the text unchanged. Unlike the other tables, this one loads from a fixed path instead of
 * a path looked up in the text table.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using UnityEngine;

public class AcMasterDataProhibitWordRecord : AiDataRecord
{
	public string Word;

	public AcMasterDataProhibitWordRecord()
	{
        this.Word = string.Empty;
    }

	public void Clear()
	{
	}

	public string Plot()
	{
	return LcUtility.AppendStringList(new string[] {this.Word}, " : ");
	}

	public bool IsValidate()
	{
		if (!AcMasterDataProhibitWordRecord.IsValidateWord(this.Word))
		{
		Debug.LogError("Word");
		return false;
	}
		return true;
	}

	public static bool IsValidateWord(string aWord)
	{
	return !string.IsNullOrEmpty(aWord);
	}
}

public class AcMasterDataProhibitWord : AcMasterDataBase<AcMasterDataProhibitWord>, LiMasterDataCommon, LiIsReady
{
	private const string FILE_PATH = "MasterData/8bit_Param_ProhibitWord";

	private List<AcMasterDataProhibitWordRecord> m_recordList;

	public AcMasterDataProhibitWord()
	{
	}

	public bool IsReady()
	{
		return this.m_masterDataLoadState == AcMasterDataBase<AcMasterDataProhibitWord>.EMasterDataLoadState.COMPLETE;
	}

	/// <summary>
	/// Tries the words in file order and stops at the first one that matches. Every occurrence of
	/// that one word is replaced, and the later words are not tried. The mask is aReplace repeated
	/// Word.Length times, so the word "abc" with '*' becomes "***". Returns true only when a
	/// replacement was made.
	/// </summary>
	public static bool ReplaceWordOnce(string aText, char aReplace, out string aResult)
	{
		if (!AcMasterDataProhibitWord.instance.IsReady())
		{
			aResult = aText;
			return false;
		}
		List<AcMasterDataProhibitWordRecord> mRecordList = AcMasterDataProhibitWord.instance.m_recordList;
		int count = mRecordList.Count;
		RegexOptions regexOptions = RegexOptions.IgnoreCase | RegexOptions.IgnorePatternWhitespace;
		for (int i = 0; i < count; i++)
		{
			AcMasterDataProhibitWordRecord acMasterDataProhibitWordRecord = mRecordList[i];
			if (Regex.IsMatch(aText, acMasterDataProhibitWordRecord.Word, regexOptions))
			{
				string replacement = new string(aReplace, acMasterDataProhibitWordRecord.Word.Length);
				aResult = Regex.Replace(aText, acMasterDataProhibitWordRecord.Word, replacement, regexOptions);
				return true;
			}
		}
		aResult = aText;
		return false;
	}

	/// <summary>
	/// Applies each matching word in turn to the text as already changed by earlier words, so a
	/// later pattern runs against the masks written before it. The result flag turns true once any
	/// word matches and stays true.
	/// </summary>
	public static bool ReplaceWordAll(string aText, char aReplace, out string aResult)
	{
		if (!AcMasterDataProhibitWord.instance.IsReady())
		{
			aResult = aText;
			return false;
		}
		bool result = false;
		List<AcMasterDataProhibitWordRecord> mRecordList = AcMasterDataProhibitWord.instance.m_recordList;
		int count = mRecordList.Count;
		RegexOptions regexOptions = RegexOptions.IgnoreCase | RegexOptions.IgnorePatternWhitespace;
		for (int i = 0; i < count; i++)
		{
			AcMasterDataProhibitWordRecord acMasterDataProhibitWordRecord = mRecordList[i];
			if (Regex.IsMatch(aText, acMasterDataProhibitWordRecord.Word, regexOptions))
			{
				string replacement = new string(aReplace, acMasterDataProhibitWordRecord.Word.Length);
				aText = Regex.Replace(aText, acMasterDataProhibitWordRecord.Word, replacement, regexOptions);
				result = true;
			}
		}
		aResult = aText;
		return result;
	}

	/// <summary>
	/// Returns true as soon as any stored pattern matches anywhere in aText. Returns false when
	/// none matches or the table is not ready.
	/// </summary>
	public static bool IsMatchWord(string aText)
	{
		if (!AcMasterDataProhibitWord.instance.IsReady())
		{
			return false;
		}
		List<AcMasterDataProhibitWordRecord> mRecordList = AcMasterDataProhibitWord.instance.m_recordList;
		int count = mRecordList.Count;
		RegexOptions regexOptions = RegexOptions.IgnoreCase | RegexOptions.IgnorePatternWhitespace;
		for (int i = 0; i < count; i++)
		{
			AcMasterDataProhibitWordRecord acMasterDataProhibitWordRecord = mRecordList[i];
			if (Regex.IsMatch(aText, acMasterDataProhibitWordRecord.Word, regexOptions))
			{
				return true;
			}
		}
		return false;
	}

	protected override string _getMasterDataName()
	{
		return FILE_PATH;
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
		this.m_recordList = new List<AcMasterDataProhibitWordRecord>();
		foreach (string[] lineTokenArray in aLineTokenList)
		{
			int column = 0;
			AcMasterDataProhibitWordRecord acMasterDataProhibitWordRecord = new AcMasterDataProhibitWordRecord();
			// Each row has one column, and an empty Word cell aborts the whole load with false.
			if (!string.IsNullOrEmpty(lineTokenArray[column]))
			{
				acMasterDataProhibitWordRecord.Word = lineTokenArray[column];
			}
			else
			{
				Debug.LogError("null column : Word");
				return false;
			}
			column++;
			if (!acMasterDataProhibitWordRecord.IsValidate())
			{
				Debug.Log(acMasterDataProhibitWordRecord.Plot());
			}
			else
			{
				this.m_recordList.Add(acMasterDataProhibitWordRecord);
			}
		}
		return true;
	}
}
