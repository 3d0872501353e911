/*
 * Holds a table that maps country codes to language types. The static Load reads it synchronously
 * from a fixed Resources path, and _onStart starts nothing. Load copies the raw text into an
 * AcTextAsset, passes it to SetMasterDataObject, and reports success only if the load state is
 * already COMPLETE afterwards. The static Count and GetLanguageIdFromCountry read the singleton
 * instance and fall back to 0 until it is ready.
 */
using System.Collections.Generic;
using UnityEngine;

public class AcMasterDataLanguageRecord : AiDataRecord
{
    public uint Id;        // 連番
    public string CountryCode;// 国コード
    /// <summary>
    /// IsValidate does not check this field, so a zero here is accepted. Zero is also what
    /// GetLanguageIdFromCountry returns when no row matches.
    /// </summary>
    public uint languageType;// 言語タイプ

    public AcMasterDataLanguageRecord()
    {
        Id = 0;
        CountryCode = string.Empty;
        languageType = 0;
    }

    public void Clear()
    {
    }

    public string Plot()
    {
        return LcUtility.AppendStringList(new string[] {
            Id.ToString(),
            CountryCode,
            languageType.ToString()
        }, " : ");
    }

    /// <summary>
    /// Only Id (must be nonzero) and CountryCode (must be non-empty) are checked.
    /// </summary>
    public bool IsValidate()
    {
        if (!IsValidateId(Id))
        {
            Debug.LogError("Id");
            return false;
        }
        if (!IsValidateCountryCode(CountryCode))
        {
            Debug.LogError("CountryCode");
            return false;
        }
        return true;
    }

    public static bool IsValidateId(uint aId)
    {
        return (0u != aId);
    }

    public static bool IsValidateCountryCode(string aCountryCode)
    {
        return !string.IsNullOrEmpty(aCountryCode);
    }
}

/// <summary>
/// マスターデータクラス
/// </summary>
public class AcMasterDataLanguage :
    AcMasterDataBase<AcMasterDataLanguage>,
    LiMasterDataCommon,
    LiIsReady
{
    private const string FILE_PATH = "MasterData/8bit_Param_Language";

    private List<AcMasterDataLanguageRecord> m_recordList;

    /// <summary>
    /// コンストラクタ
    /// </summary>
    public AcMasterDataLanguage()
    {
    }

    /// <summary>
    /// データ数を返す
    /// </summary>
    public static int Count
    {
        get
        {
            // The IsReady guard lets callers use Count before loading, and it avoids reading
            // m_recordList before _parse has assigned it.
            if (!Singleton<AcMasterDataLanguage>.Instance.IsReady())
            {
                return 0;
            }
            return Singleton<AcMasterDataLanguage>.Instance.m_recordList.Count;
        }
    }

    /// <summary>
    /// 保存済状態を返す
    /// </summary>
    public bool IsReady()
    {
        return (m_masterDataLoadState == EMasterDataLoadState.COMPLETE);
    }

    /// <summary>
    /// 読み込み。
    /// 同期法なので、注意して使う。
    /// AcMasterTextManager の読み込みが完了している事が前提。
    /// </summary>
    public static bool Load()
    {
        // Precondition: AcMasterTextManager must report its local data ready. Otherwise nothing is
        // loaded and the method returns false.
        if (!Singleton<AcMasterTextManager>.Instance.IsReadyLocal())
        {
            return false;
        }

        TextAsset textAsset = Resources.Load(Singleton<AcMasterDataLanguage>.Instance._getMasterDataName()) as TextAsset;
        if (textAsset == null)
        {
            return false;
        }

        // The text of the Resources TextAsset is copied into a newly created AcTextAsset, which is
        // the object SetMasterDataObject receives.
        AcTextAsset return_object = ScriptableObject.CreateInstance<AcTextAsset>();
        return_object.text = textAsset.text;
        Singleton<AcMasterDataLanguage>.Instance.SetMasterDataObject(return_object);
        // Returns true only when the state is already COMPLETE at the moment SetMasterDataObject
        // returns.
        return (Singleton<AcMasterDataLanguage>.Instance.m_masterDataLoadState == EMasterDataLoadState.COMPLETE);
    }

    /// <summary>
    /// 国コードから言語指定タイプを取得する
    /// </summary>
    public static uint GetLanguageIdFromCountry(string aCountryCode)
    {
        var records = Singleton<AcMasterDataLanguage>.Instance.m_recordList;

        // Looping to Count instead of records.Count means nothing is read while the table is not
        // ready, because Count is then 0. The first match wins: with rows (1, JP, 1) and (2, US,
        // 2), "US" returns 2 and "FR" falls through to 0.
        int count = AcMasterDataLanguage.Count;
        for (int i = 0; i < count; i++)
        {
            var record = records[i];
            if (record.CountryCode == aCountryCode)
            {
                return record.languageType;
            }
        }

        return 0;
    }


    /// <summary>
    /// マスターデータ名を返す
    /// </summary>
    protected override string _getMasterDataName()
    {
        return FILE_PATH;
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
    }

    /// <summary>
    /// 解析
    /// </summary>
    protected override bool _parse(List<string[]> aLineTokenList)
    {
        // Empty input returns false before a new list is created, so any previous m_recordList
        // stays in place.
        if (LcUtility.IsNullOrEmptyList(aLineTokenList))
        {
            Debug.Log("invalid args.");
            return false;
        }

        m_recordList = new List<AcMasterDataLanguageRecord>();

        // Each row needs three tokens: Id, CountryCode and languageType. Any empty one aborts the
        // parse, and uint.Parse throws on non-numeric text.
        foreach (string[] lineTokenArray in aLineTokenList)
        {
            int cnt = 0;

            AcMasterDataLanguageRecord record = new AcMasterDataLanguageRecord();
            if (!string.IsNullOrEmpty(lineTokenArray[cnt]))
            {
                record.Id = uint.Parse(lineTokenArray[cnt]);
            }
            else
            {
                Debug.LogError("null column : Id");
                return false;
            }
            cnt++;
            if (!string.IsNullOrEmpty(lineTokenArray[cnt]))
            {
                record.CountryCode = lineTokenArray[cnt];
            }
            else
            {
                Debug.LogError("null column : CountryCode");
                return false;
            }
            cnt++;
            if (!string.IsNullOrEmpty(lineTokenArray[cnt]))
            {
                record.languageType = uint.Parse(lineTokenArray[cnt]);
            }
            else
            {
                Debug.LogError("null column : languageType");
                return false;
            }
            cnt++;

            // Records that fail IsValidate are logged and skipped rather than failing the parse.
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

    void LiMasterDataCommon.RestartReloadAsync()
    {
        RestartReloadAsync();
    }

}
