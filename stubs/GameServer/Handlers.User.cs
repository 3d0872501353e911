// Stand-in for the game server's account, user, deck, shop and present requests (part of
// GameServer): sign-in and character creation, user info, the monster and deck lists, deck changes,
// helps, server time, renaming, stamina recovery, the monster box extension, gold and gem
// purchases, the present box.
using System;
using System.Collections.Generic;
using System.Linq;
using ProtoBuf;
using Protocol;

namespace PrpgServer
{
    public sealed partial class GameServer
    {
        private void _registHandlers()
        {
            _registHandler<C2S_Login>(PrpgMessageID.C2S_LOGIN, _login);
            _registHandler<C2S_CreateChara>(PrpgMessageID.C2S_CREATE_CHARA, _createChara);
            _registHandler<C2S_CheckAuthTicket>(PrpgMessageID.C2S_CHECK_AUTH_TICKET, _checkAuthTicket);
            _registHandler<C2S_GetUserInfo>(PrpgMessageID.C2S_GET_USER_INFO, _getUserInfo);
            _registHandler<C2S_CheckUserLoginReward>(PrpgMessageID.C2S_CHECK_USER_LOGIN_REWARD, _checkUserLoginReward);
            _registHandler<C2S_GetUserMonsterList>(PrpgMessageID.C2S_GET_USER_MONSTER_LIST, _getUserMonsterList);
            _registHandler<C2S_GetUserDeckList>(PrpgMessageID.C2S_GET_USER_DECK_LIST, _getUserDeckList);
            _registHandler<C2S_ChangeUserDeck>(PrpgMessageID.C2S_CHANGE_USER_DECK, _changeUserDeck);
            _registHandler<C2S_ChangeUserMainDeckIdx>(PrpgMessageID.C2S_CHANGE_USER_MAIN_DECK_IDX, _changeUserMainDeckIdx);
            _registHandler<C2S_ChangeUserHelp>(PrpgMessageID.C2S_CHANGE_USER_HELP, _changeUserHelp);
            _registHandler<C2S_GetServerData>(PrpgMessageID.C2S_GET_SERVER_DATA, _getServerData);
            _registHandler<C2S_ChangeUserName>(PrpgMessageID.C2S_CHANGE_USER_NAME, _changeUserName);
            _registHandler<C2S_RecoverUserStamina>(PrpgMessageID.C2S_RECOVER_USER_STAMINA, _recoverUserStamina);
            _registHandler<C2S_ExtendUserMonsterHoldMax>(PrpgMessageID.C2S_EXTEND_USER_MONSTER_HOLD_MAX, _extendUserMonsterHoldMax);
            _registHandler<C2S_BuyUserGold>(PrpgMessageID.C2S_BUY_USER_GOLD, _buyUserGold);
            _registHandler<C2S_CheckBuyGem>(PrpgMessageID.C2S_CHECK_BUY_GEM, _checkBuyGem);
            _registHandler<C2S_BuyGem>(PrpgMessageID.C2S_BUY_GEM, _buyGem);
            _registHandler<C2S_CheckNewArrivals>(PrpgMessageID.C2S_CHECK_NEW_ARRIVALS, _checkNewArrivals);
            _registHandler<C2S_GetUserItemBox>(PrpgMessageID.C2S_GET_USER_ITEM_BOX, _getUserItemBox);
            _registHandler<C2S_OpenUserItemBox>(PrpgMessageID.C2S_OPEN_USER_ITEM_BOX, _openUserItemBox);

            _registHandler<C2S_GetEventMapInfo>(PrpgMessageID.C2S_GET_EVENT_MAP_INFO, _getEventMapInfo);
            _registHandler<C2S_GetEventStageInfo>(PrpgMessageID.C2S_GET_EVENT_STAGE_INFO, _getEventStageInfo);
            _registHandler<C2S_StartStage>(PrpgMessageID.C2S_START_STAGE, _startStage);
            _registHandler<C2S_SetStageResult>(PrpgMessageID.C2S_SET_STAGE_RESULT, _setStageResult);
            _registHandler<C2S_ContinueStage>(PrpgMessageID.C2S_CONTINUE_STAGE, _continueStage);
            _registHandler<C2S_CheckUserStock>(PrpgMessageID.C2S_CHECK_USER_STOCK, _checkUserStock);
            _registHandler<C2S_SynthesisUserMonster>(PrpgMessageID.C2S_SYNTHESIS_USER_MONSTER, _synthesisUserMonster);
            _registHandler<C2S_SaleUserMonster>(PrpgMessageID.C2S_SALE_USER_MONSTER, _saleUserMonster);
            _registHandler<C2S_GetMonsterEvolutionInfo>(PrpgMessageID.C2S_GET_MONSTER_EVOLUTION_INFO, _getMonsterEvolutionInfo);
            _registHandler<C2S_SynthesisUserMonsterEvolution>(PrpgMessageID.C2S_SYNTHESIS_USER_MONSTER_EVOLUTION, _synthesisUserMonsterEvolution);
            _registHandler<C2S_AddDirectUserData>(PrpgMessageID.C2S_ADD_DIRECT_USER_DATA, _addDirectUserData);
            _registHandler<C2S_GetUserMonsterCollectionList>(PrpgMessageID.C2S_GET_USER_MONSTER_COLLECTION_LIST, _getUserMonsterCollectionList);
            _registHandler<C2S_GetGachaList>(PrpgMessageID.C2S_GET_GACHA_LIST, _getGachaList);
            _registHandler<C2S_PlayGacha>(PrpgMessageID.C2S_PLAY_GACHA, _playGacha);
            _registHandler<C2S_EntryLocationGachaMulti>(PrpgMessageID.C2S_ENTRY_LOCATION_GACHA_MULTI, _entryLocationGachaMulti);
            _registHandler<C2S_PlayLocationGachaMulti>(PrpgMessageID.C2S_PLAY_LOCATION_GACHA_MULTI, _playLocationGachaMulti);
            _registHandler<C2S_CancelLocationGachaMulti>(PrpgMessageID.C2S_CANCEL_LOCATION_GACHA_MULTI, _cancelLocationGachaMulti);
            _registHandler<C2S_GetMissionList>(PrpgMessageID.C2S_GET_MISSION_LIST, _getMissionList);
            _registHandler<C2S_GetMissionSetList>(PrpgMessageID.C2S_GET_MISSION_SET_LIST, _getMissionSetList);
            _registHandler<C2S_GetMissionReward>(PrpgMessageID.C2S_GET_MISSION_REWARD, _getMissionReward);
            _registHandler<C2S_ChangeMissionStatus>(PrpgMessageID.C2S_CHANGE_MISSION_STATUS, _changeMissionStatus);

            _registHandler<C2S_GetHelperUserList>(PrpgMessageID.C2S_GET_HELPER_USER_LIST, _getHelperUserList);
            _registHandler<C2S_GetUserFriendList>(PrpgMessageID.C2S_GET_USER_FRIEND_LIST, _getUserFriendList);
            _registHandler<C2S_RemoveUserFriendList>(PrpgMessageID.C2S_REMOVE_USER_FRIEND_LIST, _removeUserFriendList);
            _registHandler<C2S_ApplyFriend>(PrpgMessageID.C2S_APPLY_FRIEND, _applyFriend);
            _registHandler<C2S_CancelApplyFriend>(PrpgMessageID.C2S_CANCEL_APPLY_FRIEND, _cancelApplyFriend);
            _registHandler<C2S_GetFriendApplicationList>(PrpgMessageID.C2S_GET_FRIEND_APPLICATION_LIST, _getFriendApplicationList);
            _registHandler<C2S_AgreeFriend>(PrpgMessageID.C2S_AGREE_FRIEND, _agreeFriend);
            _registHandler<C2S_GetUserFriendCode>(PrpgMessageID.C2S_GET_USER_FRIEND_CODE, _getUserFriendCode);
            _registHandler<C2S_SearchUserData>(PrpgMessageID.C2S_SEARCH_USER_DATA, _searchUserData);
            _registHandler<C2S_GetRaidList>(PrpgMessageID.C2S_GET_RAID_LIST, _getRaidList);
            _registHandler<C2S_GetRaidInfo>(PrpgMessageID.C2S_GET_RAID_INFO, _getRaidInfo);
            _registHandler<C2S_GetRaidSummonList>(PrpgMessageID.C2S_GET_RAID_SUMMON_LIST, _getRaidSummonList);
            _registHandler<C2S_CreateRaid>(PrpgMessageID.C2S_CREATE_RAID, _createRaid);
            _registHandler<C2S_GetUserFriendListForRaid>(PrpgMessageID.C2S_GET_USER_FRIEND_LIST_FOR_RAID, _getUserFriendListForRaid);
            _registHandler<C2S_SetRaidStageResult>(PrpgMessageID.C2S_SET_RAID_STAGE_RESULT, _setRaidStageResult);
            _registHandler<C2S_GetRaidEndList>(PrpgMessageID.C2S_GET_RAID_END_LIST, _getRaidEndList);
            _registHandler<C2S_GetRaidEndInfo>(PrpgMessageID.C2S_GET_RAID_END_INFO, _getRaidEndInfo);
            _registHandler<C2S_ReceiveRaidReward>(PrpgMessageID.C2S_RECEIVE_RAID_REWARD, _receiveRaidReward);
        }

        //==============================================================================
        // sign-in
        //==============================================================================
        // An unknown account id gets NOT_EXIST_USER (the client then creates a character) with the
        // body it reads (server_ip); a known one a new auth ticket.
        private IExtensible _login(Request aRequest, C2S_Login aReq)
        {
            S2C_Login res = new S2C_Login();
            res.server_ip = Url;
            res.server_unix_time = aRequest.NowUnix;
            Account account = string.IsNullOrEmpty(aReq.acc_id) ? null : m_state.FindAccount(aReq.acc_id);
            if (account == null)
            {
                aRequest.ResultCode = ResultCode.RESULT_CODE_ERROR_NOT_EXIST_USER;
                return res;
            }
            account.AuthTicket = _newTicket();
            account.LastLoginTime = aRequest.Now;
            account.RefreshStamina(aRequest.Now);
            aRequest.Account = account;
            res.user_id = account.UserId;
            res.auth_ticket = account.AuthTicket;
            res.read_help_id.AddRange(account.ReadHelpIds);
            res.help_id = account.HelpId;
            res.country_code = account.CountryCode;
            res.total_play_count = account.UserInfo.total_play_count;
            res.continue_count = account.ContinueCount;
            res.played_initial_gacha = account.PlayedInitialGacha;
            res.played_initial_synthesis_evolution = account.PlayedInitialEvolution;
            return res;
        }

        private IExtensible _createChara(Request aRequest, C2S_CreateChara aReq)
        {
            S2C_CreateChara res = new S2C_CreateChara();
            // read by the client before it checks the result
            res.user_info = new UserInfo();
            res.server_unix_time = aRequest.NowUnix;
            if (string.IsNullOrEmpty(aReq.acc_id) || string.IsNullOrEmpty(aReq.user_name))
            {
                aRequest.ResultCode = ResultCode.RESULT_CODE_ERROR_INVALID_PARAM;
                return res;
            }
            if (m_state.FindAccount(aReq.acc_id) != null)
            {
                aRequest.ResultCode = ResultCode.RESULT_CODE_ERROR_EXIST_USER;
                return res;
            }
            Account account = m_state.CreateAccount(aReq.acc_id, aReq.user_name, aReq.country_code, aRequest.Now);
            account.AuthTicket = _newTicket();
            aRequest.Account = account;
            res.user_info = account.UserInfo;
            res.auth_ticket = account.AuthTicket;
            res.help_id = account.HelpId;
            res.country_code = account.CountryCode;
            res.monster_info.AddRange(account.Monsters.Values);
            res.deck_Info.AddRange(account.GetDeckInfoList());
            res.main_deck_index = account.UserInfo.main_deck_index;
            return res;
        }

        // The client's re-authentication: the account's current ticket for its account id.
        private IExtensible _checkAuthTicket(Request aRequest, C2S_CheckAuthTicket aReq)
        {
            S2C_CheckAuthTicket res = new S2C_CheckAuthTicket();
            Account account = string.IsNullOrEmpty(aReq.acc_id) ? null : m_state.FindAccount(aReq.acc_id);
            if (account == null)
            {
                aRequest.ResultCode = ResultCode.RESULT_CODE_ERROR_NOT_EXIST_USER;
                return res;
            }
            aRequest.Account = account;
            res.user_id = account.UserId;
            res.auth_ticket = account.AuthTicket;
            return res;
        }

        private IExtensible _getUserInfo(Request aRequest, C2S_GetUserInfo aReq)
        {
            S2C_GetUserInfo res = new S2C_GetUserInfo();
            Account account = aReq.user_id == 0 ? aRequest.Account : m_state.FindAccount(aReq.user_id);
            if (account == null)
            {
                aRequest.ResultCode = ResultCode.RESULT_CODE_ERROR_NOT_EXIST_USER;
                res.user_info = new UserInfo();
                return res;
            }
            res.user_info = account.UserInfo;
            return res;
        }

        // Once a day the login reward goes to the present box; new_mail_count counts the unseen
        // presents.
        private IExtensible _checkUserLoginReward(Request aRequest, C2S_CheckUserLoginReward aReq)
        {
            Account account = aRequest.Account;
            if (account.LoginRewardDate != aRequest.Now.Date)
            {
                account.LoginRewardDate = aRequest.Now.Date;
                ItemBoxInfo present = m_state.AddPresent(account, InventoryType.INVENTORY_TYPE_GOLD, ServerData.LOGIN_REWARD_GOLD, 0, aRequest.Now);
                present.mail_title = "Login reward";
            }
            S2C_CheckUserLoginReward res = new S2C_CheckUserLoginReward();
            res.new_mail_count = account.ItemBox.Count(x => x.is_new);
            return res;
        }

        private IExtensible _getUserMonsterList(Request aRequest, C2S_GetUserMonsterList aReq)
        {
            S2C_GetUserMonsterList res = new S2C_GetUserMonsterList();
            IEnumerable<MonsterInfo> monsters = aRequest.Account.Monsters.Values.OrderBy(x => x.unique_monster_id).Skip(aReq.offset);
            if (aReq.limit > 0)
            {
                monsters = monsters.Take(aReq.limit);
            }
            res.monster_info.AddRange(monsters);
            res.have_monster_count = aRequest.Account.Monsters.Count;
            return res;
        }

        private IExtensible _getUserDeckList(Request aRequest, C2S_GetUserDeckList aReq)
        {
            S2C_GetUserDeckList res = new S2C_GetUserDeckList();
            Account account = aRequest.Account;
            switch (aReq.select_deck_type)
            {
            case SelectDeckType.SELECT_DECK_TYPE_DECK_INDEX:
                res.deck_info.AddRange(aReq.deck_index_id.Where(account.Decks.ContainsKey).Select(account.GetDeckInfo));
                break;
            case SelectDeckType.SELECT_DECK_TYPE_MAIN:
                res.deck_info.Add(account.GetDeckInfo(account.UserInfo.main_deck_index));
                break;
            default:
                res.deck_info.AddRange(account.GetDeckInfoList());
                break;
            }
            return res;
        }

        // Each sent deck replaces the stored one; frames without a monster are empty.
        private IExtensible _changeUserDeck(Request aRequest, C2S_ChangeUserDeck aReq)
        {
            S2C_ChangeUserDeck res = new S2C_ChangeUserDeck();
            Account account = aRequest.Account;
            foreach (DeckInfo deck in aReq.change_deck_info)
            {
                if (!account.Decks.ContainsKey(deck.deck_index_id))
                {
                    aRequest.ResultCode = ResultCode.RESULT_CODE_ERROR_INVALID_PARAM;
                    return res;
                }
                foreach (DeckFrameInfo frame in deck.deck_frame_info)
                {
                    if (frame.monster_info == null)
                    {
                        continue;
                    }
                    if (frame.deck_frame_id < 1 || frame.deck_frame_id > ServerData.DECK_FRAME_NUM)
                    {
                        aRequest.ResultCode = ResultCode.RESULT_CODE_ERROR_INVALID_PARAM;
                        return res;
                    }
                    if (!account.Monsters.ContainsKey(frame.monster_info.unique_monster_id))
                    {
                        aRequest.ResultCode = ResultCode.RESULT_CODE_ERROR_NOT_EXIST_MONSTER;
                        return res;
                    }
                }
            }
            foreach (DeckInfo deck in aReq.change_deck_info)
            {
                Dictionary<int, int> frames = new Dictionary<int, int>();
                foreach (DeckFrameInfo frame in deck.deck_frame_info.Where(x => x.monster_info != null))
                {
                    frames[frame.deck_frame_id] = frame.monster_info.unique_monster_id;
                }
                account.Decks[deck.deck_index_id] = frames;
            }
            if (account.Decks.ContainsKey(aReq.main_deck_index_id))
            {
                account.UserInfo.main_deck_index = aReq.main_deck_index_id;
            }
            res.deck_info.AddRange(account.GetDeckInfoList());
            return res;
        }

        private IExtensible _changeUserMainDeckIdx(Request aRequest, C2S_ChangeUserMainDeckIdx aReq)
        {
            S2C_ChangeUserMainDeckIdx res = new S2C_ChangeUserMainDeckIdx();
            Account account = aRequest.Account;
            if (!account.Decks.ContainsKey(aReq.deck_index_id))
            {
                aRequest.ResultCode = ResultCode.RESULT_CODE_ERROR_INVALID_PARAM;
                return res;
            }
            account.UserInfo.main_deck_index = aReq.deck_index_id;
            res.deck_info = account.GetDeckInfo(aReq.deck_index_id);
            return res;
        }

        private IExtensible _changeUserHelp(Request aRequest, C2S_ChangeUserHelp aReq)
        {
            List<int> read = aRequest.Account.ReadHelpIds;
            read.RemoveAll(aReq.remove_help_ids.Contains);
            read.AddRange(aReq.help_ids.Where(x => !read.Contains(x)).Distinct());
            S2C_ChangeUserHelp res = new S2C_ChangeUserHelp();
            res.read_help_ids.AddRange(read);
            return res;
        }

        private IExtensible _getServerData(Request aRequest, C2S_GetServerData aReq)
        {
            S2C_GetServerData res = new S2C_GetServerData();
            res.server_unix_time = aRequest.NowUnix;
            return res;
        }

        private IExtensible _changeUserName(Request aRequest, C2S_ChangeUserName aReq)
        {
            if (string.IsNullOrEmpty(aReq.name))
            {
                aRequest.ResultCode = ResultCode.RESULT_CODE_ERROR_INVALID_PARAM;
            }
            else
            {
                aRequest.Account.UserInfo.name = aReq.name;
            }
            return new S2C_ChangeUserName();
        }

        //==============================================================================
        // shop
        //==============================================================================
        // Stamina back to full for RECOVER_STAMINA_GEM gems.
        private IExtensible _recoverUserStamina(Request aRequest, C2S_RecoverUserStamina aReq)
        {
            S2C_RecoverUserStamina res = new S2C_RecoverUserStamina();
            Account account = aRequest.Account;
            res.user_info = account.UserInfo;
            if (!account.SpendGem(ServerData.RECOVER_STAMINA_GEM))
            {
                aRequest.ResultCode = ResultCode.RESULT_CODE_ERROR_SHORT_OF_GEM;
                return res;
            }
            account.SetStaminaFull(aRequest.Now);
            return res;
        }

        // EXTEND_COUNT more monster places for EXTEND_GEM gems, up to EXTEND_LEVEL_MAX times.
        private IExtensible _extendUserMonsterHoldMax(Request aRequest, C2S_ExtendUserMonsterHoldMax aReq)
        {
            S2C_ExtendUserMonsterHoldMax res = new S2C_ExtendUserMonsterHoldMax();
            Account account = aRequest.Account;
            UserInfo info = account.UserInfo;
            if (info.monster_extend_level >= ServerData.EXTEND_LEVEL_MAX)
            {
                aRequest.ResultCode = ResultCode.RESULT_CODE_ERROR_OVER_LEVEL;
            }
            else if (!account.SpendGem(ServerData.EXTEND_GEM))
            {
                aRequest.ResultCode = ResultCode.RESULT_CODE_ERROR_SHORT_OF_GEM;
            }
            else
            {
                ++info.monster_extend_level;
                info.monster_hold_max += ServerData.EXTEND_COUNT;
            }
            res.extend_level = info.monster_extend_level;
            res.monster_hold_max = info.monster_hold_max;
            res.current_gem = account.Gem;
            res.current_gold = account.Gold;
            res.after_gold = info.gold_normal;
            res.after_gold_art = info.gold_art;
            res.after_gem = info.gem_normal;
            res.after_gem_art = info.gem_art;
            return res;
        }

        // Gold for gems, by the shop key of a GoldProducts entry.
        private IExtensible _buyUserGold(Request aRequest, C2S_BuyUserGold aReq)
        {
            S2C_BuyUserGold res = new S2C_BuyUserGold();
            Account account = aRequest.Account;
            GoldProduct product = ServerData.GoldProducts.FirstOrDefault(x => x.ShopKeyName == aReq.shop_key_name);
            if (product == null)
            {
                aRequest.ResultCode = ResultCode.RESULT_CODE_ERROR_NOT_EXIST_MASTER;
            }
            else if (!account.SpendGem(product.Gem))
            {
                aRequest.ResultCode = ResultCode.RESULT_CODE_ERROR_SHORT_OF_GEM;
            }
            else
            {
                account.AddGold(product.Gold);
            }
            res.gem = account.UserInfo.gem_normal;
            res.gem_art = account.UserInfo.gem_art;
            res.gold = account.UserInfo.gold_normal;
            res.gold_art = account.UserInfo.gold_art;
            return res;
        }

        // The month's payments against the monthly limit of the player's age group (none over 20).
        private IExtensible _checkBuyGem(Request aRequest, C2S_CheckBuyGem aReq)
        {
            S2C_CheckBuyGem res = new S2C_CheckBuyGem();
            Account account = aRequest.Account;
            _updateChargeMonth(account, aRequest.Now);
            res.monthly_charge_value = account.MonthlyCharge;
            switch (aReq.player_age_type)
            {
            case PlayerAgeType.PLAYER_AGE_TYPE_UNDER_16:
                res.rest_charge_value = Math.Max(0, ServerData.CHARGE_LIMIT_UNDER_16 - account.MonthlyCharge);
                break;
            case PlayerAgeType.PLAYER_AGE_TYPE_UNDER_20:
                res.rest_charge_value = Math.Max(0, ServerData.CHARGE_LIMIT_UNDER_20 - account.MonthlyCharge);
                break;
            case PlayerAgeType.PLAYER_AGE_TYPE_OVER_20:
                res.rest_charge_value = int.MaxValue;
                break;
            default:
                aRequest.ResultCode = ResultCode.RESULT_CODE_ERROR_INVALID_PARAM;
                break;
            }
            return res;
        }

        private static void _updateChargeMonth(Account aAccount, DateTime aNow)
        {
            int month = aNow.Year * 100 + aNow.Month;
            if (aAccount.ChargeMonth != month)
            {
                aAccount.ChargeMonth = month;
                aAccount.MonthlyCharge = 0;
            }
        }

        // Gems are granted only on a paid receipt: the billing stand-in (stubs/Plugins/HSP) hands
        // out "receipt-<transaction id>" for a paid, undelivered purchase and an empty receipt
        // otherwise. A receipt of another form, no items or an item not in GemProducts is refused
        // and grants nothing.
        private IExtensible _buyGem(Request aRequest, C2S_BuyGem aReq)
        {
            S2C_BuyGem res = new S2C_BuyGem();
            Account account = aRequest.Account;
            List<GemProduct> products = aReq.item_list.Select(x => ServerData.GemProducts.FirstOrDefault(y => y.ItemId == x.item_id)).ToList();
            if (string.IsNullOrEmpty(aReq.delivery_receipt) || aReq.delivery_receipt != "receipt-" + aReq.delivery_tx_id
                || products.Count == 0 || products.Contains(null))
            {
                aRequest.ResultCode = ResultCode.RESULT_CODE_ERROR_HSP_PAYMENT;
            }
            else
            {
                _updateChargeMonth(account, aRequest.Now);
                for (int i = 0; i < products.Count; ++i)
                {
                    int quantity = Math.Max(1, aReq.item_list[i].quantity);
                    account.UserInfo.gem_art = Math.Min(account.UserInfo.gem_art + products[i].Gem * quantity, ServerData.GEM_MAX);
                    account.MonthlyCharge += products[i].Price * quantity;
                }
            }
            res.gem = account.UserInfo.gem_normal;
            res.gem_art = account.UserInfo.gem_art;
            return res;
        }

        //==============================================================================
        // presents
        //==============================================================================
        private IExtensible _checkNewArrivals(Request aRequest, C2S_CheckNewArrivals aReq)
        {
            _removeExpiredPresents(aRequest.Account, aRequest.NowUnix);
            S2C_CheckNewArrivals res = new S2C_CheckNewArrivals();
            res.item_box_count = aRequest.Account.ItemBox.Count;
            return res;
        }

        private IExtensible _getUserItemBox(Request aRequest, C2S_GetUserItemBox aReq)
        {
            Account account = aRequest.Account;
            _removeExpiredPresents(account, aRequest.NowUnix);
            S2C_GetUserItemBox res = new S2C_GetUserItemBox();
            res.item_box_count = account.ItemBox.Count;
            IEnumerable<ItemBoxInfo> presents = account.ItemBox.OrderByDescending(x => x.send_time).ThenByDescending(x => x.id).Skip(aReq.offset);
            if (aReq.limit > 0)
            {
                presents = presents.Take(aReq.limit);
            }
            res.info_list.AddRange(presents);
            foreach (ItemBoxInfo present in account.ItemBox)
            {
                present.is_new = false;
            }
            return res;
        }

        private static void _removeExpiredPresents(Account aAccount, int aNowUnix)
        {
            aAccount.ItemBox.RemoveAll(x => x.limit_time != 0 && x.limit_time < aNowUnix);
        }

        // Each present moves to the user; a monster while the monster box is full stays in the box.
        private IExtensible _openUserItemBox(Request aRequest, C2S_OpenUserItemBox aReq)
        {
            S2C_OpenUserItemBox res = new S2C_OpenUserItemBox();
            Account account = aRequest.Account;
            UserInfo info = account.UserInfo;
            _removeExpiredPresents(account, aRequest.NowUnix);
            foreach (long id in aReq.item_box_id_list)
            {
                ItemBoxInfo present = account.ItemBox.FirstOrDefault(x => x.id == id);
                if (present == null)
                {
                    res.not_exist_item_box_id_list.Add(id);
                    continue;
                }
                switch (present.inventory_type)
                {
                case InventoryType.INVENTORY_TYPE_GEM:
                    account.AddGem(present.gem);
                    break;
                case InventoryType.INVENTORY_TYPE_GOLD:
                    account.AddGold(present.gold);
                    break;
                case InventoryType.INVENTORY_TYPE_STAMINA:
                    info.stamina += present.stamina;
                    account.RefreshStamina(aRequest.Now);
                    break;
                case InventoryType.INVENTORY_TYPE_FRIEND_POINT:
                    info.friend_point = Math.Min(info.friend_point + present.friend_point, ServerData.FRIEND_POINT_MAX);
                    break;
                case InventoryType.INVENTORY_TYPE_ITEM:
                    info.item_info_list.Add(present.item_info);
                    res.item_info.Add(present.item_info);
                    break;
                case InventoryType.INVENTORY_TYPE_MONSTER:
                    if (account.Monsters.Count >= info.monster_hold_max)
                    {
                        continue;
                    }
                    res.monster_info.Add(m_state.AddMonster(account, present.monster_info.monster_id, aRequest.Now, res.new_monser_id));
                    break;
                }
                account.ItemBox.Remove(present);
                res.opend_item_box_id_list.Add(id);
            }
            res.gem = info.gem_normal;
            res.gem_art = info.gem_art;
            res.gold = info.gold_normal;
            res.gold_art = info.gold_art;
            res.stamina = info.stamina;
            res.stamina_max = info.free_stamina_max;
            res.recover_stamina_sec = info.recover_stamina_sec;
            res.friend_point = info.friend_point;
            return res;
        }
    }
}
