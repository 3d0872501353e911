/*
 * Defines a treasure row and a table of these rows. The row holds a stage, a floor, minimum and
 * maximum appearance counts, a reward entry, a monster and a rate, with a check per field. Loading
 * starts as soon as the base class calls _onStart. _parse reads eight columns by position into
 * each record, keeps only records that pass IsValidate, and stops with false at the first empty
 * column. GetRecordByStageIdAndFloorId searches the kept records for the first one matching both a
 * stage and a floor.
 */
using System.Collections.Generic;
using System.Linq;

using UnityEngine;

/// <summary>
/// マスターデータ Treasureレコード
/// </summary>
public class AcMasterDataTreasureRecord : AiDataRecord
{
    /// <summary>
    /// 宝箱マスタID
    /// </summary>
    public uint Id;

    /// <summary>
    /// ステージID
    /// </summary>
    public uint StageId;

    /// <summary>
    /// フロアID。
    /// </summary>
    public uint FloorId;

    /// <summary>
    /// 出現最小回数。
    /// </summary>
    public uint MinAppear;

    /// <summary>
    /// 出現最大回数。
    /// </summary>
    public uint MaxAppear;

    /// <summary>
    /// 報酬表エントリーID。
    /// </summary>
    public uint TreasureId;

    /// <summary>
    /// モンスターID。
    /// </summary>
    public uint MonsterId;

    /// <summary>
    /// 出現率。
    /// </summary>
    public uint Rate;

    /// <summary>
    /// コンストラクタ
    /// </summary>
    public AcMasterDataTreasureRecord()
    {
        //== 宝箱マスタID ==//
        Id = 0;

        //== ステージID ==//
        StageId = 0;

        //== フロアID  ==//
        FloorId = 0;

        //== 出現最小回数 ==//
        MinAppear = 0;

        //== 出現最大回数 ==//
        MaxAppear = 0;

        //== 報酬表エントリーID ==//
        TreasureId = 0;

        //== モンスターID ==//
        MonsterId = 0;

        //== 出現率 ==//
        Rate = 0;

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
        // Fields are listed in the same order as the parse columns, so a logged row reads like its
        // source line.
        return LcUtility.AppendStringList(new string[]{
				Id.ToString()
				, StageId.ToString()
				, FloorId.ToString()
				, MinAppear.ToString()
				, MaxAppear.ToString()
				, TreasureId.ToString()
				, MonsterId.ToString()
				, Rate.ToString()
		}, " : ");
    }

    #region 妥当性チェック

    /// <summary>
    /// 妥当性チェック
    /// </summary>
    public bool IsValidate()
    {
        //== 宝箱マスタID ==//
        if (!IsValidateId(Id))
        {
            // Checks run in field order and stop at the first failure, so only that field's name
            // is logged.
            Debug.LogError("Id");
            return false;
        }

        //== ステージID ==//
        if (!IsValidateStageId(StageId))
        {
            Debug.LogError("StageId");
            return false;
        }

        //== フロアID ==//
        if (!IsValidateFloorId(FloorId))
        {
            Debug.LogError("FloorId");
            return false;
        }

        //== 出現最小回数 ==//
        if (!IsValidateMinAppear(MinAppear))
        {
            Debug.LogError("MinAppear");
            return false;
        }

        //== 出現最大回数 ==//
        if (!IsValidateMaxAppear(MaxAppear))
        {
            Debug.LogError("MaxAppear");
            return false;
        }

        //== 報酬表エントリーID ==//
        if (!IsValidateTreasureId(TreasureId))
        {
            Debug.LogError("TreasureId");
            return false;
        }

        //== モンスターID ==//
        if (!IsValidateMonsterId(MonsterId))
        {
            Debug.LogError("MonsterId");
            return false;
        }

        //== 出現率 ==//
        if (!IsValidateRate(Rate))
        {
            Debug.LogError("Rate");
            return false;
        }

        return true;
    }

    /// <summary>
    /// 妥当性チェック Id
    /// </summary>
    public static bool IsValidateId(uint aId)
    {
        // Id, StageId, FloorId, TreasureId and MonsterId must all be nonzero. For example, a row
        // with FloorId 0 is rejected, logged through Plot and left out of the list.
        return (0 < aId);
    }

    /// <summary>
    /// 妥当性チェック StageId
    /// </summary>
    public static bool IsValidateStageId(uint aStageId)
    {
        return (0 < aStageId);
    }

    /// <summary>
    /// 妥当性チェック FloorId
    /// </summary>
    public static bool IsValidateFloorId(uint aFloorId)
    {
        return (0 < aFloorId);
    }

    /// <summary>
    /// 妥当性チェック MinAppear
    /// </summary>
    public static bool IsValidateMinAppear(uint aMinAppear)
    {
        return (0 <= aMinAppear);
    }

    /// <summary>
    /// 妥当性チェック MaxAppear
    /// </summary>
    public static bool IsValidateMaxAppear(uint aMaxAppear)
    {
        return (0 <= aMaxAppear);
    }

    /// <summary>
    /// 妥当性チェック TreasureId
    /// </summary>
    public static bool IsValidateTreasureId(uint aTreasureId)
    {
        return (0 < aTreasureId);
    }

    /// <summary>
    /// 妥当性チェック MonsterId
    /// </summary>
    public static bool IsValidateMonsterId(uint aMonsterId)
    {
        return (0 < aMonsterId);
    }

    /// <summary>
    /// 妥当性チェック Rate
    /// </summary>
    public static bool IsValidateRate(uint aRate)
    {
        return (0 <= aRate);
    }

    #endregion
}

/// <summary>
/// マスターデータ Treasure管理クラス
/// </summary>
public class AcMasterDataTreasure : AcMasterDataBase<AcMasterDataTreasure>, LiMasterDataCommon, LiIsReady
{
    #region member variable

    /// <summary>
    /// リスト
    /// </summary>
    private List<AcMasterDataTreasureRecord> m_recordList = null;

    #endregion

    #region LiIsReady Method

    /// <summary>
    /// 準備完了していますか
    /// </summary>
    /// <returns></returns>
    public bool IsReady()
    {
        // Only COMPLETE counts as ready; loading and error states do not.
        return (EMasterDataLoadState.COMPLETE == m_masterDataLoadState);
    }

    #endregion

    #region Access

    /// <summary>
    /// フロア情報の取得
    /// </summary>
    /// <param name="aStageId"></param>
    /// <param name="aFloorId"></param>
    /// <returns></returns>
    public AcMasterDataTreasureRecord GetRecordByStageIdAndFloorId(uint aStageId, uint aFloorId)
    {
        // Precondition: a parse has run, since m_recordList starts out null and there is no
        // readiness check. The result is the first row in table order that matches both ids, or
        // null if none does. For example, two rows for stage 5, floor 2 give the earlier one.
        return m_recordList.FirstOrDefault(x => x.StageId == aStageId && x.FloorId == aFloorId);
    }

    #endregion

    #region AcMasterDataBase Override Method

    /// <summary>
    /// マスターデータ名を取得
    /// </summary>
    /// <returns></returns>
    protected override string _getMasterDataName()
    {
        return AcMasterDataText.GetText(EResourcePathKey.PATH_F_MD_TREASURE.ToString());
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
        // Treasure data starts loading as soon as the base class calls _onStart.
        StartLoadAsync();
    }

    /// <summary>
    /// 解析
    /// </summary>
	protected override bool _parse(List<string[]> aLineTokenList)
    {
        // Null or empty input fails the parse before m_recordList is replaced, so earlier records
        // stay.
        if (LcUtility.IsNullOrEmptyList(aLineTokenList))
        {
            Debug.Log("invalid args.");
            return false;
        }

        // The old list is replaced before any row is read. If a later row fails, the list holds
        // only the records accepted before it.
        m_recordList = new List<AcMasterDataTreasureRecord>();

        string[] list = null;
        int fieldId = 0;

        foreach (string[] lineData in aLineTokenList)
        {
            // Columns are read by position: Id, StageId, FloorId, MinAppear, MaxAppear,
            // TreasureId, MonsterId, Rate. All eight are required, and a row with fewer tokens
            // makes the indexing throw.
            fieldId = 0;

            AcMasterDataTreasureRecord record = new AcMasterDataTreasureRecord();
            list = lineData;

            // Id
            if (!string.IsNullOrEmpty(list[fieldId]))
            {
                // uint.Parse throws on text that is not a non-negative integer in uint range,
                // which ends the parse with an exception.
                record.Id = uint.Parse(list[fieldId]);
            }
            else
            {
                Debug.LogError("null column : Id");
                // An empty column returns false at once. The rows already added stay in the list.
                return false;
            }
            ++fieldId;
            // StageId
            if (!string.IsNullOrEmpty(list[fieldId]))
            {
                record.StageId = uint.Parse(list[fieldId]);
            }
            else
            {
                Debug.LogError("null column : StageId");
                return false;
            }
            ++fieldId;
            // FloorId
            if (!string.IsNullOrEmpty(list[fieldId]))
            {
                record.FloorId = uint.Parse(list[fieldId]);
            }
            else
            {
                Debug.LogError("null column : FloorId");
                return false;
            }
            ++fieldId;
            // MinAppear
            if (!string.IsNullOrEmpty(list[fieldId]))
            {
                record.MinAppear = uint.Parse(list[fieldId]);
            }
            else
            {
                Debug.LogError("null column : MinAppear");
                return false;
            }
            ++fieldId;
            // MaxAppear
            if (!string.IsNullOrEmpty(list[fieldId]))
            {
                record.MaxAppear = uint.Parse(list[fieldId]);
            }
            else
            {
                Debug.LogError("null column : MaxAppear");
                return false;
            }
            ++fieldId;
            // TreasureId
            if (!string.IsNullOrEmpty(list[fieldId]))
            {
                record.TreasureId = uint.Parse(list[fieldId]);
            }
            else
            {
                Debug.LogError("null column : TreasureId");
                return false;
            }
            ++fieldId;
            // MonsterId
            if (!string.IsNullOrEmpty(list[fieldId]))
            {
                record.MonsterId = uint.Parse(list[fieldId]);
            }
            else
            {
                Debug.LogError("null column : MonsterId");
                return false;
            }
            ++fieldId;
            // Rate
            if (!string.IsNullOrEmpty(list[fieldId]))
            {
                record.Rate = uint.Parse(list[fieldId]);
            }
            else
            {
                Debug.LogError("null column : Rate");
                return false;
            }
            ++fieldId;

            // 妥当性チェック
            if (record.IsValidate())
            {
                // A record that fails validation is logged through Plot and skipped, and parsing
                // continues.
                m_recordList.Add(record);
            }
            else
            {
                Debug.Log(record.Plot());
            }
        }
        // True even when validation dropped some rows.
        return true;
    }
    void LiMasterDataCommon.RestartReloadAsync()
    {
        // Explicit interface implementation that forwards to the base class's RestartReloadAsync.
        this.RestartReloadAsync();
    }

    #endregion
}
