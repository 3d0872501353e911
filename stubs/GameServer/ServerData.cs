// Stand-in for the game server's own master data (its balance values, gacha list, shop lists,
// missions, raid bosses, event maps, evolutions): a few entries built in code, the plainest form
// the server stand-in can work with. The client's master data (asset bundles) is not known here.
using System;
using System.Collections.Generic;
using System.Linq;
using Protocol;

namespace PrpgServer
{
    public class GemProduct
    {
        public string ItemId;
        public int Gem;
        public int Price;
    }

    public class GoldProduct
    {
        public string ShopKeyName;
        public int Gem;
        public int Gold;
    }

    public class Evolution
    {
        public int AfterMonsterId;
        public int GoldCost;
        public int[] MaterialMonsterIds;
    }

    public static class ServerData
    {
        // account
        public const int START_GOLD = 10000;
        public const int START_GEM = 10;
        public const int STAMINA_MAX = 20;
        public const int STAMINA_HEAL_SEC = 300;
        public const int MONSTER_HOLD_MAX = 50;
        public const int FRIEND_COUNT_MAX = 20;
        public const int DECK_NUM = 6;
        public const int DECK_FRAME_NUM = 3;
        public const int DECK_COST_MAX = 100;
        public const int BASE_ATK = 10;
        public const int BASE_HP = 100;
        public const int GOLD_MAX = 99999999;
        public const int GEM_MAX = 99999;
        public const int FRIEND_POINT_MAX = 99999;
        public const int PLAYER_LEVEL_MAX = 999;
        public const int LEVEL_EXP = 100;
        public static readonly int[] STARTER_MONSTERS = { 1, 2, 3 };
        public const int WELCOME_GEM = 5;
        public const int LOGIN_REWARD_GOLD = 1000;
        public const int PRESENT_LIMIT_DAYS = 30;

        // stages
        public const int STAGE_STAMINA = 5;
        public const int STAGE_EXP_PER_STAMINA = 10;
        public static readonly int[] STAGE_DROP_MONSTERS = { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10 };
        public const int STAGE_DROP_FLOORS = 3;
        public const int CONTINUE_GEM = 1;
        public const int HELPER_FP_FRIEND = 10;
        public const int HELPER_FP_OTHER = 5;
        public const int HELPER_LIST_MAX = 20;

        // monsters
        public const int MONSTER_LEVEL_MAX = 99;
        public const int MONSTER_LEVEL_EXP = 100;
        public const int MONSTER_LUCK_MAX = 10;
        public const int SYN_BASE_COST = 100;
        public const int SYN_LEVEL_COST = 10;
        public const int SYN_MATERIAL_COST = 50;
        public const int SYN_MATERIAL_EXP = 100;
        public const int SYN_GREAT_PERCENT = 10;
        public const int SALE_PRICE_PER_LEVEL = 100;
        public static readonly int[] TUTORIAL_EVO_MONSTERS = { 4, 5 };

        // shop
        public const int RECOVER_STAMINA_GEM = 1;
        public const int EXTEND_GEM = 1;
        public const int EXTEND_COUNT = 5;
        public const int EXTEND_LEVEL_MAX = 20;
        public const int CHARGE_LIMIT_UNDER_16 = 5000;
        public const int CHARGE_LIMIT_UNDER_20 = 10000;

        // raids
        public const int RAID_HOST_MAX = 3;
        public const int RAID_HELPER_MAX = 10;
        public const int RAID_JOIN_GOLD = 1000;
        public const int RAID_FAILED_GOLD = 100;
        public const int RAID_DISCOVER_GEM = 1;
        public const int RAID_EXP = 50;

        // location gacha
        public const int LOCATION_ENTRY_SECOND = 15;
        public const int LOCATION_KEEP_SECOND = 120;
        public const int LOCATION_MEMBER_MAX = 11;

        public static readonly GemProduct[] GemProducts =
        {
            new GemProduct { ItemId = "prpg.gem.001", Gem = 1, Price = 120 },
            new GemProduct { ItemId = "prpg.gem.006", Gem = 6, Price = 600 },
            new GemProduct { ItemId = "prpg.gem.012", Gem = 12, Price = 1200 },
            new GemProduct { ItemId = "prpg.gem.050", Gem = 50, Price = 4800 },
        };

        public static readonly GoldProduct[] GoldProducts =
        {
            new GoldProduct { ShopKeyName = "SHOP_GOLD_01", Gem = 1, Gold = 10000 },
            new GoldProduct { ShopKeyName = "SHOP_GOLD_02", Gem = 5, Gold = 60000 },
        };

        // gacha id -> the monsters it draws
        public static readonly Dictionary<int, int[]> GachaPools = new Dictionary<int, int[]>
        {
            { 1, new[] { 11, 12, 13, 14, 15, 16, 17, 18, 19, 20 } },
            { 2, new[] { 11, 12, 13, 14, 15, 16, 17, 18, 19, 20 } },
            { 3, new[] { 1, 2, 3, 6, 7, 8, 9, 10 } },
            { 4, new[] { 11, 12, 13, 14, 15, 16, 17, 18, 19, 20 } },
        };

        // base monster id -> evolution
        public static readonly Dictionary<int, Evolution> Evolutions = new Dictionary<int, Evolution>
        {
            { 1, new Evolution { AfterMonsterId = 101, GoldCost = 500, MaterialMonsterIds = new[] { 2 } } },
            { 2, new Evolution { AfterMonsterId = 102, GoldCost = 500, MaterialMonsterIds = new[] { 3 } } },
            { 3, new Evolution { AfterMonsterId = 103, GoldCost = 500, MaterialMonsterIds = new[] { 1 } } },
            { 4, new Evolution { AfterMonsterId = 104, GoldCost = 0, MaterialMonsterIds = new[] { 5 } } },
            { 11, new Evolution { AfterMonsterId = 111, GoldCost = 2000, MaterialMonsterIds = new[] { 1, 2 } } },
            { 12, new Evolution { AfterMonsterId = 112, GoldCost = 2000, MaterialMonsterIds = new[] { 2, 3 } } },
        };

        // The gacha list; start and end dates are set around aNow. The premium offers feature the
        // first three monsters of their pool (pick_up_monster_id).
        public static List<GachaInfo> CreateGachaList(DateTime aNow)
        {
            List<GachaInfo> list = new List<GachaInfo>
            {
                _gacha(1, GachaType.GACHA_TYPE_NORMAL, PayType.PAY_TYPE_GEM, 5, 0, 1, "Premium"),
                _gacha(2, GachaType.GACHA_TYPE_CONCECUTIVE, PayType.PAY_TYPE_GEM, 45, 0, 1, "Premium x10"),
                _gacha(3, GachaType.GACHA_TYPE_NORMAL, PayType.PAY_TYPE_FRIEND_POINT, 200, 2000, 3, "Friend"),
                _gacha(4, GachaType.GACHA_TYPE_LOCATION, PayType.PAY_TYPE_FREE, 0, 0, 4, "Location"),
            };
            list[0].is_valid_first_play = true;
            list[0].pay_1_first_play = 0;
            list[1].concutive_play_count = 10;
            list[0].pick_up_monster_id.AddRange(GachaPools[1].Take(3));
            list[1].pick_up_monster_id.AddRange(GachaPools[2].Take(3));
            foreach (GachaInfo gacha in list)
            {
                gacha.start_date = ToUnixTime(aNow.AddDays(-1));
                gacha.end_date = ToUnixTime(aNow.AddDays(30));
            }
            return list;
        }

        private static GachaInfo _gacha(int aId, GachaType aType, PayType aPayType, int aPay1, int aPay10, int aMatchingId, string aTitle)
        {
            GachaInfo gacha = new GachaInfo();
            gacha.gacha_id = aId;
            gacha.gacha_type = aType;
            gacha.pay_type = aPayType;
            gacha.pay_1_play = aPay1;
            gacha.pay_10_play = aPay10;
            gacha.matching_id = aMatchingId;
            gacha.title_text = aTitle;
            return gacha;
        }

        // mission_clear_type of the missions
        public const int MISSION_CLEAR_STAGE = 1;
        public const int MISSION_CLEAR_GACHA = 2;
        public const int MISSION_CLEAR_SYNTHESIS = 3;
        public const int MISSION_CLEAR_FRIEND = 4;
        public const int MISSION_SET_ID = 1;

        public static List<MissionInfo> CreateMissions()
        {
            return new List<MissionInfo>
            {
                _mission(1, MISSION_CLEAR_STAGE, 1, "Clear a stage", InventoryType.INVENTORY_TYPE_GOLD, 1000),
                _mission(2, MISSION_CLEAR_STAGE, 5, "Clear five stages", InventoryType.INVENTORY_TYPE_GEM, 1),
                _mission(3, MISSION_CLEAR_GACHA, 1, "Draw a gacha", InventoryType.INVENTORY_TYPE_FRIEND_POINT, 200),
                _mission(4, MISSION_CLEAR_SYNTHESIS, 1, "Synthesize a monster", InventoryType.INVENTORY_TYPE_GOLD, 2000),
                _mission(5, MISSION_CLEAR_FRIEND, 1, "Make a friend", InventoryType.INVENTORY_TYPE_MONSTER, 6),
            };
        }

        private static MissionInfo _mission(int aId, int aClearType, int aTarget, string aContent, InventoryType aRewardType, int aRewardValue)
        {
            MissionInfo mission = new MissionInfo();
            mission.mission_id = aId;
            mission.mission_type = 1;
            mission.mission_clear_type = aClearType;
            mission.mission_clear_value01 = aTarget;
            mission.target_value = aTarget;
            mission.content = aContent;
            mission.title_key = aContent;
            mission.mission_status = MissionStatusType.MISSION_STATUS_TYPE_PROGRESS;
            MissionReward reward = new MissionReward();
            reward.reward_id = aId;
            reward.inventory_type = aRewardType;
            switch (aRewardType)
            {
            case InventoryType.INVENTORY_TYPE_GEM:
                reward.gem = aRewardValue;
                break;
            case InventoryType.INVENTORY_TYPE_GOLD:
                reward.gold = aRewardValue;
                break;
            case InventoryType.INVENTORY_TYPE_FRIEND_POINT:
                reward.friend_point = aRewardValue;
                break;
            case InventoryType.INVENTORY_TYPE_MONSTER:
                reward.monster_info = new MonsterInfo();
                reward.monster_info.monster_id = aRewardValue;
                reward.monster_info.monster_level = 1;
                break;
            }
            mission.mission_reward = reward;
            return mission;
        }

        // The raid bosses a player can summon (main raids, the client's raid type 10, for the host
        // and up to RAID_HELPER_MAX helpers); host, index and hp are set when one is created.
        public static List<RaidInfo> CreateRaidBosses()
        {
            return new List<RaidInfo>
            {
                _raidBoss(1, "Raid boss 1", 1001, 50000, 10, 5, 21),
                _raidBoss(2, "Raid boss 2", 1002, 150000, 15, 8, 22),
            };
        }

        private static RaidInfo _raidBoss(int aRaidId, string aName, int aBossId, int aHp, int aCreateCost, int aPlayCost, int aRewardMonsterId)
        {
            RaidInfo raid = new RaidInfo();
            raid.raid_id = aRaidId;
            raid.raid_name = aName;
            raid.info_key = aName;
            raid.raid_type = 10;
            raid.map_id = 100;
            raid.stage_id = 10000 + aRaidId;
            raid.raid_full_second = 7200;
            raid.join_player_count = RAID_HELPER_MAX + 1;
            raid.raid_create_cost_type = RaidCostType.RAID_COST_TYPE_STAMINA;
            raid.raid_create_cost_value = aCreateCost;
            raid.raid_play_cost_type = RaidCostType.RAID_COST_TYPE_STAMINA;
            raid.raid_play_cost_value = aPlayCost;
            raid.priority = aRaidId;
            raid.raid_boss_info = new RaidBossInfo();
            raid.raid_boss_info.raid_boss_id = aBossId;
            // the boss's actions are the client's raid boss action rows of the boss's id
            raid.raid_boss_info.raid_boss_action_id = aBossId;
            raid.raid_boss_info.raid_boss_max_hp = aHp;
            raid.raid_boss_info.raid_boss_have_hp = aHp;
            raid.raid_boss_info.conversion_monster_id = aRewardMonsterId;
            return raid;
        }

        public static List<EventMapInfo> CreateEventMaps(DateTime aNow)
        {
            EventMapInfo map = new EventMapInfo();
            map.map_id = 2001;
            map.event_id = 1;
            map.name_key = "Event map 1";
            map.info_key = "Event map 1";
            map.attribute_id = 1;
            map.map_status_type = StageStatusType.STAGE_STATUS_TYPE_NEW;
            map.rest_second = (int)(aNow.Date.AddDays(7) - aNow).TotalSeconds;
            map.boss_monster_id = 21;
            map.priority = 1;
            return new List<EventMapInfo> { map };
        }

        public static List<StageInfo> CreateEventStages(int aMapId, int aEventId, DateTime aNow)
        {
            List<StageInfo> list = new List<StageInfo>();
            if (aMapId != 2001 || aEventId != 1)
            {
                return list;
            }
            for (int i = 1; i <= 2; ++i)
            {
                StageInfo stage = new StageInfo();
                stage.map_id = aMapId;
                stage.stage_id = aMapId * 100 + i;
                stage.event_key = aEventId;
                stage.name_key = "Event stage " + i;
                stage.stamina = 5 * i;
                stage.rest_second = (int)(aNow.Date.AddDays(7) - aNow).TotalSeconds;
                stage.stage_status_type = StageStatusType.STAGE_STATUS_TYPE_NEW;
                list.Add(stage);
            }
            return list;
        }

        public static int ToUnixTime(DateTime aTime)
        {
            return (int)new DateTimeOffset(aTime.ToUniversalTime()).ToUnixTimeSeconds();
        }
    }
}
