/*
 * Sums the SellPrice of the given units and shows the total as formatted gold. TotalGold keeps the
 * last value shown, and Awake sets the caption and starts it at 0.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// モンスター売却時のゴールド概算を管理するクラス
/// </summary>
public class PrivaNoSaleEstimate : MonoBehaviour
{
    [SerializeField] private UILabel m_goldCaption; // 合計ゴールド・キャプション
    [SerializeField] private UILabel m_gold; // 合計ゴールド

    public int TotalGold { get; private set; } // 合計ゴールド値---

    // 構築---

    /// <summary>
    /// 推定売却額を更新
    /// </summary>
    public void UpdateEstimate( List<AcUnitInfo> aMaterialUnitList )
    {
        int totalSellPrice = 0;
        // An empty list gives a total of 0.
        foreach( AcUnitInfo unitInfo in aMaterialUnitList) {
            totalSellPrice += unitInfo.SellPrice;
        }
        _updateGold( totalSellPrice );
    }

    /// <summary>
    /// 情報クリア
    /// </summary>
    public void Clear()
    {
        _updateGold( 0 );
    }


    // プライベート関数 ---

    /*===========================================================================*/
    /* UNITY イベント																			 */
    /*===========================================================================*/

    private void Awake()
    {
        m_goldCaption.text = AcMasterDataText.GetText( "TX_MONSTER_SALE_GOLD" );
        Clear();
    }

    // ゴールド数値の更新
    private void _updateGold( int aValue )
    {
        // The property and the label are updated together, so TotalGold always matches the
        // displayed text.
        TotalGold = aValue;
        m_gold.text = AcGameUtility.GetGoldText( TotalGold );
    }

}
