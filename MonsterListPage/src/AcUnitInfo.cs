/*
 * Describes one owned monster on the client, built from the server's MonsterInfo together with the
 * monster, rarity and growth master data. The constructor sets the level, total experience, luck,
 * reliability, skills, colour and the rarity-based caps. _onChangeLv then computes life, attack
 * and SP for the current level. SetExp recomputes the level from a new total and runs _onChangeLv
 * again. With null server info or a missing master record, construction stops early and the later
 * fields keep their defaults.
 */
using System;
using System.Collections.Generic;

using UnityEngine;

[Serializable]
public class AcUnitInfo {
    public Protocol.MonsterInfo ServerMonsterInfo { get; private set; }

    public AcMasterDataMonsterRecord MasterDataLink;

    public const int MAX_SKILL_NUM = 3;

    /// <summary>
    /// Filled only by _onChangeLv, under the unit's main colour; it stays null when construction
    /// stopped early.
    /// </summary>
    private Dictionary<EColorType, int> m_dictAttackPow;

    public int UniqueId { get; private set; }

    public int Lv { get; private set; }

    public int ExpTotal { get; private set; }

    public int Life { get; private set; }

    public int Sp { get; private set; }

    public int Luck { get; private set; }

    public int Reliability { get; private set; }

    /** 習得スキルゲージ数 */
    public int SkillGauge { get; private set; }

    /** 習得スキルリスト */
    public List<int> SkillList { get; private set; }

    public int MainColorType { get; private set; }

    public LcEncryptInt MainPow { get; private set; }

    public int MaxLv { get; private set; }

    public int SynExp { get; private set; }

    public int SellPrice { get; private set; }

    public string PartnerUserName { get; private set; }

    /// <summary>
    /// A null argument returns at once, leaving ServerMonsterInfo, MasterDataLink and every stat at
    /// its default value.
    /// </summary>
    public AcUnitInfo( Protocol.MonsterInfo aMonsterInfo )
    {
        if ( null == aMonsterInfo ) {
            return;
        }

        ServerMonsterInfo = aMonsterInfo;

        AcMasterDataMonsterRecord lMonsterRecord = AcMasterDataMonster.GetMonsterData( (uint)aMonsterInfo.monster_id );
        MasterDataLink = lMonsterRecord;

        UniqueId = aMonsterInfo.unique_monster_id;
        Lv = aMonsterInfo.monster_level;
        // Without its master record (the table is not loaded) the unit keeps the server's values alone.
        if ( null == lMonsterRecord ) {
            return;
        }
        // The server sends experience within the current level. For example, at level 5 with a
        // growth total of 100 and monster_exp 30, the stored total is 130.
        ExpTotal = _diffExpToTotalExp( lMonsterRecord.GrowthType, Lv, aMonsterInfo.monster_exp );
        Luck = aMonsterInfo.monster_luck;
        Reliability = aMonsterInfo.monster_reliability;

        m_dictAttackPow = new Dictionary<EColorType, int>();

        // Holds five entries: the three master skill ids followed by two zeros. SetSkill can still
        // change only positions 0 to 2.
        SkillList = new List<int> {
            (int)MasterDataLink.SkillId1,
            (int)MasterDataLink.SkillId2,
            (int)MasterDataLink.SkillId3,
            0,
            0
        };

        MainColorType = (int)MasterDataLink.UnitColor;

        // The rarity type comes from the special type and the rarity; its record supplies the max
        // level, the synthesis experience and the sell price.
        uint lRarityType = AcGameUtility.GetMonsterRarityType( lMonsterRecord.SpecialType, lMonsterRecord.Rarity );
        AcMasterDataMonsterRarityRecord lMonsterRarityRecord = Singleton<AcMasterDataMonsterRarity>.Instance.GetRecord( lRarityType );
        MaxLv = (int)lMonsterRarityRecord.MaxLevel;
        SynExp = (int)lMonsterRarityRecord.Exp;
        SellPrice = (int)lMonsterRarityRecord.SellPrice;

        PartnerUserName = string.Empty;

        _onChangeLv();
    }

    //レベルの経験値
    public void SetExp( int aExp )
    {
        ExpTotal = aExp;

        // The level is looked up from the total experience in the growth table; MasterDataLink
        // must be set.
        Lv = (int)Singleton<AcMasterDataMonsterGrowth>.Instance.GetLevelByTypeAndExp(
            MasterDataLink.GrowthType,
            (uint)aExp );

        _onChangeLv();
    }

    public void SetSkill( int aSkillPos, int aSkillId )
    {
        // Positions outside 0 to MAX_SKILL_NUM - 1 are ignored without an error.
        if ( aSkillPos < 0 || aSkillPos >= MAX_SKILL_NUM ) {
            return;
        }

        SkillList[aSkillPos] = aSkillId;
    }

    public void SetPartnerUserName( string strPartnerUserName )
    {
        PartnerUserName = strPartnerUserName;
    }

    public int GetColorPow( EColorType aColorType )
    {
        // Holds the unit's own colour only; any other colour throws KeyNotFoundException.
        return m_dictAttackPow[aColorType];
    }

    private void _onChangeLv()
    {
        Life = AcGameUtility.GetMonsterHp( MasterDataLink, Lv );
        MainPow = AcGameUtility.GetMonsterAttackPow( MasterDataLink, Lv );
        // The entry for the main colour is overwritten on every level change, so it always matches
        // MainPow.
        m_dictAttackPow[(EColorType)MainColorType] = MainPow;
        Sp = AcGameUtility.GetMonsterSp( MasterDataLink, Lv );
    }

    private int _diffExpToTotalExp( uint aGrowthType, int aLv, int aExpDiff )
    {
        // Level 1 (or lower) has no earlier total to add, so the difference is returned as it is.
        if ( aLv <= 1 ) {
            return aExpDiff;
        }

        AcMasterDataMonsterGrowthRecord lRecord =
            Singleton<AcMasterDataMonsterGrowth>.Instance.GetRecordByTypeAndLevel( aGrowthType, (uint)aLv );

        return (int)lRecord.ExpTotal + aExpDiff;
    }
}
