/*
 * Holds the selections and computed results shared across the monster-scene menus. These are the
 * base unit, material units and sale units, the gold cost, gained experience, resulting level and
 * luck, and the server result. Clear resets everything, and PrivaNoMenuManager.UpdateHaveMonster
 * clears and then restores only the base unit.
 */
using System.Collections.Generic;
using UnityEngine;


// モンスターシーンのデータホルダー
public class PrivaNoDataHolder : Singleton<PrivaNoDataHolder>
{
    // 同時素体化できる上限
    public const int SYN_MATERIAL_MAX = 10;

    // 同時売却できる上限
    public const int SALE_MATERIAL_MAX = 20;

    // 素体
    public AcUnitInfo SynBaseUnit;

    // 素材
    public List<AcUnitInfo> SynMaterialUnit = new List<AcUnitInfo>();


    // 売却対象
    public List<AcUnitInfo> SaleUnit = new List<AcUnitInfo>();

    // 素体化消費金額
    public int CostGold;

    // 素体化で増加する経験値
    public int GetExp;

    // 素体化後レベル
    public int AfterLv;

    // 素体化後の運
    private int m_afterLuck;

    public int AfterLuck
    {
        get
        {
            return m_afterLuck;
        }
        set
        {
            // The cap is read from master data on every assignment; e.g. with a max of 99, setting
            // 120 stores 99 and setting -5 stores 0. Clear also goes through this setter.
            int max = Singleton<AcMasterDataAll>.Instance.GetValue("MONSTER_LUCK_MAX");
            m_afterLuck = Mathf.Clamp(value, 0, max);
        }
    }

    // 素体化結果
    public Protocol.S2C_SynthesisUserMonster SynthesisUserMonster;

    // クリアする
    public void Clear()
    {
        SynBaseUnit = null;
        SynMaterialUnit.Clear();
        SaleUnit.Clear();

        CostGold = 0;
        GetExp = 0;
        AfterLv = 0;
        AfterLuck = 0;
        SynthesisUserMonster = null;
    }
}
