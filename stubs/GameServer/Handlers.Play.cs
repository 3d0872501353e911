// Stand-in for the game server's play requests (part of GameServer): event maps, stage start and
// result, continue, helper friend points, monster synthesis, sale and evolution, the collection,
// gachas (also the location gacha played by several players) and missions.
using System;
using System.Collections.Generic;
using System.Linq;
using ProtoBuf;
using Protocol;

namespace PrpgServer
{
    public sealed partial class GameServer
    {
        //==============================================================================
        // stages
        //==============================================================================
        private IExtensible _getEventMapInfo(Request aRequest, C2S_GetEventMapInfo aReq)
        {
            S2C_GetEventMapInfo res = new S2C_GetEventMapInfo();
            res.event_map_info.AddRange(ServerData.CreateEventMaps(aRequest.Now));
            return res;
        }

        private IExtensible _getEventStageInfo(Request aRequest, C2S_GetEventStageInfo aReq)
        {
            S2C_GetEventStageInfo res = new S2C_GetEventStageInfo();
            res.stage_info.AddRange(ServerData.CreateEventStages(aReq.map_id, aReq.event_id, aRequest.Now));
            return res;
        }

        // Takes the stage's stamina (an event stage's own, a raid's play cost, else STAGE_STAMINA),
        // gives the helper's friend points (and the helper as much in stock) and sets the drops:
        // on each of the first floors the first kill of two monsters of STAGE_DROP_MONSTERS drops
        // that monster.
        private IExtensible _startStage(Request aRequest, C2S_StartStage aReq)
        {
            S2C_StartStage res = new S2C_StartStage();
            Account account = aRequest.Account;
            UserInfo info = account.UserInfo;
            int stamina = ServerData.STAGE_STAMINA;
            RaidMember raidMember = null;
            if (aReq.raid_unique != null && aReq.raid_unique.raid_id != 0)
            {
                Raid raid = m_state.FindRaid(aReq.raid_unique.raid_user_id, aReq.raid_unique.raid_id, aReq.raid_unique.raid_index);
                if (raid == null || !raid.Members.TryGetValue(account.UserId, out raidMember))
                {
                    aRequest.ResultCode = ResultCode.RESULT_CODE_ERROR_RAID_NOT_MEMBER;
                }
                else if (raid.IsKilled)
                {
                    aRequest.ResultCode = ResultCode.RESULT_CODE_ERROR_RAID_KILLED;
                }
                else if (raid.IsEnded(aRequest.Now))
                {
                    aRequest.ResultCode = ResultCode.RESULT_CODE_ERROR_TIME_OVER;
                }
                else
                {
                    stamina = ServerData.CreateRaidBosses().First(x => x.raid_id == raid.RaidId).raid_play_cost_value;
                }
            }
            else
            {
                StageInfo eventStage = ServerData.CreateEventStages(aReq.map_id, aReq.event_stage_id, aRequest.Now).FirstOrDefault(x => x.stage_id == aReq.stage_id);
                if (eventStage != null)
                {
                    stamina = eventStage.stamina;
                }
            }
            if (aRequest.ResultCode == ResultCode.RESULT_CODE_ERROR_NONE && !account.UseStamina(stamina, aRequest.Now))
            {
                aRequest.ResultCode = ResultCode.RESULT_CODE_ERROR_SHORT_OF_STAMINA;
            }
            if (aRequest.ResultCode == ResultCode.RESULT_CODE_ERROR_NONE)
            {
                if (raidMember != null)
                {
                    raidMember.IsJoined = true;
                }
                Account helper = aReq.helper_info == null ? null : m_state.FindAccount(aReq.helper_info.user_id);
                if (helper != null && helper != account)
                {
                    int friendPoint = account.Friends.Contains(helper.UserId) ? ServerData.HELPER_FP_FRIEND : ServerData.HELPER_FP_OTHER;
                    info.friend_point = Math.Min(info.friend_point + friendPoint, ServerData.FRIEND_POINT_MAX);
                    helper.FriendPointStock += friendPoint;
                    res.can_friend_apply = !account.Friends.Contains(helper.UserId) && m_state.FindApplication(account.UserId, helper.UserId) == null;
                }
                ++info.total_play_count;
                account.StageId = aReq.stage_id;
                account.StageStamina = stamina;
                account.StageStartTime = aRequest.NowUnix;
                account.StageDrops.Clear();
                for (int floor = 1; floor <= ServerData.STAGE_DROP_FLOORS; ++floor)
                {
                    foreach (int monsterId in ServerData.STAGE_DROP_MONSTERS.OrderBy(x => m_random.Next()).Take(2))
                    {
                        MonsterDropInfo drop = new MonsterDropInfo();
                        drop.floor_id = floor;
                        drop.monster_id = monsterId;
                        drop.kill_counter = 1;
                        drop.reward_type = RewardType.REWARD_TYPE_MONSTER;
                        drop.reward_value = monsterId;
                        account.StageDrops.Add(drop);
                    }
                }
                res.drop_info.AddRange(account.StageDrops);
                res.sv_start_time = account.StageStartTime;
            }
            res.stamina = info.stamina;
            res.recover_stamina_sec = info.recover_stamina_sec;
            res.friend_point = info.friend_point;
            res.total_play_count = info.total_play_count;
            return res;
        }

        // A win grants the stage's gold, exp for the stamina spent and the monsters got that match
        // the stage's drops and marks the best stage CLEAR; any other end grants nothing and, out
        // of an event dungeon, marks it PROGRESS.
        private IExtensible _setStageResult(Request aRequest, C2S_SetStageResult aReq)
        {
            S2C_SetStageResult res = new S2C_SetStageResult();
            Account account = aRequest.Account;
            UserInfo info = account.UserInfo;
            if (account.StageId == 0 || account.StageId != aReq.stage_id)
            {
                aRequest.ResultCode = ResultCode.RESULT_CODE_ERROR_INVALID_PARAM;
            }
            else if (aReq.game_end_status_type == GameEndStatusType.GAME_END_STATUS_TYPE_WIN)
            {
                List<MissionInfo> progressBefore = account.Missions.Where(x => x.mission_status == MissionStatusType.MISSION_STATUS_TYPE_PROGRESS).ToList();
                res.get_gold = Math.Max(0, aReq.gain_gold_stage);
                account.AddGold(res.get_gold);
                res.get_player_exp = account.StageStamina * ServerData.STAGE_EXP_PER_STAMINA;
                account.AddExp(res.get_player_exp);
                List<MonsterDropInfo> drops = new List<MonsterDropInfo>(account.StageDrops);
                foreach (FloorResult floor in aReq.floor_result)
                {
                    foreach (MonsterInfo got in floor.get_monster_info)
                    {
                        MonsterDropInfo drop = drops.FirstOrDefault(x => x.reward_value == got.monster_id);
                        if (drop == null)
                        {
                            continue;
                        }
                        drops.Remove(drop);
                        res.get_monster_info.Add(m_state.AddMonster(account, drop.reward_value, aRequest.Now, res.get_new_monser_id));
                    }
                }
                info.best_stage_id = Math.Max(info.best_stage_id, aReq.stage_id);
                info.best_stage_cleared_id = Math.Max(info.best_stage_cleared_id, aReq.stage_id);
                info.best_stage_status_type = StageStatusType.STAGE_STATUS_TYPE_CLEAR;
                account.CountMission(ServerData.MISSION_CLEAR_STAGE, 1);
                foreach (MissionInfo mission in progressBefore.Where(x => x.mission_status == MissionStatusType.MISSION_STATUS_TYPE_END))
                {
                    MissionIdAndEventStatus cleared = new MissionIdAndEventStatus();
                    cleared.mission_id = mission.mission_id;
                    cleared.mission_event_id = mission.mission_event_id;
                    cleared.mission_title = mission.content;
                    cleared.mission_status = mission.mission_status;
                    res.clear_mission_data.Add(cleared);
                }
            }
            else if (aReq.event_dungeon_id == 0)
            {
                info.best_stage_status_type = StageStatusType.STAGE_STATUS_TYPE_PROGRESS;
            }
            if (aRequest.ResultCode == ResultCode.RESULT_CODE_ERROR_NONE)
            {
                account.StageId = 0;
                account.StageDrops.Clear();
            }
            res.after_gold_normal = info.gold_normal;
            res.after_gold_art = info.gold_art;
            res.after_gem_normal = info.gem_normal;
            res.after_gem_art = info.gem_art;
            res.after_friend_point = info.friend_point;
            res.have_stamina = info.stamina;
            res.recover_stamina_sec = info.recover_stamina_sec;
            res.after_player_level = info.level;
            res.after_player_exp = info.exp;
            res.best_stage_id = info.best_stage_id;
            res.best_stage_cleared_id = info.best_stage_cleared_id;
            res.best_stage_status_type = info.best_stage_status_type;
            res.deck_info.AddRange(account.GetDeckInfoList());
            return res;
        }

        private IExtensible _continueStage(Request aRequest, C2S_ContinueStage aReq)
        {
            S2C_ContinueStage res = new S2C_ContinueStage();
            Account account = aRequest.Account;
            if (!account.SpendGem(ServerData.CONTINUE_GEM))
            {
                aRequest.ResultCode = ResultCode.RESULT_CODE_ERROR_SHORT_OF_GEM;
            }
            else
            {
                ++account.ContinueCount;
            }
            res.total_play_count = account.UserInfo.total_play_count;
            res.continue_count = account.ContinueCount;
            res.have_gem = account.UserInfo.gem_normal;
            res.have_gem_art = account.UserInfo.gem_art;
            return res;
        }

        // Friend points earned as a helper move to the user.
        private IExtensible _checkUserStock(Request aRequest, C2S_CheckUserStock aReq)
        {
            S2C_CheckUserStock res = new S2C_CheckUserStock();
            Account account = aRequest.Account;
            res.get_friend_point = account.FriendPointStock;
            account.UserInfo.friend_point = Math.Min(account.UserInfo.friend_point + account.FriendPointStock, ServerData.FRIEND_POINT_MAX);
            account.FriendPointStock = 0;
            res.have_friend_point = account.UserInfo.friend_point;
            return res;
        }

        //==============================================================================
        // monsters
        //==============================================================================
        // True when all the ids are the account's, differ from each other and from aExceptId, and
        // are in no deck and not favourites; else false with the result code set.
        private bool _checkMaterials(Request aRequest, List<int> aUniqueIds, int aExceptId)
        {
            Account account = aRequest.Account;
            if (aUniqueIds.Count == 0 || aUniqueIds.Distinct().Count() != aUniqueIds.Count)
            {
                aRequest.ResultCode = ResultCode.RESULT_CODE_ERROR_INVALID_PARAM;
                return false;
            }
            foreach (int id in aUniqueIds)
            {
                MonsterInfo monster;
                if (id == aExceptId || !account.Monsters.TryGetValue(id, out monster))
                {
                    aRequest.ResultCode = ResultCode.RESULT_CODE_ERROR_NOT_EXIST_MONSTER;
                    return false;
                }
                if (account.IsInDeck(id))
                {
                    aRequest.ResultCode = ResultCode.RESULT_CODE_ERROR_DECK_IN;
                    return false;
                }
                if (monster.is_favorite)
                {
                    aRequest.ResultCode = ResultCode.RESULT_CODE_ERROR_IN_FAVORITE;
                    return false;
                }
            }
            return true;
        }

        // Costs SYN_BASE_COST + level * SYN_LEVEL_COST + materials * SYN_MATERIAL_COST gold; each
        // material gives SYN_MATERIAL_EXP * its level (twice as much on a great success) and one
        // luck when it is the same monster.
        private IExtensible _synthesisUserMonster(Request aRequest, C2S_SynthesisUserMonster aReq)
        {
            S2C_SynthesisUserMonster res = new S2C_SynthesisUserMonster();
            Account account = aRequest.Account;
            MonsterInfo monster;
            if (!account.Monsters.TryGetValue(aReq.base_unique_monster_id, out monster))
            {
                aRequest.ResultCode = ResultCode.RESULT_CODE_ERROR_NOT_EXIST_MONSTER;
            }
            else if (_checkMaterials(aRequest, aReq.material_unique_monster_id, aReq.base_unique_monster_id))
            {
                List<MonsterInfo> materials = aReq.material_unique_monster_id.Select(x => account.Monsters[x]).ToList();
                int cost = ServerData.SYN_BASE_COST + monster.monster_level * ServerData.SYN_LEVEL_COST + materials.Count * ServerData.SYN_MATERIAL_COST;
                if (!account.SpendGold(cost))
                {
                    aRequest.ResultCode = ResultCode.RESULT_CODE_ERROR_SHORT_OF_GOLD;
                }
                else
                {
                    bool isGreat = m_random.Next(100) < ServerData.SYN_GREAT_PERCENT;
                    int exp = materials.Sum(x => ServerData.SYN_MATERIAL_EXP * x.monster_level) * (isGreat ? 2 : 1);
                    int luck = materials.Count(x => x.monster_id == monster.monster_id);
                    monster.monster_exp += exp;
                    monster.monster_level = Math.Min(ServerData.MONSTER_LEVEL_MAX, 1 + monster.monster_exp / ServerData.MONSTER_LEVEL_EXP);
                    monster.monster_luck = Math.Min(ServerData.MONSTER_LUCK_MAX, monster.monster_luck + luck);
                    foreach (MonsterInfo material in materials)
                    {
                        account.RemoveMonster(material.unique_monster_id);
                    }
                    account.CountMission(ServerData.MISSION_CLEAR_SYNTHESIS, 1);
                    res.synthesis_result = isGreat ? 2 : 1;
                    res.use_gold = cost;
                }
            }
            res.base_monster_info = monster;
            res.after_gold_normal = account.UserInfo.gold_normal;
            res.after_gold_art = account.UserInfo.gold_art;
            res.after_gem_normal = account.UserInfo.gem_normal;
            res.after_gem_art = account.UserInfo.gem_art;
            res.deck_info.AddRange(account.GetDeckInfoList());
            return res;
        }

        // The monsters go, SALE_PRICE_PER_LEVEL gold per level each comes in.
        private IExtensible _saleUserMonster(Request aRequest, C2S_SaleUserMonster aReq)
        {
            S2C_SaleUserMonster res = new S2C_SaleUserMonster();
            Account account = aRequest.Account;
            if (_checkMaterials(aRequest, aReq.unique_monster_id, 0))
            {
                foreach (int id in aReq.unique_monster_id)
                {
                    res.gain_gold += account.Monsters[id].monster_level * ServerData.SALE_PRICE_PER_LEVEL;
                    account.RemoveMonster(id);
                }
                account.AddGold(res.gain_gold);
            }
            res.after_gold = account.UserInfo.gold_normal;
            res.after_gold_art = account.UserInfo.gold_art;
            return res;
        }

        private IExtensible _getMonsterEvolutionInfo(Request aRequest, C2S_GetMonsterEvolutionInfo aReq)
        {
            S2C_GetMonsterEvolutionInfo res = new S2C_GetMonsterEvolutionInfo();
            Account account = aRequest.Account;
            MonsterInfo monster = null;
            Evolution evolution = null;
            if (aReq.monsterInfo == null || !account.Monsters.TryGetValue(aReq.monsterInfo.unique_monster_id, out monster))
            {
                aRequest.ResultCode = ResultCode.RESULT_CODE_ERROR_NOT_EXIST_MONSTER;
                return res;
            }
            if (!ServerData.Evolutions.TryGetValue(monster.monster_id, out evolution))
            {
                aRequest.ResultCode = ResultCode.RESULT_CODE_ERROR_NOT_EXIST_MASTER;
                return res;
            }
            res.after_monster_info = new MonsterInfo();
            res.after_monster_info.user_id = account.UserId;
            res.after_monster_info.unique_monster_id = monster.unique_monster_id;
            res.after_monster_info.monster_id = evolution.AfterMonsterId;
            res.after_monster_info.monster_count = 1;
            res.after_monster_info.monster_level = 1;
            res.after_monster_info.monster_luck = monster.monster_luck;
            res.gold_cost = evolution.GoldCost;
            foreach (int materialId in evolution.MaterialMonsterIds)
            {
                MonsterMaterialInfo material = new MonsterMaterialInfo();
                material.monster_id = materialId;
                material.material_choices.AddRange(account.Monsters.Values.Where(x => x.monster_id == materialId && x.unique_monster_id != monster.unique_monster_id && !account.IsInDeck(x.unique_monster_id)));
                res.monster_material_info.Add(material);
            }
            res.is_new_monser = !account.Collection.ContainsKey(evolution.AfterMonsterId);
            return res;
        }

        // The base becomes its evolved form (same unique id, level 1) for the gold cost and the
        // materials of its Evolutions entry.
        private IExtensible _synthesisUserMonsterEvolution(Request aRequest, C2S_SynthesisUserMonsterEvolution aReq)
        {
            S2C_SynthesisUserMonsterEvolution res = new S2C_SynthesisUserMonsterEvolution();
            Account account = aRequest.Account;
            MonsterInfo monster;
            Evolution evolution = null;
            if (!account.Monsters.TryGetValue(aReq.base_unique_monster_id, out monster))
            {
                aRequest.ResultCode = ResultCode.RESULT_CODE_ERROR_NOT_EXIST_MONSTER;
            }
            else if (!ServerData.Evolutions.TryGetValue(monster.monster_id, out evolution))
            {
                aRequest.ResultCode = ResultCode.RESULT_CODE_ERROR_NOT_EXIST_MASTER;
            }
            else if (_checkMaterials(aRequest, aReq.material_unique_monster_id, aReq.base_unique_monster_id))
            {
                List<int> given = aReq.material_unique_monster_id.Select(x => account.Monsters[x].monster_id).OrderBy(x => x).ToList();
                if (!given.SequenceEqual(evolution.MaterialMonsterIds.OrderBy(x => x)))
                {
                    aRequest.ResultCode = ResultCode.RESULT_CODE_ERROR_NOT_EXIST_MONSTER;
                }
                else if (!account.SpendGold(evolution.GoldCost))
                {
                    aRequest.ResultCode = ResultCode.RESULT_CODE_ERROR_SHORT_OF_GOLD;
                }
                else
                {
                    foreach (int id in aReq.material_unique_monster_id)
                    {
                        account.RemoveMonster(id);
                    }
                    res.is_new_monser = !account.Collection.ContainsKey(evolution.AfterMonsterId);
                    monster.monster_id = evolution.AfterMonsterId;
                    monster.monster_level = 1;
                    monster.monster_exp = 0;
                    m_state.AddCollection(account, evolution.AfterMonsterId, aRequest.Now, null);
                    account.PlayedInitialEvolution = true;
                    res.synthesis_result = 1;
                    res.use_gold = evolution.GoldCost;
                }
            }
            res.monster_info = monster;
            res.after_gold = account.UserInfo.gold_normal;
            res.after_gold_art = account.UserInfo.gold_art;
            res.after_gem = account.UserInfo.gem_normal;
            res.after_gem_art = account.UserInfo.gem_art;
            res.deck_Info.AddRange(account.GetDeckInfoList());
            return res;
        }

        // The tutorial evolution's base and material, once per account.
        private IExtensible _addDirectUserData(Request aRequest, C2S_AddDirectUserData aReq)
        {
            S2C_AddDirectUserData res = new S2C_AddDirectUserData();
            Account account = aRequest.Account;
            if (aReq.add_direct_type != AddDirectType.ADD_DIRECT_TYPE_TUTORIAL_EVO)
            {
                aRequest.ResultCode = ResultCode.RESULT_CODE_ERROR_INVALID_PARAM;
            }
            else if (!account.ReceivedTutorialEvolution)
            {
                account.ReceivedTutorialEvolution = true;
                foreach (int monsterId in ServerData.TUTORIAL_EVO_MONSTERS)
                {
                    res.monster_info.Add(m_state.AddMonster(account, monsterId, aRequest.Now, null));
                }
            }
            UserInfo info = account.UserInfo;
            res.have_gold = info.gold_normal;
            res.have_gold_art = info.gold_art;
            res.have_gem = info.gem_normal;
            res.have_gem_art = info.gem_art;
            res.have_friend_point = info.friend_point;
            res.have_stamina = info.stamina;
            res.recover_stamina_sec = info.recover_stamina_sec;
            return res;
        }

        private IExtensible _getUserMonsterCollectionList(Request aRequest, C2S_GetUserMonsterCollectionList aReq)
        {
            S2C_GetUserMonsterCollectionList res = new S2C_GetUserMonsterCollectionList();
            Account account = aReq.user_id == 0 ? aRequest.Account : m_state.FindAccount(aReq.user_id) ?? aRequest.Account;
            IEnumerable<MonsterCollectionInfo> collection = account.Collection.Values.OrderBy(x => x.monster_id).Skip(aReq.offset);
            if (aReq.limit > 0)
            {
                collection = collection.Take(aReq.limit);
            }
            res.monster_col_info.AddRange(collection);
            res.collection_count = account.Collection.Count;
            return res;
        }

        //==============================================================================
        // gacha
        //==============================================================================
        private List<GachaInfo> _getGachaList(Account aAccount, DateTime aNow)
        {
            List<GachaInfo> list = ServerData.CreateGachaList(aNow);
            foreach (GachaInfo gacha in list)
            {
                gacha.is_valid_first_play = gacha.is_valid_first_play && !aAccount.PlayedInitialGacha;
            }
            return list;
        }

        private IExtensible _getGachaList(Request aRequest, C2S_GetGachaList aReq)
        {
            S2C_GetGachaList res = new S2C_GetGachaList();
            res.gacha_info.AddRange(_getGachaList(aRequest.Account, aRequest.Now));
            return res;
        }

        // Takes aCost of the gacha's currency; false with the result code set when it is short.
        private bool _payGacha(Request aRequest, GachaInfo aGacha, int aCost)
        {
            Account account = aRequest.Account;
            switch (aGacha.pay_type)
            {
            case PayType.PAY_TYPE_GEM:
                if (!account.SpendGem(aCost))
                {
                    aRequest.ResultCode = ResultCode.RESULT_CODE_ERROR_SHORT_OF_GEM;
                    return false;
                }
                return true;
            case PayType.PAY_TYPE_GOLD:
                if (!account.SpendGold(aCost))
                {
                    aRequest.ResultCode = ResultCode.RESULT_CODE_ERROR_SHORT_OF_GOLD;
                    return false;
                }
                return true;
            case PayType.PAY_TYPE_FRIEND_POINT:
                if (aCost > account.UserInfo.friend_point)
                {
                    aRequest.ResultCode = ResultCode.RESULT_CODE_ERROR_SHORT_OF_FRIEND_PONT;
                    return false;
                }
                account.UserInfo.friend_point -= aCost;
                return true;
            default:
                return true;
            }
        }

        private MonsterInfo _drawGacha(Account aAccount, GachaInfo aGacha, DateTime aNow, List<int> aNewMonsterIds)
        {
            int[] pool = ServerData.GachaPools[aGacha.gacha_id];
            return m_state.AddMonster(aAccount, pool[m_random.Next(pool.Length)], aNow, aNewMonsterIds);
        }

        // 1-10 plays: pay_10_play for ten when set, else pay_1_play each; the first draw of an
        // account that has never drawn costs pay_1_first_play where is_valid_first_play. A play
        // draws one monster, of a consecutive offer its concutive_play_count.
        private IExtensible _playGacha(Request aRequest, C2S_PlayGacha aReq)
        {
            S2C_PlayGacha res = new S2C_PlayGacha();
            Account account = aRequest.Account;
            GachaInfo gacha = _getGachaList(account, aRequest.Now).FirstOrDefault(x => x.gacha_id == aReq.gacha_id);
            int count = aReq.gacha_play_count;
            int draws = gacha != null && gacha.gacha_type == GachaType.GACHA_TYPE_CONCECUTIVE ? count * gacha.concutive_play_count : count;
            if (gacha == null || gacha.gacha_type == GachaType.GACHA_TYPE_LOCATION)
            {
                aRequest.ResultCode = ResultCode.RESULT_CODE_ERROR_NOT_EXIST_MASTER;
            }
            else if (count < 1 || count > 10)
            {
                aRequest.ResultCode = ResultCode.RESULT_CODE_ERROR_INVALID_PARAM;
            }
            else if (account.Monsters.Count + draws > account.UserInfo.monster_hold_max)
            {
                aRequest.ResultCode = ResultCode.RESULT_CODE_ERROR_MONSTER_SIZE_LIMIT;
            }
            else
            {
                int cost;
                if (gacha.is_valid_first_play && count == 1)
                {
                    cost = gacha.pay_1_first_play;
                }
                else if (count == 10 && gacha.pay_10_play > 0)
                {
                    cost = gacha.pay_10_play;
                }
                else
                {
                    cost = gacha.pay_1_play * count;
                }
                if (_payGacha(aRequest, gacha, cost))
                {
                    for (int i = 0; i < draws; ++i)
                    {
                        res.monster_info.Add(_drawGacha(account, gacha, aRequest.Now, res.new_monser_id));
                    }
                    account.PlayedInitialGacha = true;
                    account.CountMission(ServerData.MISSION_CLEAR_GACHA, count);
                }
            }
            res.gem = account.UserInfo.gem_normal;
            res.gem_art = account.UserInfo.gem_art;
            res.gold = account.UserInfo.gold_normal;
            res.gold_art = account.UserInfo.gold_art;
            res.friend_point = account.UserInfo.friend_point;
            return res;
        }

        // The location gacha: an entry hosts a session that others can join for
        // LOCATION_ENTRY_SECOND seconds: later entries for the same gacha near it (0.01 degrees)
        // join, and the members get a status notification.
        // The host plays it: every member draws once, free, and gets one monster (the others are
        // notified of the result); the host's cancel ends it (the others are notified).
        private LocationGacha _findLocationGacha(long aUserId)
        {
            return m_state.LocationGachas.FirstOrDefault(x => !x.IsClosed && x.Members.Contains(aUserId));
        }

        private IExtensible _entryLocationGachaMulti(Request aRequest, C2S_EntryLocationGachaMulti aReq)
        {
            S2C_EntryLocationGachaMulti res = new S2C_EntryLocationGachaMulti();
            Account account = aRequest.Account;
            GachaInfo gacha = _getGachaList(account, aRequest.Now).FirstOrDefault(x => x.gacha_id == aReq.gacha_id && x.gacha_type == GachaType.GACHA_TYPE_LOCATION);
            if (gacha == null)
            {
                aRequest.ResultCode = ResultCode.RESULT_CODE_ERROR_INVALID_PARAM;
                return res;
            }
            if (account.Monsters.Count >= account.UserInfo.monster_hold_max || account.Gem < gacha.pay_1_play)
            {
                aRequest.ResultCode = ResultCode.RESULT_CODE_ERROR_GACHA_LIMIT;
                return res;
            }
            m_state.LocationGachas.RemoveAll(x => x.IsClosed || aRequest.NowUnix - x.HostEntryDate >= ServerData.LOCATION_KEEP_SECOND);
            LocationGacha own = _findLocationGacha(account.UserId);
            if (own != null)
            {
                own.Members.Remove(account.UserId);
                own.IsClosed = own.HostUserId == account.UserId;
            }
            LocationGacha session = m_state.LocationGachas.FirstOrDefault(x => !x.IsClosed && x.GachaId == aReq.gacha_id
                && aRequest.NowUnix - x.HostEntryDate < ServerData.LOCATION_ENTRY_SECOND
                && x.Members.Count < ServerData.LOCATION_MEMBER_MAX
                && Math.Abs(x.Latitude - aReq.latitude) < 0.01 && Math.Abs(x.Longitude - aReq.longitude) < 0.01);
            if (session == null)
            {
                session = new LocationGacha();
                session.HostUserId = account.UserId;
                session.HostEntryDate = aRequest.NowUnix;
                session.GachaId = aReq.gacha_id;
                session.Latitude = aReq.latitude;
                session.Longitude = aReq.longitude;
                m_state.LocationGachas.Add(session);
            }
            else
            {
                S2C_NotifyLocationGachaMultiStatus notify = new S2C_NotifyLocationGachaMultiStatus();
                notify.change_partner_user.Add(_partnerUser(account));
                notify.change_status_host_id = session.HostUserId;
                notify.change_status_host_entry_date = session.HostEntryDate;
                foreach (long memberId in session.Members)
                {
                    _push(m_state.FindAccount(memberId), PrpgMessageID.S2C_NOTIFY_LOCATION_GACHA_MULTI_STATUS, notify);
                }
            }
            session.Members.Add(account.UserId);
            res.host_user_id = session.HostUserId;
            res.host_entry_date = session.HostEntryDate;
            res.enry_rest_second = ServerData.LOCATION_ENTRY_SECOND - (aRequest.NowUnix - session.HostEntryDate);
            res.partner_user.AddRange(session.Members.Where(x => x != session.HostUserId).Select(x => _partnerUser(m_state.FindAccount(x))));
            return res;
        }

        private static PartnerUser _partnerUser(Account aAccount)
        {
            PartnerUser user = new PartnerUser();
            user.user_id = aAccount.UserId;
            user.user_name = aAccount.UserInfo.name;
            user.gacha_count = 1;
            return user;
        }

        private IExtensible _playLocationGachaMulti(Request aRequest, C2S_PlayLocationGachaMulti aReq)
        {
            S2C_PlayLocationGachaMulti res = new S2C_PlayLocationGachaMulti();
            Account host = aRequest.Account;
            LocationGacha session = _findLocationGacha(host.UserId);
            GachaInfo gacha = _getGachaList(host, aRequest.Now).FirstOrDefault(x => x.gacha_id == aReq.gacha_id);
            if (session == null || session.HostUserId != host.UserId || gacha == null || session.GachaId != gacha.gacha_id)
            {
                aRequest.ResultCode = ResultCode.RESULT_CODE_ERROR_INVALID_PARAM;
                return res;
            }
            session.IsClosed = true;
            Dictionary<long, List<int>> newMonsterIds = new Dictionary<long, List<int>>();
            foreach (long memberId in session.Members)
            {
                Account member = m_state.FindAccount(memberId);
                PartnerUserResult result = new PartnerUserResult();
                result.user_id = member.UserId;
                result.user_name = member.UserInfo.name;
                newMonsterIds[memberId] = result.new_monser_id;
                Request memberRequest = new Request();
                memberRequest.Account = member;
                if (member.Monsters.Count < member.UserInfo.monster_hold_max && _payGacha(memberRequest, gacha, gacha.pay_1_play))
                {
                    result.gacha_count = 1;
                    result.monster_info.Add(_drawGacha(member, gacha, aRequest.Now, result.new_monser_id));
                    member.CountMission(ServerData.MISSION_CLEAR_GACHA, 1);
                }
                res.partner_user.Add(result);
            }
            res.new_monser_id.AddRange(newMonsterIds[host.UserId]);
            res.locationMatchStatusType = LocationMatchStatusType.LOCATION_MATCH_STATUS_TYPE_MATCH;
            foreach (long memberId in session.Members.Where(x => x != host.UserId))
            {
                S2C_NotifyLocationGachaMultiResult notify = new S2C_NotifyLocationGachaMultiResult();
                notify.host_user_id = session.HostUserId;
                notify.host_entry_date = session.HostEntryDate;
                notify.partner_user.AddRange(res.partner_user);
                notify.new_monser_id.AddRange(newMonsterIds[memberId]);
                notify.locationMatchStatusType = LocationMatchStatusType.LOCATION_MATCH_STATUS_TYPE_MATCH;
                _push(m_state.FindAccount(memberId), PrpgMessageID.S2C_NOTIFY_LOCATION_GACHA_MULTI_RESULT, notify);
            }
            return res;
        }

        private IExtensible _cancelLocationGachaMulti(Request aRequest, C2S_CancelLocationGachaMulti aReq)
        {
            S2C_CancelLocationGachaMulti res = new S2C_CancelLocationGachaMulti();
            Account account = aRequest.Account;
            LocationGacha session = _findLocationGacha(account.UserId);
            res.locationMatchStatusType = LocationMatchStatusType.LOCATION_MATCH_STATUS_TYPE_NONE;
            if (session == null)
            {
                return res;
            }
            if (session.HostUserId != account.UserId)
            {
                session.Members.Remove(account.UserId);
                return res;
            }
            session.IsClosed = true;
            res.cancel_host_id = session.HostUserId;
            res.cancel_host_entry_date = session.HostEntryDate;
            S2C_NotifyLocationGachaMultiStatus notify = new S2C_NotifyLocationGachaMultiStatus();
            notify.cancel_host_id = session.HostUserId;
            notify.cancel_host_entry_date = session.HostEntryDate;
            foreach (long memberId in session.Members.Where(x => x != account.UserId))
            {
                _push(m_state.FindAccount(memberId), PrpgMessageID.S2C_NOTIFY_LOCATION_GACHA_MULTI_STATUS, notify);
            }
            return res;
        }

        //==============================================================================
        // missions
        //==============================================================================
        private IExtensible _getMissionList(Request aRequest, C2S_GetMissionList aReq)
        {
            S2C_GetMissionList res = new S2C_GetMissionList();
            res.mission_info.AddRange(aRequest.Account.Missions);
            return res;
        }

        private IExtensible _getMissionSetList(Request aRequest, C2S_GetMissionSetList aReq)
        {
            S2C_GetMissionSetList res = new S2C_GetMissionSetList();
            MissionSetInfo set = new MissionSetInfo();
            set.mission_set_id = ServerData.MISSION_SET_ID;
            set.priority = 1;
            set.mission_set_title = "Missions";
            foreach (MissionInfo mission in aRequest.Account.Missions)
            {
                MissionValue value = new MissionValue();
                value.mission_id = mission.mission_id;
                value.mission_title = mission.content;
                value.mission_status = mission.mission_status;
                value.title_key = mission.title_key;
                set.mission_value.Add(value);
            }
            res.mission_set_info.Add(set);
            return res;
        }

        // The rewards of the fulfilled missions go straight to the user; none fulfilled is refused.
        private IExtensible _getMissionReward(Request aRequest, C2S_GetMissionReward aReq)
        {
            S2C_GetMissionReward res = new S2C_GetMissionReward();
            Account account = aRequest.Account;
            UserInfo info = account.UserInfo;
            foreach (MissionIdAndEvent id in aReq.missionIdAndEvent)
            {
                MissionInfo mission = account.Missions.FirstOrDefault(x => x.mission_id == id.mission_id && x.mission_event_id == id.mission_event_id);
                if (mission == null || mission.mission_status != MissionStatusType.MISSION_STATUS_TYPE_END)
                {
                    continue;
                }
                MissionReward reward = mission.mission_reward;
                switch (reward.inventory_type)
                {
                case InventoryType.INVENTORY_TYPE_GEM:
                    account.AddGem(reward.gem);
                    break;
                case InventoryType.INVENTORY_TYPE_GOLD:
                    account.AddGold(reward.gold);
                    break;
                case InventoryType.INVENTORY_TYPE_STAMINA:
                    info.stamina += reward.stamina;
                    account.RefreshStamina(aRequest.Now);
                    break;
                case InventoryType.INVENTORY_TYPE_FRIEND_POINT:
                    info.friend_point = Math.Min(info.friend_point + reward.friend_point, ServerData.FRIEND_POINT_MAX);
                    break;
                case InventoryType.INVENTORY_TYPE_MONSTER:
                    res.monster_info.Add(m_state.AddMonster(account, reward.monster_info.monster_id, aRequest.Now, res.new_monser_id));
                    break;
                }
                mission.mission_status = MissionStatusType.MISSION_STATUS_TYPE_GAIN;
                res.missonReward.Add(reward);
            }
            if (res.missonReward.Count == 0)
            {
                aRequest.ResultCode = ResultCode.RESULT_CODE_ERROR_INVALID_PARAM;
            }
            res.have_gold = info.gold_normal;
            res.have_gold_art = info.gold_art;
            res.have_gem = info.gem_normal;
            res.have_gem_art = info.gem_art;
            res.have_friend_point = info.friend_point;
            res.have_stamina = info.stamina;
            res.recover_stamina_sec = info.recover_stamina_sec;
            return res;
        }

        private IExtensible _changeMissionStatus(Request aRequest, C2S_ChangeMissionStatus aReq)
        {
            foreach (MissionIdAndEvent id in aReq.missioin_id_and_event)
            {
                foreach (MissionInfo mission in aRequest.Account.Missions.Where(x => x.mission_id == id.mission_id && x.mission_event_id == id.mission_event_id))
                {
                    mission.is_new = false;
                }
            }
            return new S2C_ChangeMissionStatus();
        }
    }
}
