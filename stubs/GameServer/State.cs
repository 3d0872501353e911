// Stand-in for the game server's data store: what the server stand-in keeps in memory for as long
// as it runs. Per account: account id and auth ticket, user info (level, gold, gems, friend points,
// stamina, monster hold max ...), monsters, decks, the monster collection, friends, presents (the
// item box), missions, read helps. Shared between accounts: friend applications, raids and the
// location gacha sessions. Nothing is written to disk.
using System;
using System.Collections.Generic;
using System.Linq;
using Protocol;

namespace PrpgServer
{
    public class Account
    {
        public string AccId;
        public string AuthTicket;
        public string FriendCode;
        public string HelpId;
        public string CountryCode;
        // user_id, name, level, exp, gold, gems, stamina, friend points, monster hold max, best stage ...
        public UserInfo UserInfo;
        // by unique_monster_id
        public readonly Dictionary<int, MonsterInfo> Monsters = new Dictionary<int, MonsterInfo>();
        // deck index (1-6) -> frame id (1-3) -> unique_monster_id
        public readonly Dictionary<int, Dictionary<int, int>> Decks = new Dictionary<int, Dictionary<int, int>>();
        // by monster_id
        public readonly Dictionary<int, MonsterCollectionInfo> Collection = new Dictionary<int, MonsterCollectionInfo>();
        public readonly HashSet<long> Friends = new HashSet<long>();
        public readonly List<ItemBoxInfo> ItemBox = new List<ItemBoxInfo>();
        public readonly List<MissionInfo> Missions = new List<MissionInfo>();
        // mission_clear_type -> how often it happened
        public readonly Dictionary<int, int> MissionCounters = new Dictionary<int, int>();
        public readonly List<int> ReadHelpIds = new List<int>();
        public bool PlayedInitialGacha;
        public bool PlayedInitialEvolution;
        public bool ReceivedTutorialEvolution;
        // friend points earned by being used as a helper, handed over by CheckUserStock
        public int FriendPointStock;
        // when UserInfo.stamina was last brought up to date
        public DateTime StaminaTime;
        public DateTime LastLoginTime;
        public DateTime LoginRewardDate;
        // money paid for gems in ChargeMonth (yyyymm)
        public int ChargeMonth;
        public int MonthlyCharge;
        // the stage in play: its drops and stamina
        public readonly List<MonsterDropInfo> StageDrops = new List<MonsterDropInfo>();
        public int StageId;
        public int StageStamina;
        public int StageStartTime;
        public int ContinueCount;

        public long UserId
        {
            get { return UserInfo.user_id; }
        }

        public int Gold
        {
            get { return UserInfo.gold_normal + UserInfo.gold_art; }
        }

        public int Gem
        {
            get { return UserInfo.gem_normal + UserInfo.gem_art; }
        }

        // Spends the ordinary balance first, then the bought one. False (and nothing spent) when
        // the total is short.
        public bool SpendGold(int aValue)
        {
            if (aValue > Gold)
            {
                return false;
            }
            int normal = Math.Min(aValue, UserInfo.gold_normal);
            UserInfo.gold_normal -= normal;
            UserInfo.gold_art -= aValue - normal;
            return true;
        }

        public bool SpendGem(int aValue)
        {
            if (aValue > Gem)
            {
                return false;
            }
            int normal = Math.Min(aValue, UserInfo.gem_normal);
            UserInfo.gem_normal -= normal;
            UserInfo.gem_art -= aValue - normal;
            return true;
        }

        public void AddGold(int aValue)
        {
            UserInfo.gold_normal = Math.Min(UserInfo.gold_normal + aValue, ServerData.GOLD_MAX);
        }

        public void AddGem(int aValue)
        {
            UserInfo.gem_normal = Math.Min(UserInfo.gem_normal + aValue, ServerData.GEM_MAX);
        }

        // Stamina comes back one point per STAMINA_HEAL_SEC up to the maximum; recover_stamina_sec
        // is the time left until it is full.
        public void RefreshStamina(DateTime aNow)
        {
            int max = UserInfo.free_stamina_max;
            if (UserInfo.stamina >= max)
            {
                StaminaTime = aNow;
                UserInfo.recover_stamina_sec = 0;
                return;
            }
            int elapsed = (int)(aNow - StaminaTime).TotalSeconds;
            int points = elapsed / ServerData.STAMINA_HEAL_SEC;
            if (points > 0)
            {
                UserInfo.stamina = Math.Min(max, UserInfo.stamina + points);
                StaminaTime = StaminaTime.AddSeconds(points * ServerData.STAMINA_HEAL_SEC);
            }
            if (UserInfo.stamina >= max)
            {
                StaminaTime = aNow;
                UserInfo.recover_stamina_sec = 0;
                return;
            }
            int intoPoint = (int)(aNow - StaminaTime).TotalSeconds;
            UserInfo.recover_stamina_sec = (max - UserInfo.stamina) * ServerData.STAMINA_HEAL_SEC - intoPoint;
        }

        public bool UseStamina(int aValue, DateTime aNow)
        {
            if (aValue > UserInfo.stamina)
            {
                return false;
            }
            if (UserInfo.stamina >= UserInfo.free_stamina_max)
            {
                StaminaTime = aNow;
            }
            UserInfo.stamina -= aValue;
            RefreshStamina(aNow);
            return true;
        }

        public void SetStaminaFull(DateTime aNow)
        {
            UserInfo.stamina = Math.Max(UserInfo.stamina, UserInfo.free_stamina_max);
            RefreshStamina(aNow);
        }

        // Player exp: LEVEL_EXP per level, so level n needs (n - 1) * LEVEL_EXP in total.
        public void AddExp(int aExp)
        {
            UserInfo.exp += aExp;
            UserInfo.level = Math.Min(ServerData.PLAYER_LEVEL_MAX, 1 + UserInfo.exp / ServerData.LEVEL_EXP);
        }

        public void CountMission(int aClearType, int aCount)
        {
            int count;
            MissionCounters.TryGetValue(aClearType, out count);
            MissionCounters[aClearType] = count + aCount;
            foreach (MissionInfo mission in Missions)
            {
                if (mission.mission_clear_type != aClearType || mission.mission_status != MissionStatusType.MISSION_STATUS_TYPE_PROGRESS)
                {
                    continue;
                }
                mission.now_value = Math.Min(mission.target_value, count + aCount);
                if (mission.now_value >= mission.target_value)
                {
                    mission.mission_status = MissionStatusType.MISSION_STATUS_TYPE_END;
                }
            }
        }

        public void RemoveMonster(int aUniqueId)
        {
            Monsters.Remove(aUniqueId);
            foreach (Dictionary<int, int> deck in Decks.Values)
            {
                foreach (int frame in deck.Where(x => x.Value == aUniqueId).Select(x => x.Key).ToList())
                {
                    deck.Remove(frame);
                }
            }
        }

        public bool IsInDeck(int aUniqueId)
        {
            return Decks.Values.Any(x => x.ContainsValue(aUniqueId));
        }

        // Frames without a monster are left out: the client reads monster_info of every frame.
        public DeckInfo GetDeckInfo(int aDeckIndex)
        {
            DeckInfo info = new DeckInfo();
            info.deck_index_id = aDeckIndex;
            info.is_main_deck = aDeckIndex == UserInfo.main_deck_index;
            foreach (KeyValuePair<int, int> frame in Decks[aDeckIndex].OrderBy(x => x.Key))
            {
                DeckFrameInfo frameInfo = new DeckFrameInfo();
                frameInfo.deck_frame_id = frame.Key;
                frameInfo.monster_info = Monsters[frame.Value];
                frameInfo.is_reader = frame.Key == 1;
                info.deck_frame_info.Add(frameInfo);
            }
            return info;
        }

        public List<DeckInfo> GetDeckInfoList()
        {
            return Decks.Keys.OrderBy(x => x).Select(GetDeckInfo).ToList();
        }

        // The leader of the main deck (or any monster when that deck is empty).
        public MonsterInfo GetMainMonster()
        {
            Dictionary<int, int> deck;
            if (Decks.TryGetValue(UserInfo.main_deck_index, out deck) && deck.Count > 0)
            {
                return Monsters[deck.OrderBy(x => x.Key).First().Value];
            }
            return Monsters.Values.FirstOrDefault();
        }
    }

    public class FriendApplication
    {
        public long FromUserId;
        public long ToUserId;
        public string Comment;
    }

    public class RaidMember
    {
        public long UserId;
        public int RaidPoint;
        public int Damage;
        public bool IsJoined;
        public bool IsReceived;
    }

    public class Raid
    {
        public int RaidId;
        public long HostUserId;
        public int RaidIndex;
        public int BossHp;
        public DateTime EndTime;
        public long LastAttackUserId;
        public readonly Dictionary<long, RaidMember> Members = new Dictionary<long, RaidMember>();

        public bool IsKilled
        {
            get { return BossHp <= 0; }
        }

        public bool IsEnded(DateTime aNow)
        {
            return IsKilled || aNow >= EndTime;
        }
    }

    public class LocationGacha
    {
        public long HostUserId;
        public int HostEntryDate;
        public int GachaId;
        public double Latitude;
        public double Longitude;
        public bool IsClosed;
        public readonly List<long> Members = new List<long>();
    }

    public class ServerState
    {
        // by user_id
        public readonly Dictionary<long, Account> Accounts = new Dictionary<long, Account>();
        public readonly List<FriendApplication> FriendApplications = new List<FriendApplication>();
        public readonly List<Raid> Raids = new List<Raid>();
        public readonly List<LocationGacha> LocationGachas = new List<LocationGacha>();

        private long m_lastUserId = 100000;
        private int m_lastUniqueMonsterId;
        private long m_lastItemBoxId;

        public Account FindAccount(string aAccId)
        {
            return Accounts.Values.FirstOrDefault(x => x.AccId == aAccId);
        }

        public Account FindAccount(long aUserId)
        {
            Account account;
            Accounts.TryGetValue(aUserId, out account);
            return account;
        }

        public Account FindAccountByFriendCode(string aFriendCode)
        {
            return Accounts.Values.FirstOrDefault(x => x.FriendCode == aFriendCode);
        }

        // A new account: ServerData's starting values, six decks each holding its starter
        // monsters (deck 1 the main deck), the missions and a welcome present.
        public Account CreateAccount(string aAccId, string aName, string aCountryCode, DateTime aNow)
        {
            Account account = new Account();
            account.AccId = aAccId;
            account.CountryCode = aCountryCode;
            account.UserInfo = new UserInfo();
            UserInfo info = account.UserInfo;
            info.user_id = ++m_lastUserId;
            info.name = aName;
            info.level = 1;
            info.gold_normal = ServerData.START_GOLD;
            info.gem_normal = ServerData.START_GEM;
            info.stamina = ServerData.STAMINA_MAX;
            info.free_stamina_max = ServerData.STAMINA_MAX;
            info.monster_hold_max = ServerData.MONSTER_HOLD_MAX;
            info.friend_count_max = ServerData.FRIEND_COUNT_MAX;
            info.deck_cost_max = ServerData.DECK_COST_MAX;
            info.base_atk = ServerData.BASE_ATK;
            info.base_hp = ServerData.BASE_HP;
            info.main_deck_index = 1;
            info.best_stage_status_type = StageStatusType.STAGE_STATUS_TYPE_NEW;
            info.user_chara = new UserChara();
            info.user_chara.chara_id = 1;
            info.user_comment = new UserComment();
            account.FriendCode = (info.user_id * 7919 % 900000000 + 100000000).ToString();
            account.HelpId = info.user_id.ToString();
            account.StaminaTime = aNow;
            account.LastLoginTime = aNow;
            Accounts.Add(info.user_id, account);

            for (int i = 1; i <= ServerData.DECK_NUM; ++i)
            {
                account.Decks[i] = new Dictionary<int, int>();
            }
            // every deck holds the starters: the client shows three monsters in each deck
            int frame = 1;
            foreach (int monsterId in ServerData.STARTER_MONSTERS)
            {
                MonsterInfo monster = AddMonster(account, monsterId, aNow, null);
                foreach (Dictionary<int, int> deck in account.Decks.Values)
                {
                    deck[frame] = monster.unique_monster_id;
                }
                ++frame;
            }
            foreach (MissionInfo mission in ServerData.CreateMissions())
            {
                mission.is_new = true;
                account.Missions.Add(mission);
            }
            ItemBoxInfo present = AddPresent(account, InventoryType.INVENTORY_TYPE_GEM, ServerData.WELCOME_GEM, 0, aNow);
            present.mail_title = "Welcome";
            return account;
        }

        // Adds a monster of the given id at level 1 with a new unique id and counts it in the
        // collection; a monster id new to the collection goes into aNewMonsterIds.
        public MonsterInfo AddMonster(Account aAccount, int aMonsterId, DateTime aNow, List<int> aNewMonsterIds)
        {
            MonsterInfo monster = new MonsterInfo();
            monster.user_id = aAccount.UserId;
            monster.unique_monster_id = ++m_lastUniqueMonsterId;
            monster.monster_id = aMonsterId;
            monster.monster_count = 1;
            monster.monster_level = 1;
            monster.monster_luck = 1;
            aAccount.Monsters.Add(monster.unique_monster_id, monster);
            AddCollection(aAccount, aMonsterId, aNow, aNewMonsterIds);
            return monster;
        }

        public void AddCollection(Account aAccount, int aMonsterId, DateTime aNow, List<int> aNewMonsterIds)
        {
            MonsterCollectionInfo collection;
            if (!aAccount.Collection.TryGetValue(aMonsterId, out collection))
            {
                collection = new MonsterCollectionInfo();
                collection.monster_id = aMonsterId;
                collection.picture_book_id = aMonsterId;
                collection.first_get_date = ServerData.ToUnixTime(aNow);
                aAccount.Collection.Add(aMonsterId, collection);
                if (aNewMonsterIds != null)
                {
                    aNewMonsterIds.Add(aMonsterId);
                }
            }
            ++collection.get_monster_count;
        }

        // A present in the account's item box, kept PRESENT_LIMIT_DAYS days. aValue is the amount
        // (gems, gold, stamina, friend points) or the monster id.
        public ItemBoxInfo AddPresent(Account aAccount, InventoryType aType, int aValue, long aSenderId, DateTime aNow)
        {
            ItemBoxInfo present = new ItemBoxInfo();
            present.id = ++m_lastItemBoxId;
            present.type = ItemBoxType.ITEM_BOX_TYPE_GAME;
            present.inventory_type = aType;
            present.send_time = ServerData.ToUnixTime(aNow);
            present.limit_time = ServerData.ToUnixTime(aNow.AddDays(ServerData.PRESENT_LIMIT_DAYS));
            present.is_new = true;
            present.sender_id = aSenderId;
            Account sender = FindAccount(aSenderId);
            if (sender != null)
            {
                present.sender_name = sender.UserInfo.name;
            }
            switch (aType)
            {
            case InventoryType.INVENTORY_TYPE_GEM:
                present.gem = aValue;
                break;
            case InventoryType.INVENTORY_TYPE_GOLD:
                present.gold = aValue;
                break;
            case InventoryType.INVENTORY_TYPE_STAMINA:
                present.stamina = aValue;
                break;
            case InventoryType.INVENTORY_TYPE_FRIEND_POINT:
                present.friend_point = aValue;
                break;
            case InventoryType.INVENTORY_TYPE_MONSTER:
                present.monster_info = new MonsterInfo();
                present.monster_info.monster_id = aValue;
                present.monster_info.monster_level = 1;
                present.monster_info.monster_luck = 1;
                break;
            }
            aAccount.ItemBox.Add(present);
            return present;
        }

        public UserSimpleInfo GetSimpleInfo(Account aAccount, Account aViewer)
        {
            UserSimpleInfo info = new UserSimpleInfo();
            info.user_id = aAccount.UserId;
            info.name = aAccount.UserInfo.name;
            info.rank = aAccount.UserInfo.level;
            info.last_login_date = ServerData.ToUnixTime(aAccount.LastLoginTime);
            info.total_floor_count = aAccount.UserInfo.total_play_count;
            info.stamina = aAccount.UserInfo.stamina;
            info.main_monster_info = aAccount.GetMainMonster();
            info.is_friend = aViewer != null && aViewer.Friends.Contains(aAccount.UserId);
            return info;
        }

        public FriendApplication FindApplication(long aFromUserId, long aToUserId)
        {
            return FriendApplications.FirstOrDefault(x => x.FromUserId == aFromUserId && x.ToUserId == aToUserId);
        }

        public Raid FindRaid(long aHostUserId, int aRaidId, int aRaidIndex)
        {
            return Raids.FirstOrDefault(x => x.HostUserId == aHostUserId && x.RaidId == aRaidId && x.RaidIndex == aRaidIndex);
        }
    }
}
