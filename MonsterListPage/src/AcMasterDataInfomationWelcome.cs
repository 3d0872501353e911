/*
 * Loads a master data table of AcMasterDataInfomationWelcomeRecord rows. It names its source
 * through the AcMasterDataText table and starts an asynchronous load on start. _parse reads eleven
 * columns per row in a fixed order: it rejects the whole parse when a required column is empty,
 * and it skips rows whose record fails IsValidate. IsReady reports whether the load state has
 * reached COMPLETE, and the explicit LiMasterDataCommon member forwards reload requests to the
 * base RestartReloadAsync.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;

/// <summary>
/// お知らせ吹き出し表示条件
/// </summary>
public class AcMasterDataInfomationWelcome :
    AcMasterDataBase<AcMasterDataInfomationWelcome>,
    LiMasterDataCommon,
    LiIsReady
{
    /// <summary>
    /// Assigned only by _parse, and each parse replaces it with a new list, so a reload drops the
    /// previous records.
    /// </summary>
    private List<AcMasterDataInfomationWelcomeRecord> m_recordList;

    /// <summary>
    /// コンストラクタ
    /// </summary>
    public AcMasterDataInfomationWelcome()
    {
    }

    /// <summary>
    /// 保存済状態を返す
    /// </summary>
    public bool IsReady()
    {
        return m_masterDataLoadState == EMasterDataLoadState.COMPLETE;
    }

    /// <summary>
    /// マスターデータ名を返す
    /// </summary>
    protected override string _getMasterDataName()
    {
        // The resource path is not fixed here; it is looked up in AcMasterDataText under the name
        // of the PATH_F_MD_INFO_WELCOME key.
        return AcMasterDataText.GetText(EResourcePathKey.PATH_F_MD_INFO_WELCOME.ToString());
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
        // Only this empty-input branch reports failure through _onCompleteParse; the later false
        // returns for missing columns do not call it.
        if (LcUtility.IsNullOrEmptyList(aLineTokenList))
        {
            Debug.Log("invalid args.");
            _onCompleteParse(false);
            return false;
        }

        m_recordList = new List<AcMasterDataInfomationWelcomeRecord>();

        // Each row is indexed directly from column 0 to column 10, so every row needs at least
        // eleven tokens. The numeric columns use int.Parse or uint.Parse, which throw on
        // non-numeric text.
        foreach (string[] lineTokenArray in aLineTokenList)
        {
            int cnt = 0;

            AcMasterDataInfomationWelcomeRecord record = new AcMasterDataInfomationWelcomeRecord();
            if (!string.IsNullOrEmpty(lineTokenArray[cnt]))
            {
                record.Id = int.Parse(lineTokenArray[cnt]);
            }
            else
            {
                Debug.LogError("null column : Id");
                // A missing required column abandons the remaining rows, and m_recordList keeps
                // the records already added from earlier rows.
                return false;
            }
            cnt++;
            if (!string.IsNullOrEmpty(lineTokenArray[cnt]))
            {
                // Start and end dates are optional, and an empty cell leaves the value the record
                // constructor set. InvariantCulture makes the date format independent of the
                // device locale.
                record.StartDate = DateTime.Parse(lineTokenArray[cnt], CultureInfo.InvariantCulture);
            }
            cnt++;
            if (!string.IsNullOrEmpty(lineTokenArray[cnt]))
            {
                record.EndDate = DateTime.Parse(lineTokenArray[cnt], CultureInfo.InvariantCulture);
            }
            cnt++;
            if (!string.IsNullOrEmpty(lineTokenArray[cnt]))
            {
                record.RepeatDay = uint.Parse(lineTokenArray[cnt]);
            }
            else
            {
                Debug.LogError("null column : RepeatDay");
                return false;
            }
            cnt++;
            if (!string.IsNullOrEmpty(lineTokenArray[cnt]))
            {
                record.LimitDispType = uint.Parse(lineTokenArray[cnt]);
            }
            else
            {
                Debug.LogError("null column : LimitDispType");
                return false;
            }
            cnt++;
            if (!string.IsNullOrEmpty(lineTokenArray[cnt]))
            {
                record.CategoryTextKey = lineTokenArray[cnt];
            }
            else
            {
                Debug.LogError("null column : CategoryTextKey");
                return false;
            }
            cnt++;
            // InfoTextKey, BannerUrlKey and UrlKey are optional and keep their constructor values
            // when their cell is empty.
            if (!string.IsNullOrEmpty(lineTokenArray[cnt]))
            {
                record.InfoTextKey = lineTokenArray[cnt];
            }
            cnt++;
            if (!string.IsNullOrEmpty(lineTokenArray[cnt]))
            {
                record.BannerUrlKey = lineTokenArray[cnt];
            }
            cnt++;
            if (!string.IsNullOrEmpty(lineTokenArray[cnt]))
            {
                record.UrlKey = lineTokenArray[cnt];
            }
            cnt++;
            if (!string.IsNullOrEmpty(lineTokenArray[cnt]))
            {
                record.MovePosition = uint.Parse(lineTokenArray[cnt]);
            }
            else
            {
                Debug.LogError("null column : MovePosition");
                return false;
            }
            cnt++;
            if (!string.IsNullOrEmpty(lineTokenArray[cnt]))
            {
                record.ListOrder = uint.Parse(lineTokenArray[cnt]);
            }
            else
            {
                Debug.LogError("null column : ListOrder");
                return false;
            }
            cnt++;

            // A row that parses but fails IsValidate is logged through Plot and skipped; it does
            // not fail the parse.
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
    /// Explicit interface implementation, so this reload is reached through a LiMasterDataCommon
    /// reference; it forwards to the base method of the same name.
    /// </summary>
    void LiMasterDataCommon.RestartReloadAsync()
    {
        RestartReloadAsync();
    }
}
