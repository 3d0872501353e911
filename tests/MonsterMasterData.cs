using System.Collections.Generic;
using System.Linq;
using UnityEngine;

// The monster tables (monsters, rarities, growth, evolution) and the general values that the
// monster scenes read, as rows of their files, fed through each table's own parse path (their file
// names come from the hidden text table, so the files never load here). The monster ids are those
// of the server stand-in's ServerData: starters 1-3, stage drops 1-10, gacha pools 1-20, the
// tutorial evolution 4 + 5, the evolved forms 101-104, 111, 112, raid rewards 21, 22, raid bosses
// 1001, 1002; the raid's floor adds the raid boss's weak point 1010.
public static class MonsterMasterData
{
    public const int TUTORIAL_EVO_BASE = 4;
    public const int LEVEL_MAX = 40;
    // the raid bosses (raid_boss_id) of the server stand-in's raids
    public static readonly int[] RAID_BOSSES = { 1001, 1002 };
    // the raid boss's weak point, a monster of the base action 910 that passes its damage to the boss
    public const int RAID_WEAK_POINT = 1010;
    // the rarity type of the tutorial base: max level 1, so it can evolve at once
    private const int TUTORIAL_SPECIAL_TYPE = 1;

    /// <summary>Rarity of a monster id: 1-3 for drops, 4 for the premium gacha's monsters.</summary>
    public static int Rarity(int aMonsterId)
    {
        if (aMonsterId >= 11 && aMonsterId <= 20)
        {
            return 4;
        }
        return aMonsterId > 100 ? 3 : 1 + aMonsterId % 3;
    }

    /// <summary>Main colour of a monster id (EColorType 1-5).</summary>
    public static int Color(int aMonsterId)
    {
        return 1 + aMonsterId % 5;
    }

    /// <summary>Feeds every table; as GameHarness.SignIn's aFeed, before the account's monsters are read.</summary>
    public static void Feed()
    {
        FeedFileIds();
        FeedMonsters();

        List<string> rarities = new List<string>();
        for (int rarity = 1; rarity <= 4; ++rarity)
        {
            rarities.Add(Row(rarity, rarity, 10 * rarity, 100 * rarity, 100 * rarity, 100, 10, 1, 0));
        }
        rarities.Add(Row(5, TUTORIAL_SPECIAL_TYPE * 100 + Rarity(TUTORIAL_EVO_BASE), 1, 100, 100, 100, 10, 1, 0));
        Feed<AcMasterDataMonsterRarity>(rarities);

        // growth type 1: 100 exp a level, as the server counts it
        Feed<AcMasterDataMonsterGrowth>(Enumerable.Range(1, LEVEL_MAX).Select(x => Row(x, 1, x, 10 * x, 2 * x, 0, 100 * (x - 1), 100)));

        // evolution ids (the rarity a material must have, whether its luck is used), not read here
        Feed<AcMasterDataMonsterEvolution>(new[] { Row(1, 1, 0, 0, 0, 0, 0, 0, 0) });

        Feed<AcMasterDataAll>(new[] {
            Row("TUTORIAL_EVO_BASE_MONSTER", TUTORIAL_EVO_BASE), Row("MONSTER_LUCK_MAX", 10),
            Row("SYN_BASE_COST", 100), Row("SYN_LEVEL_COST", 10), Row("SYN_MATERIAL_COST", 50),
        });
    }

    /// <summary>The monster table: the monsters above, and those of aMoreIds (the raid boss's weak point).</summary>
    public static void FeedMonsters(params int[] aMoreIds)
    {
        Dictionary<int, int> evolutions = new Dictionary<int, int> { { 1, 101 }, { 2, 102 }, { 3, 103 }, { 4, 104 }, { 11, 111 }, { 12, 112 } };
        List<string> monsters = new List<string>();
        foreach (int id in Enumerable.Range(1, 22).Concat(evolutions.Values).Concat(RAID_BOSSES).Concat(aMoreIds))
        {
            int evolution;
            evolutions.TryGetValue(id, out evolution);
            monsters.Add(Monster(id, id == TUTORIAL_EVO_BASE ? TUTORIAL_SPECIAL_TYPE : 0, evolution));
        }
        Feed<AcMasterDataMonster>(monsters);
    }

    /// <summary>The file names of the monsters' models and textures (the file id table; a monster's
    /// model and texture ids are its own id).</summary>
    public static void FeedFileIds()
    {
        Feed<AcMasterDataFileId>(Enumerable.Range(1, 1100).Select(x => Row(x, "ms" + x.ToString("0000"))));
    }

    private static void Feed<T>(IEnumerable<string> aRows) where T : AcMasterDataBase<T>
    {
        AcTextAsset file = ScriptableObject.CreateInstance<AcTextAsset>();
        file.text = string.Join("\n", aRows) + "\n";
        Singleton<T>.Instance.SetMasterDataObject(file);
    }

    private static string Row(params object[] aColumns)
    {
        return string.Join("\t", aColumns);
    }

    // A monster's row, its 65 columns in the file's order.
    private static string Monster(int aId, int aSpecialType, int aEvolutionMonsterId)
    {
        List<object> row = new List<object>
        {
            aId, aId, aId, aId, "MS_NAME_" + aId, "MS_INFO_" + aId,             // ids, picture book, prefab, texture, texts
            Rarity(aId), 0, Color(aId), 1000, 1000, 1000, 1, aSpecialType, 1,   // rarity, rank, colour, rates, race, type, growth
        };
        row.AddRange(Enumerable.Repeat((object)0, 17));                         // motions
        row.AddRange(new object[] { "", "" });                                  // reserved motions
        row.AddRange(new object[] { 1, 1, 1, 1, 1, 250, "", 0, 0, 0, 0 });      // sounds, attack type (8 ways), effect, critical, dig, add type, ratio
        row.AddRange(new object[] { 1, 8, 1, 1, 0, 1, aId == RAID_WEAK_POINT ? 910 : 1, 1, 0, 0 });  // wait, range (a floor's height), move, dig, locomotion, action, step, ratios
        row.AddRange(new object[] { "", "" });                                  // synthesis as an enemy
        row.AddRange(new object[] { 0, 0, 0, 0 });                              // skills
        row.AddRange(new object[] { aEvolutionMonsterId, aEvolutionMonsterId, aId, "MS_SALES_" + aId });
        return Row(row.ToArray());
    }
}
