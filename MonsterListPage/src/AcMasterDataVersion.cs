/*
 * Defines a version row, a type and a version number that must both be nonzero, and a table that
 * keeps the valid rows. GetRecord returns the row whose type is the MasterData value 1. _onStart
 * starts no load, so the list stays null until a load and parse are started through the base
 * class.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using UnityEngine;

/// <summary>
/// マスターデータ Versionレコード
/// </summary>
public class AcMasterDataVersionRecord : AiDataRecord
{
    /// <summary>
    /// バージョン情報種別
    /// </summary>
    public int Type;

    /// <summary>
    /// バージョン
    /// </summary>
    public int Version;

    /// <summary>
    /// コンストラクタ
    /// </summary>
    public AcMasterDataVersionRecord()
    {
        //== バージョン情報種別 ==//
        Type = 0;

        //== バージョン ==//
        Version = 0;

    }

    /// <summary>
    /// クリア
    /// </summary>
    public void Clear()
    {
    }

    /// <summary>
    /// ダンプデータ作成
    /// </summary>
    public string Plot()
    {
        // Type and version joined with " : " for logging rejected rows.
        return LcUtility.AppendStringList(new string[]{
				Type.ToString()
				, Version.ToString()
		}, " : ");
    }

    #region 妥当性チェック

    /// <summary>
    /// 妥当性チェック
    /// </summary>
    public bool IsValidate()
    {
        //== バージョン情報種別 ==//
        if (!IsValidateType(Type))
        {
            // Type is checked first, so a row with both fields zero logs only "Type".
            Debug.LogError("Type");
            return false;
        }

        //== バージョン ==//
        if (!IsValidateVersion(Version))
        {
            Debug.LogError("Version");
            return false;
        }

        return true;
    }

    /// <summary>
    /// 妥当性チェック Type
    /// </summary>
    public static bool IsValidateType(int aType)
    {
        // Zero is rejected but any other int passes, including negative values such as -1.
        return (0 != aType);
    }

    /// <summary>
    /// 妥当性チェック Version
    /// </summary>
    public static bool IsValidateVersion(int aVersion)
    {
        return (0 != aVersion);
    }

    #endregion
}

/// <summary>
/// マスターデータ Version管理クラス
/// </summary>
public class AcMasterDataVersion : AcMasterDataBase<AcMasterDataVersion>, LiMasterDataCommon, LiIsReady
{
    /// <summary>
    /// バージョン情報種別
    /// </summary>
    private enum EVersionType
    {
        /// <summary>
        /// Type value that GetRecord selects; a row with any other type is kept but never returned
        /// by it.
        /// </summary>
        MasterData = 1,
    }

    #region member variable

    /// <summary>
    /// リスト
    /// </summary>
    private List<AcMasterDataVersionRecord> m_recordList = null;

    #endregion

    #region LiIsReady Method

    /// <summary>
    /// 準備完了していますか
    /// </summary>
    /// <returns></returns>
    public bool IsReady()
    {
        // Only COMPLETE counts as ready.
        return (EMasterDataLoadState.COMPLETE == m_masterDataLoadState);
    }

    #endregion

    #region Access

    /// <summary>
    /// レコードを取得
    /// </summary>
    /// <returns></returns>
    public AcMasterDataVersionRecord GetRecord()
    {
        // Precondition: a parse has run and kept a row with Type 1. First throws
        // InvalidOperationException when no row matches, and the list is null before any parse.
        // Reading through Instance uses the singleton's list rather than this object's.
        AcMasterDataVersionRecord record = Instance.m_recordList.First(x => x.Type == (int)EVersionType.MasterData);
        return record;
    }

    #endregion

    #region AcMasterDataBase Override Method

    /// <summary>
    /// マスターデータ名を取得
    /// </summary>
    /// <returns></returns>
    protected override string _getMasterDataName()
    {
        return AcMasterDataText.GetText(EResourcePathKey.PATH_F_MD_VERSION.ToString());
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
        // CSVからのロードは行わない
    }

    /// <summary>
    /// 解析
    /// </summary>
	protected override bool _parse(List<string[]> aLineTokenList)
    {
        // Null or empty input fails before the list is replaced.
        if (LcUtility.IsNullOrEmptyList(aLineTokenList))
        {
            Debug.Log("invalid args.");
            return false;
        }

        // The old list is replaced before any row is read, so a failing row leaves only the
        // earlier records.
        m_recordList = new List<AcMasterDataVersionRecord>();

        string[] list = null;
        int fieldId = 0;

        foreach (string[] lineData in aLineTokenList)
        {
            // Columns are read by position: Type, then Version. A row with fewer than two tokens
            // makes the indexing throw.
            fieldId = 0;

            AcMasterDataVersionRecord record = new AcMasterDataVersionRecord();
            list = lineData;

            // Type
            if (!string.IsNullOrEmpty(list[fieldId]))
            {
                // int.Parse accepts negative numbers but throws on non-numeric text, which ends
                // the parse with an exception.
                record.Type = int.Parse(list[fieldId]);
            }
            else
            {
                Debug.LogError("null column : Type");
                return false;
            }
            ++fieldId;
            // Version
            if (!string.IsNullOrEmpty(list[fieldId]))
            {
                record.Version = int.Parse(list[fieldId]);
            }
            else
            {
                Debug.LogError("null column : Version");
                return false;
            }
            ++fieldId;

            // 妥当性チェック
            if (record.IsValidate())
            {
                // A row with a zero type or zero version is logged and skipped, and parsing goes
                // on.
                m_recordList.Add(record);
            }
            else
            {
                Debug.Log(record.Plot());
            }
        }
        return true;
    }

    void LiMasterDataCommon.RestartReloadAsync()
    {
        // Explicit interface implementation that forwards to the base class's RestartReloadAsync.
        this.RestartReloadAsync();
    }

    #endregion
}
