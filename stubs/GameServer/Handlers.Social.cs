// Stand-in for the game server's friend, helper and raid requests (part of GameServer): helper
// lists, friends and friend applications, friend codes, and raids (summon, join, fight, end and
// rewards, which go to the present box).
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
        // helpers and friends
        //==============================================================================
        // Friends first, then other players, each with the leader of their main deck.
        private IExtensible _getHelperUserList(Request aRequest, C2S_GetHelperUserList aReq)
        {
            S2C_GetHelperUserList res = new S2C_GetHelperUserList();
            Account account = aRequest.Account;
            IEnumerable<Account> helpers = m_state.Accounts.Values
                .Where(x => x != account && x.Monsters.Count > 0)
                .OrderBy(x => account.Friends.Contains(x.UserId) ? 0 : 1)
                .ThenByDescending(x => x.LastLoginTime)
                .Take(ServerData.HELPER_LIST_MAX);
            foreach (Account helper in helpers)
            {
                HelperInfo info = new HelperInfo();
                info.reader_monster_info = helper.GetMainMonster();
                info.get_friend_point = account.Friends.Contains(helper.UserId) ? ServerData.HELPER_FP_FRIEND : ServerData.HELPER_FP_OTHER;
                info.user_id = helper.UserId;
                info.user_name = helper.UserInfo.name;
                info.user_level = helper.UserInfo.level;
                info.last_login = ServerData.ToUnixTime(helper.LastLoginTime);
                res.helper_info.Add(info);
            }
            return res;
        }

        private static IEnumerable<T> _page<T>(IEnumerable<T> aList, int aLimit, int aOffset)
        {
            aList = aList.Skip(aOffset);
            return aLimit > 0 ? aList.Take(aLimit) : aList;
        }

        private IExtensible _getUserFriendList(Request aRequest, C2S_GetUserFriendList aReq)
        {
            S2C_GetUserFriendList res = new S2C_GetUserFriendList();
            Account account = aRequest.Account;
            IEnumerable<Account> friends = account.Friends.OrderBy(x => x).Select(m_state.FindAccount);
            res.user_simple_info.AddRange(_page(friends, aReq.limit, aReq.offset).Select(x => m_state.GetSimpleInfo(x, account)));
            res.friend_count = account.Friends.Count;
            return res;
        }

        private IExtensible _removeUserFriendList(Request aRequest, C2S_RemoveUserFriendList aReq)
        {
            Account account = aRequest.Account;
            Account target = m_state.FindAccount(aReq.target_user_id);
            if (target == null || !account.Friends.Contains(target.UserId))
            {
                aRequest.ResultCode = ResultCode.RESULT_CODE_ERROR_INVALID_PARAM;
            }
            else
            {
                account.Friends.Remove(target.UserId);
                target.Friends.Remove(account.UserId);
            }
            return new S2C_RemoveUserFriendList();
        }

        // When the target has already applied to the user, have_application tells the client to
        // agree instead.
        private IExtensible _applyFriend(Request aRequest, C2S_ApplyFriend aReq)
        {
            S2C_ApplyFriend res = new S2C_ApplyFriend();
            Account account = aRequest.Account;
            Account target = m_state.FindAccount(aReq.target_user_id);
            if (target == null || target == account)
            {
                aRequest.ResultCode = ResultCode.RESULT_CODE_ERROR_NOT_EXIST_USER;
            }
            else if (account.Friends.Contains(target.UserId))
            {
                aRequest.ResultCode = ResultCode.RESULT_CODE_ERROR_ALREADY_FRIEND;
            }
            else if (m_state.FindApplication(target.UserId, account.UserId) != null)
            {
                res.have_application = true;
            }
            else if (m_state.FindApplication(account.UserId, target.UserId) != null)
            {
                aRequest.ResultCode = ResultCode.RESULT_CODE_ERROR_ALREADY_APPLY;
            }
            else if (account.Friends.Count >= account.UserInfo.friend_count_max)
            {
                aRequest.ResultCode = ResultCode.RESULT_CODE_ERROR_TOO_MANY_FRIEND;
            }
            else if (target.Friends.Count >= target.UserInfo.friend_count_max)
            {
                aRequest.ResultCode = ResultCode.RESULT_CODE_ERROR_TOO_MANY_FRIEND_TARGET;
            }
            else
            {
                FriendApplication application = new FriendApplication();
                application.FromUserId = account.UserId;
                application.ToUserId = target.UserId;
                application.Comment = aReq.comment;
                m_state.FriendApplications.Add(application);
                res.user_application = new UserApplication();
                res.user_application.simple_info = m_state.GetSimpleInfo(target, account);
                res.user_application.comment = aReq.comment;
            }
            res.friend_count = account.Friends.Count;
            res.apply_count = m_state.FriendApplications.Count(x => x.FromUserId == account.UserId);
            return res;
        }

        private IExtensible _cancelApplyFriend(Request aRequest, C2S_CancelApplyFriend aReq)
        {
            FriendApplication application = m_state.FindApplication(aRequest.Account.UserId, aReq.target_user_id);
            if (application == null)
            {
                aRequest.ResultCode = ResultCode.RESULT_CODE_ERROR_FRIEND_CANCEL;
            }
            else
            {
                m_state.FriendApplications.Remove(application);
            }
            return new S2C_CancelApplyFriend();
        }

        // is_offered: the applications made to the user; else the user's own.
        private IExtensible _getFriendApplicationList(Request aRequest, C2S_GetFriendApplicationList aReq)
        {
            S2C_GetFriendApplicationList res = new S2C_GetFriendApplicationList();
            Account account = aRequest.Account;
            List<FriendApplication> applications = m_state.FriendApplications
                .Where(x => aReq.is_offered ? x.ToUserId == account.UserId : x.FromUserId == account.UserId).ToList();
            foreach (FriendApplication application in _page(applications, aReq.limit, aReq.offset))
            {
                UserApplication info = new UserApplication();
                info.simple_info = m_state.GetSimpleInfo(m_state.FindAccount(aReq.is_offered ? application.FromUserId : application.ToUserId), account);
                info.comment = application.Comment;
                res.user_application.Add(info);
            }
            res.application_count = applications.Count;
            return res;
        }

        // Answers the target's application to the user: both become friends when agreed.
        private IExtensible _agreeFriend(Request aRequest, C2S_AgreeFriend aReq)
        {
            S2C_AgreeFriend res = new S2C_AgreeFriend();
            Account account = aRequest.Account;
            Account target = m_state.FindAccount(aReq.target_user_id);
            FriendApplication application = target == null ? null : m_state.FindApplication(target.UserId, account.UserId);
            if (application == null)
            {
                aRequest.ResultCode = ResultCode.RESULT_CODE_ERROR_FRIEND_CANCEL;
            }
            else if (aReq.is_agree && account.Friends.Count >= account.UserInfo.friend_count_max)
            {
                aRequest.ResultCode = ResultCode.RESULT_CODE_ERROR_TOO_MANY_FRIEND;
            }
            else if (aReq.is_agree && target.Friends.Count >= target.UserInfo.friend_count_max)
            {
                aRequest.ResultCode = ResultCode.RESULT_CODE_ERROR_TOO_MANY_FRIEND_TARGET;
            }
            else
            {
                m_state.FriendApplications.RemoveAll(x => (x.FromUserId == target.UserId && x.ToUserId == account.UserId) || (x.FromUserId == account.UserId && x.ToUserId == target.UserId));
                if (aReq.is_agree)
                {
                    account.Friends.Add(target.UserId);
                    target.Friends.Add(account.UserId);
                    account.CountMission(ServerData.MISSION_CLEAR_FRIEND, 1);
                    target.CountMission(ServerData.MISSION_CLEAR_FRIEND, 1);
                }
            }
            res.friend_count = account.Friends.Count;
            res.apply_count = m_state.FriendApplications.Count(x => x.ToUserId == account.UserId);
            return res;
        }

        private IExtensible _getUserFriendCode(Request aRequest, C2S_GetUserFriendCode aReq)
        {
            S2C_GetUserFriendCode res = new S2C_GetUserFriendCode();
            res.friend_code = aRequest.Account.FriendCode;
            return res;
        }

        private IExtensible _searchUserData(Request aRequest, C2S_SearchUserData aReq)
        {
            S2C_SearchUserData res = new S2C_SearchUserData();
            Account target = string.IsNullOrEmpty(aReq.friend_code) ? null : m_state.FindAccountByFriendCode(aReq.friend_code);
            if (target == null || target == aRequest.Account)
            {
                aRequest.ResultCode = ResultCode.RESULT_CODE_ERROR_NOT_EXIST_USER;
                return res;
            }
            res.user_simple_info.Add(m_state.GetSimpleInfo(target, aRequest.Account));
            return res;
        }

        //==============================================================================
        // raids
        //==============================================================================
        // The raid as aViewer sees it: its boss from ServerData with the raid's host, index, hp,
        // time, players (host and helpers) and the viewer's points.
        private RaidInfo _raidInfo(Raid aRaid, Account aViewer, DateTime aNow)
        {
            RaidInfo info = ServerData.CreateRaidBosses().First(x => x.raid_id == aRaid.RaidId);
            Account host = m_state.FindAccount(aRaid.HostUserId);
            info.host_user_id = aRaid.HostUserId;
            info.host_user_name = host.UserInfo.name;
            info.raid_index = aRaid.RaidIndex;
            info.rest_second = Math.Max(0, (int)(aRaid.EndTime - aNow).TotalSeconds);
            info.end_time = ServerData.ToUnixTime(aRaid.EndTime);
            info.raid_boss_info.raid_boss_have_hp = Math.Max(0, aRaid.BossHp);
            info.join_player_count = aRaid.Members.Count;
            RaidMember member;
            if (aRaid.Members.TryGetValue(aViewer.UserId, out member))
            {
                info.get_raid_point = member.RaidPoint;
                info.is_joined = member.IsJoined;
                info.is_damage_boss = member.Damage > 0;
            }
            return info;
        }

        private List<RaidUserInfo> _raidUserInfo(Raid aRaid)
        {
            List<RaidUserInfo> list = new List<RaidUserInfo>();
            int ranking = 0;
            foreach (RaidMember member in aRaid.Members.Values.OrderByDescending(x => x.RaidPoint))
            {
                Account account = m_state.FindAccount(member.UserId);
                RaidUserInfo info = new RaidUserInfo();
                info.reader_monster_info = account.GetMainMonster();
                info.get_raid_point = member.RaidPoint;
                info.user_id = account.UserId;
                info.user_name = account.UserInfo.name;
                info.user_rank = account.UserInfo.level;
                info.ranking = ++ranking;
                info.last_login = ServerData.ToUnixTime(account.LastLoginTime);
                info.is_join = member.IsJoined;
                list.Add(info);
            }
            return list;
        }

        private Raid _findMemberRaid(Request aRequest, long aHostUserId, int aRaidId, int aRaidIndex)
        {
            Raid raid = m_state.FindRaid(aHostUserId, aRaidId, aRaidIndex);
            if (raid == null || !raid.Members.ContainsKey(aRequest.Account.UserId))
            {
                aRequest.ResultCode = ResultCode.RESULT_CODE_ERROR_RAID_NOT_MEMBER;
                return null;
            }
            return raid;
        }

        // The running raids the user is a member of.
        private IExtensible _getRaidList(Request aRequest, C2S_GetRaidList aReq)
        {
            S2C_GetRaidList res = new S2C_GetRaidList();
            Account account = aRequest.Account;
            List<Raid> raids = m_state.Raids.Where(x => !x.IsEnded(aRequest.Now) && x.Members.ContainsKey(account.UserId)).OrderBy(x => x.EndTime).ToList();
            res.raid_info.AddRange(_page(raids, aReq.limit, aReq.offset).Select(x => _raidInfo(x, account, aRequest.Now)));
            res.raid_count = raids.Count;
            return res;
        }

        private IExtensible _getRaidInfo(Request aRequest, C2S_GetRaidInfo aReq)
        {
            S2C_GetRaidInfo res = new S2C_GetRaidInfo();
            Raid raid = _findMemberRaid(aRequest, aReq.raid_user_id, aReq.raid_id, aReq.raid_index);
            if (raid != null)
            {
                res.raid_info = _raidInfo(raid, aRequest.Account, aRequest.Now);
                res.raid_user_info.AddRange(_raidUserInfo(raid));
            }
            return res;
        }

        private IExtensible _getRaidSummonList(Request aRequest, C2S_GetRaidSummonList aReq)
        {
            S2C_GetRaidSummonList res = new S2C_GetRaidSummonList();
            res.raid_info.AddRange(ServerData.CreateRaidBosses());
            return res;
        }

        // A new raid of the boss for raid_create_cost_value stamina, hosted by the user, with the
        // given friends (or, called at random, other players) as members.
        private IExtensible _createRaid(Request aRequest, C2S_CreateRaid aReq)
        {
            S2C_CreateRaid res = new S2C_CreateRaid();
            Account account = aRequest.Account;
            RaidInfo boss = ServerData.CreateRaidBosses().FirstOrDefault(x => x.raid_id == aReq.raid_id);
            List<Raid> hosted = m_state.Raids.Where(x => x.HostUserId == account.UserId && !x.IsEnded(aRequest.Now)).ToList();
            if (boss == null)
            {
                aRequest.ResultCode = ResultCode.RESULT_CODE_ERROR_NOT_EXIST_MASTER;
            }
            else if (hosted.Any(x => x.RaidId == aReq.raid_id))
            {
                aRequest.ResultCode = ResultCode.RESULT_CODE_ERROR_RAID_SAME;
            }
            else if (hosted.Count >= ServerData.RAID_HOST_MAX)
            {
                aRequest.ResultCode = ResultCode.RESULT_CODE_ERROR_RAID_TOO_MANY;
            }
            else if (aReq.user_id_list.Count(x => x != account.UserId) > ServerData.RAID_HELPER_MAX)
            {
                aRequest.ResultCode = ResultCode.RESULT_CODE_ERROR_RAID_HELPED_TOO_MANY;
            }
            else if (!account.UseStamina(boss.raid_create_cost_value, aRequest.Now))
            {
                aRequest.ResultCode = ResultCode.RESULT_CODE_ERROR_SHORT_OF_STAMINA;
            }
            else
            {
                Raid raid = new Raid();
                raid.RaidId = boss.raid_id;
                raid.HostUserId = account.UserId;
                raid.RaidIndex = 1 + m_state.Raids.Where(x => x.HostUserId == account.UserId && x.RaidId == boss.raid_id).Select(x => x.RaidIndex).DefaultIfEmpty(0).Max();
                raid.BossHp = boss.raid_boss_info.raid_boss_max_hp;
                raid.EndTime = aRequest.Now.AddSeconds(boss.raid_full_second);
                List<long> memberIds = new List<long> { account.UserId };
                if (aReq.call_helper_type == RaidHelperCallType.RAID_HELPER_CALL_TYPE_RANDOM)
                {
                    memberIds.AddRange(m_state.Accounts.Keys.Where(x => x != account.UserId).OrderBy(x => m_random.Next()).Take(ServerData.RAID_HELPER_MAX));
                }
                else
                {
                    memberIds.AddRange(aReq.user_id_list.Where(x => x != account.UserId && m_state.FindAccount(x) != null));
                }
                foreach (long memberId in memberIds.Distinct())
                {
                    RaidMember member = new RaidMember();
                    member.UserId = memberId;
                    raid.Members.Add(memberId, member);
                }
                m_state.Raids.Add(raid);
                res.raid_info = _raidInfo(raid, account, aRequest.Now);
                res.raid_user_info.AddRange(_raidUserInfo(raid));
            }
            res.have_stamina = account.UserInfo.stamina;
            res.recover_stamina_sec = account.UserInfo.recover_stamina_sec;
            return res;
        }

        private IExtensible _getUserFriendListForRaid(Request aRequest, C2S_GetUserFriendListForRaid aReq)
        {
            S2C_GetUserFriendListForRaid res = new S2C_GetUserFriendListForRaid();
            Account account = aRequest.Account;
            IEnumerable<Account> friends = account.Friends.OrderBy(x => x).Select(m_state.FindAccount);
            res.user_simple_info.AddRange(_page(friends, aReq.limit, aReq.offset).Select(x => m_state.GetSimpleInfo(x, account)));
            res.friend_count = account.Friends.Count;
            res.can_invite_user_id.AddRange(account.Friends.OrderBy(x => x));
            return res;
        }

        // The damage goes to the boss and to the user's raid points; the boss at 0 hp clears it.
        private IExtensible _setRaidStageResult(Request aRequest, C2S_SetRaidStageResult aReq)
        {
            S2C_SetRaidStageResult res = new S2C_SetRaidStageResult();
            Account account = aRequest.Account;
            UserInfo info = account.UserInfo;
            Raid raid = _findMemberRaid(aRequest, aReq.raid_host_id, aReq.raid_id, aReq.raid_index);
            if (raid != null && raid.IsKilled)
            {
                aRequest.ResultCode = ResultCode.RESULT_CODE_ERROR_RAID_KILLED;
                res.raidEndStatus = RaidEndStatus.RAID_END_STATUS_ALREADY_CLEAR;
            }
            else if (raid != null && raid.IsEnded(aRequest.Now))
            {
                aRequest.ResultCode = ResultCode.RESULT_CODE_ERROR_TIME_OVER;
                res.raidEndStatus = RaidEndStatus.RAID_END_STATUS_END;
            }
            else if (raid != null)
            {
                RaidMember member = raid.Members[account.UserId];
                int damage = Math.Max(0, aReq.total_damage);
                member.IsJoined = true;
                member.Damage += damage;
                member.RaidPoint += damage;
                raid.BossHp = Math.Max(0, raid.BossHp - damage);
                raid.LastAttackUserId = account.UserId;
                res.get_raid_point = damage;
                res.raid_damage = member.Damage;
                res.get_player_exp = ServerData.RAID_EXP;
                account.AddExp(res.get_player_exp);
                res.raidEndStatus = raid.IsKilled ? RaidEndStatus.RAID_END_STATUS_CLEAR : RaidEndStatus.RAID_END_STATUS_PROGRESS;
            }
            if (raid != null)
            {
                res.raid_boss_hp = raid.BossHp;
            }
            account.StageId = 0;
            account.StageDrops.Clear();
            res.after_gold_normal = info.gold_normal;
            res.after_gold_art = info.gold_art;
            res.after_player_level = info.level;
            res.after_player_exp = info.exp;
            res.have_stamina = info.stamina;
            res.recover_stamina_sec = info.recover_stamina_sec;
            return res;
        }

        private RaidEndInfo _raidEndInfo(Raid aRaid, Account aViewer, DateTime aNow)
        {
            RaidEndInfo info = new RaidEndInfo();
            info.raid_info = _raidInfo(aRaid, aViewer, aNow);
            info.raid_result_status_type = aRaid.IsKilled ? RaidResultStatusType.RAID_RESULT_STATUS_TYPE_SUCCESS : RaidResultStatusType.RAID_RESULT_STATUS_TYPE_FAILED;
            info.is_recieved = aRaid.Members[aViewer.UserId].IsReceived;
            info.raid_system_status_type = info.is_recieved ? RaidSystemStatusType.RAID_SYSTEM_STATUS_TYPE_END : RaidSystemStatusType.RAID_SYSTEM_STATUS_TYPE_REWARD;
            info.rest_reward_second = Math.Max(0, (int)(aRaid.EndTime.AddDays(ServerData.PRESENT_LIMIT_DAYS) - aNow).TotalSeconds);
            return info;
        }

        // The ended raids the user is a member of.
        private IExtensible _getRaidEndList(Request aRequest, C2S_GetRaidEndList aReq)
        {
            S2C_GetRaidEndList res = new S2C_GetRaidEndList();
            Account account = aRequest.Account;
            List<Raid> raids = m_state.Raids.Where(x => x.IsEnded(aRequest.Now) && x.Members.ContainsKey(account.UserId)).OrderByDescending(x => x.EndTime).ToList();
            res.raid_end_info.AddRange(_page(raids, aReq.limit, aReq.offset).Select(x => _raidEndInfo(x, account, aRequest.Now)));
            res.end_raid_count = raids.Count;
            return res;
        }

        // For a member who fought: RAID_JOIN_GOLD (RAID_FAILED_GOLD when the boss lived), the host
        // RAID_DISCOVER_GEM and the top damage the boss's monster, when the boss was beaten.
        private List<RaidReward> _raidRewards(Raid aRaid, Account aAccount)
        {
            List<RaidReward> rewards = new List<RaidReward>();
            RaidMember member = aRaid.Members[aAccount.UserId];
            if (!member.IsJoined)
            {
                return rewards;
            }
            RaidInfo boss = ServerData.CreateRaidBosses().First(x => x.raid_id == aRaid.RaidId);
            Account host = m_state.FindAccount(aRaid.HostUserId);
            Func<RaidBonusType, InventoryType, RaidReward> reward = (aBonus, aType) =>
            {
                RaidReward item = new RaidReward();
                item.raid_bonus_type = aBonus;
                item.type = ItemBoxType.ITEM_BOX_TYPE_GAME;
                item.inventory_type = aType;
                item.name_key = boss.raid_name;
                item.from_user_id = host.UserId;
                item.from_user_name = host.UserInfo.name;
                rewards.Add(item);
                return item;
            };
            if (!aRaid.IsKilled)
            {
                reward(RaidBonusType.RAID_BONUS_TYPE_JOIN, InventoryType.INVENTORY_TYPE_GOLD).gold = ServerData.RAID_FAILED_GOLD;
                return rewards;
            }
            reward(RaidBonusType.RAID_BONUS_TYPE_JOIN, InventoryType.INVENTORY_TYPE_GOLD).gold = ServerData.RAID_JOIN_GOLD;
            if (aAccount.UserId == aRaid.HostUserId)
            {
                reward(RaidBonusType.RAID_BONUS_TYPE_DISCOVER, InventoryType.INVENTORY_TYPE_GEM).gem = ServerData.RAID_DISCOVER_GEM;
            }
            if (aRaid.Members.Values.OrderByDescending(x => x.Damage).First() == member)
            {
                RaidReward monster = reward(RaidBonusType.RAID_BONUS_TYPE_MVM, InventoryType.INVENTORY_TYPE_MONSTER);
                monster.monster_info = new MonsterInfo();
                monster.monster_info.monster_id = boss.raid_boss_info.conversion_monster_id;
                monster.monster_info.monster_level = 1;
                monster.monster_info.monster_luck = 1;
            }
            return rewards;
        }

        private IExtensible _getRaidEndInfo(Request aRequest, C2S_GetRaidEndInfo aReq)
        {
            S2C_GetRaidEndInfo res = new S2C_GetRaidEndInfo();
            Raid raid = _findMemberRaid(aRequest, aReq.raid_user_id, aReq.raid_id, aReq.raid_index);
            if (raid != null && !raid.IsEnded(aRequest.Now))
            {
                aRequest.ResultCode = ResultCode.RESULT_CODE_ERROR_INVALID_PARAM;
            }
            else if (raid != null)
            {
                res.raid_end_info = _raidEndInfo(raid, aRequest.Account, aRequest.Now);
                res.raid_user_info.AddRange(_raidUserInfo(raid));
                res.raid_reward.AddRange(_raidRewards(raid, aRequest.Account));
            }
            return res;
        }

        // The rewards of each ended, unreceived raid go to the present box; the others are left
        // out of the reply.
        private IExtensible _receiveRaidReward(Request aRequest, C2S_ReceiveRaidReward aReq)
        {
            S2C_ReceiveRaidReward res = new S2C_ReceiveRaidReward();
            Account account = aRequest.Account;
            foreach (RaidUnique unique in aReq.raid_unque)
            {
                Raid raid = m_state.FindRaid(unique.raid_user_id, unique.raid_id, unique.raid_index);
                RaidMember member;
                if (raid == null || !raid.IsEnded(aRequest.Now) || !raid.Members.TryGetValue(account.UserId, out member) || member.IsReceived)
                {
                    continue;
                }
                member.IsReceived = true;
                foreach (RaidReward reward in _raidRewards(raid, account))
                {
                    int value = reward.gem + reward.gold + reward.stamina + reward.friend_point;
                    if (reward.inventory_type == InventoryType.INVENTORY_TYPE_MONSTER)
                    {
                        value = reward.monster_info.monster_id;
                        if (!account.Collection.ContainsKey(value) && !res.new_monser_ids.Contains(value))
                        {
                            res.new_monser_ids.Add(value);
                        }
                    }
                    ItemBoxInfo present = m_state.AddPresent(account, reward.inventory_type, value, reward.from_user_id, aRequest.Now);
                    present.mail_title = reward.name_key;
                }
                res.raid_unque.Add(unique);
            }
            return res;
        }
    }
}
