partial class AcNetworkManager:LcSingleton<AcNetworkManager>
{
        bool _createResultOnlyInstance(Protocol.PrpgMessageID aPrpgMessageId,Protocol.ResultCode aResultCode,string aResultMessage,ref Protocol.PrpgMessageID oS2cPrpgMessageId,out AcReceiveHeader oHeader,out ProtoBuf.IExtensible oMessageInstance)
        {
        // The header is created before the switch so the out parameter is assigned on every path,
        // including the default branch. C# refuses to compile a method that can return without
        // assigning an out parameter. Moving this below the switch would need an assignment in
        // every case.
        oHeader = new AcReceiveHeader();
        // Every call creates a new inner S2C_Header, so two results produced by separate calls
        // never share a header object. Changing one result's code or message afterwards does not
        // affect another.
        oHeader.Header = new Protocol.S2C_Header();
        // The caller's result code is copied into the header unchanged. This header is the only
        // place the code appears, because the response objects created below are
        // default-constructed and carry no result information of their own.
        oHeader.Header.result_code = aResultCode;
        // The message is stored next to the code with no check or transformation. An empty string
        // stays empty. The response object never holds this text, so anything that reads the
        // outcome must read it from oHeader.Header.
        oHeader.Header.result_message = aResultMessage;
        // Cases are matched by the enum value of the request ID, not by its name, so the C2S_/S2C_
        // naming pattern is not relied on at run time. C# rejects duplicate case labels at compile
        // time, so each request ID can have only one case, and the order of the cases has no
        // effect on the result.
        switch(aPrpgMessageId){
          // This label does not follow the C2S_ prefix used by every other case; its response is
          // RES_SAMPLE rather than an S2C_ value. Because matching is by enum value, it behaves
          // exactly like the other cases.
          case Protocol.PrpgMessageID.REQ_SAMPLE:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.RES_SAMPLE;
            // The response object is created with its default constructor, so every field keeps
            // its default value. For example, a caller passing REQ_SAMPLE with some code and
            // message gets RES_SAMPLE, a header holding that code and message, and an empty
            // ResSample, and the method returns true.
            oMessageInstance = new Protocol.ResSample();
            // Each case ends in its own return, so control never reaches another case. C# forbids
            // falling through from one non-empty case into the next, so a new case also needs its
            // own return.
            return true;
          // Worked example: request C2S_ECHO with a result code and the message "m" gives
          // oS2cPrpgMessageId = S2C_ECHO and a header holding that code and "m". It also gives a
          // new S2C_Echo with default fields, and the method returns true.
          case Protocol.PrpgMessageID.C2S_ECHO:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.S2C_ECHO;
            oMessageInstance = new Protocol.S2C_Echo();
            return true;
          // The response ID and the response type are two separate statements, and nothing checks
          // that they match. Editing one without the other would pair an ID with the wrong object,
          // so both lines of a case must change together.
          case Protocol.PrpgMessageID.C2S_LOGIN:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.S2C_LOGIN;
            oMessageInstance = new Protocol.S2C_Login();
            return true;
          // oMessageInstance is typed as ProtoBuf.IExtensible, so the assignment compiles only
          // because S2C_CreateChara implements that interface. A type added in a new case must
          // implement it too.
          case Protocol.PrpgMessageID.C2S_CREATE_CHARA:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.S2C_CREATE_CHARA;
            oMessageInstance = new Protocol.S2C_CreateChara();
            return true;
          // The "get" requests, starting here, follow the same pattern as the "change" requests.
          // Whatever the request would normally fetch, the object returned here is empty, and only
          // the header reports the outcome.
          case Protocol.PrpgMessageID.C2S_GET_USER_INFO:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.S2C_GET_USER_INFO;
            oMessageInstance = new Protocol.S2C_GetUserInfo();
            return true;
          // Two monster-list requests follow, with different enum values and different response
          // types. Each maps to its own ID and object, so a caller can tell which list request the
          // result belongs to from oS2cPrpgMessageId.
          case Protocol.PrpgMessageID.C2S_GET_USER_MONSTER_LIST:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.S2C_GET_USER_MONSTER_LIST;
            oMessageInstance = new Protocol.S2C_GetUserMonsterList();
            return true;
          case Protocol.PrpgMessageID.C2S_GET_USER_MONSTER_INFO_LIST:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.S2C_GET_USER_MONSTER_INFO_LIST;
            oMessageInstance = new Protocol.S2C_GetUserMonsterInfoList();
            return true;
          case Protocol.PrpgMessageID.C2S_GET_USER_MONSTER_COLLECTION_LIST:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.S2C_GET_USER_MONSTER_COLLECTION_LIST;
            oMessageInstance = new Protocol.S2C_GetUserMonsterCollectionList();
            return true;
          // Requests whose names suggest a change of state, such as this sale request, are handled
          // exactly like reads. The method only builds objects and changes nothing but its out and
          // ref parameters.
          case Protocol.PrpgMessageID.C2S_SALE_USER_MONSTER:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.S2C_SALE_USER_MONSTER;
            oMessageInstance = new Protocol.S2C_SaleUserMonster();
            return true;
          // Three synthesis-related requests appear in this part of the switch: this one and the
          // two at the skill and evolution labels. Each needs its own case, because a request ID
          // with no label falls to the default branch and returns false.
          case Protocol.PrpgMessageID.C2S_SYNTHESIS_USER_MONSTER:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.S2C_SYNTHESIS_USER_MONSTER;
            oMessageInstance = new Protocol.S2C_SynthesisUserMonster();
            return true;
          case Protocol.PrpgMessageID.C2S_SYNTHESIS_USER_MONSTER_SKILL:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.S2C_SYNTHESIS_USER_MONSTER_SKILL;
            oMessageInstance = new Protocol.S2C_SynthesisUserMonsterSkill();
            return true;
          // Worked example: C2S_GET_MONSTER_EVOLUTION_INFO gives S2C_GET_MONSTER_EVOLUTION_INFO
          // and a new S2C_GetMonsterEvolutionInfo with default values, and the method returns
          // true. The header's code and message are whatever the caller passed.
          case Protocol.PrpgMessageID.C2S_GET_MONSTER_EVOLUTION_INFO:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.S2C_GET_MONSTER_EVOLUTION_INFO;
            oMessageInstance = new Protocol.S2C_GetMonsterEvolutionInfo();
            return true;
          case Protocol.PrpgMessageID.C2S_SYNTHESIS_USER_MONSTER_EVOLUTION:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.S2C_SYNTHESIS_USER_MONSTER_EVOLUTION;
            oMessageInstance = new Protocol.S2C_SynthesisUserMonsterEvolution();
            return true;
          // Deck requests follow. Each call creates a fresh response object, so repeated calls
          // with the same request ID never return the same instance. Modifying one result does not
          // change an earlier or later one.
          case Protocol.PrpgMessageID.C2S_GET_USER_DECK_LIST:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.S2C_GET_USER_DECK_LIST;
            oMessageInstance = new Protocol.S2C_GetUserDeckList();
            return true;
          case Protocol.PrpgMessageID.C2S_CHANGE_USER_DECK:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.S2C_CHANGE_USER_DECK;
            oMessageInstance = new Protocol.S2C_ChangeUserDeck();
            return true;
          case Protocol.PrpgMessageID.C2S_CHANGE_USER_MAIN_DECK_IDX:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.S2C_CHANGE_USER_MAIN_DECK_IDX;
            oMessageInstance = new Protocol.S2C_ChangeUserMainDeckIdx();
            return true;
          // The gacha-list and play-gacha cases are separate from the location gacha cases further
          // down. Matching is by exact enum value, so similar names never share a result.
          case Protocol.PrpgMessageID.C2S_GET_GACHA_LIST:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.S2C_GET_GACHA_LIST;
            oMessageInstance = new Protocol.S2C_GetGachaList();
            return true;
          case Protocol.PrpgMessageID.C2S_PLAY_GACHA:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.S2C_PLAY_GACHA;
            oMessageInstance = new Protocol.S2C_PlayGacha();
            return true;
          case Protocol.PrpgMessageID.C2S_GET_HELPER_USER_LIST:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.S2C_GET_HELPER_USER_LIST;
            oMessageInstance = new Protocol.S2C_GetHelperUserList();
            return true;
          // This case has no conditional compilation around it, so it is matched in every build in
          // which this enum value exists, the same as any other case.
          case Protocol.PrpgMessageID.C2S_CHANGE_USER_DATA_DEBUG:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.S2C_CHANGE_USER_DATA_DEBUG;
            oMessageInstance = new Protocol.S2C_ChangeUserDataDebug();
            return true;
          // Location gacha requests start here and continue through the multi variants. Each
          // request ID in the group has its own label and its own response type.
          case Protocol.PrpgMessageID.C2S_PLAY_LOCATION_GACHA:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.S2C_PLAY_LOCATION_GACHA;
            oMessageInstance = new Protocol.S2C_PlayLocationGacha();
            return true;
          // A request named NOTIFY is still treated as a request here and gets a response ID and
          // object. The method does not separate notifications from requests; it only looks up the
          // label.
          case Protocol.PrpgMessageID.C2S_NOTIFY_PLAY_LOCATION_GACHA:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.S2C_NOTIFY_PLAY_LOCATION_GACHA;
            oMessageInstance = new Protocol.S2C_NotifyPlayLocationGacha();
            return true;
          case Protocol.PrpgMessageID.C2S_CANCEL_LOCATION_GACHA:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.S2C_CANCEL_LOCATION_GACHA;
            oMessageInstance = new Protocol.S2C_CancelLocationGacha();
            return true;
          // The multi variants (entry, play, cancel, notify result, notify status) each map to the
          // S2C_ value with the same suffix. For example, C2S_CANCEL_LOCATION_GACHA_MULTI gives
          // S2C_CANCEL_LOCATION_GACHA_MULTI and an empty S2C_CancelLocationGachaMulti.
          case Protocol.PrpgMessageID.C2S_ENTRY_LOCATION_GACHA_MULTI:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.S2C_ENTRY_LOCATION_GACHA_MULTI;
            oMessageInstance = new Protocol.S2C_EntryLocationGachaMulti();
            return true;
          case Protocol.PrpgMessageID.C2S_PLAY_LOCATION_GACHA_MULTI:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.S2C_PLAY_LOCATION_GACHA_MULTI;
            oMessageInstance = new Protocol.S2C_PlayLocationGachaMulti();
            return true;
          case Protocol.PrpgMessageID.C2S_CANCEL_LOCATION_GACHA_MULTI:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.S2C_CANCEL_LOCATION_GACHA_MULTI;
            oMessageInstance = new Protocol.S2C_CancelLocationGachaMulti();
            return true;
          // The two NOTIFY multi cases, result and status, differ only in their suffix. Mixing
          // them up when editing would return the status type for the result ID or the other way
          // round, and nothing in this method would catch it.
          case Protocol.PrpgMessageID.C2S_NOTIFY_LOCATION_GACHA_MULTI_RESULT:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.S2C_NOTIFY_LOCATION_GACHA_MULTI_RESULT;
            oMessageInstance = new Protocol.S2C_NotifyLocationGachaMultiResult();
            return true;
          case Protocol.PrpgMessageID.C2S_NOTIFY_LOCATION_GACHA_MULTI_STATUS:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.S2C_NOTIFY_LOCATION_GACHA_MULTI_STATUS;
            oMessageInstance = new Protocol.S2C_NotifyLocationGachaMultiStatus();
            return true;
          // Worked example: C2S_CHECK_USER_STOCK gives S2C_CHECK_USER_STOCK, a new
          // S2C_CheckUserStock and true. The header is the one built before the switch, so its
          // code and message are the caller's.
          case Protocol.PrpgMessageID.C2S_CHECK_USER_STOCK:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.S2C_CHECK_USER_STOCK;
            oMessageInstance = new Protocol.S2C_CheckUserStock();
            return true;
          case Protocol.PrpgMessageID.C2S_EXTEND_USER_MONSTER_HOLD_MAX:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.S2C_EXTEND_USER_MONSTER_HOLD_MAX;
            oMessageInstance = new Protocol.S2C_ExtendUserMonsterHoldMax();
            return true;
          // The friend-related requests begin here. Each creates an empty response, so any friend
          // list it would normally carry is absent. Code that reads the object after a true return
          // sees default fields and must check the header's result code.
          case Protocol.PrpgMessageID.C2S_GET_USER_FRIEND_LIST:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.S2C_GET_USER_FRIEND_LIST;
            oMessageInstance = new Protocol.S2C_GetUserFriendList();
            return true;
          case Protocol.PrpgMessageID.C2S_REMOVE_USER_FRIEND_LIST:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.S2C_REMOVE_USER_FRIEND_LIST;
            oMessageInstance = new Protocol.S2C_RemoveUserFriendList();
            return true;
          // Apply, cancel-apply, get-application-list and agree each have their own enum value and
          // their own response type, so the four are never confused with each other.
          case Protocol.PrpgMessageID.C2S_APPLY_FRIEND:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.S2C_APPLY_FRIEND;
            oMessageInstance = new Protocol.S2C_ApplyFriend();
            return true;
          case Protocol.PrpgMessageID.C2S_CANCEL_APPLY_FRIEND:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.S2C_CANCEL_APPLY_FRIEND;
            oMessageInstance = new Protocol.S2C_CancelApplyFriend();
            return true;
          case Protocol.PrpgMessageID.C2S_GET_FRIEND_APPLICATION_LIST:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.S2C_GET_FRIEND_APPLICATION_LIST;
            oMessageInstance = new Protocol.S2C_GetFriendApplicationList();
            return true;
          case Protocol.PrpgMessageID.C2S_AGREE_FRIEND:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.S2C_AGREE_FRIEND;
            oMessageInstance = new Protocol.S2C_AgreeFriend();
            return true;
          case Protocol.PrpgMessageID.C2S_GET_USER_ITEM_INFO:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.S2C_GET_USER_ITEM_INFO;
            oMessageInstance = new Protocol.S2C_GetUserItemInfo();
            return true;
          // A logout request also gets an empty S2C_Logout and true. The method does not end any
          // session or clear any state; it only fills its parameters.
          case Protocol.PrpgMessageID.C2S_LOGOUT:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.S2C_LOGOUT;
            oMessageInstance = new Protocol.S2C_Logout();
            return true;
          // Stage score and ranking follow. The result code written into the header is the same
          // whichever case matches, because the header is filled before the switch, using only the
          // caller's arguments.
          case Protocol.PrpgMessageID.C2S_GET_USER_STAGE_SCORE:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.S2C_GET_USER_STAGE_SCORE;
            oMessageInstance = new Protocol.S2C_GetUserStageScore();
            return true;
          case Protocol.PrpgMessageID.C2S_GET_USER_RANKING:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.S2C_GET_USER_RANKING;
            oMessageInstance = new Protocol.S2C_GetUserRanking();
            return true;
          case Protocol.PrpgMessageID.C2S_GET_EVENT_MAP_INFO:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.S2C_GET_EVENT_MAP_INFO;
            oMessageInstance = new Protocol.S2C_GetEventMapInfo();
            return true;
          case Protocol.PrpgMessageID.C2S_GET_EVENT_STAGE_INFO:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.S2C_GET_EVENT_STAGE_INFO;
            oMessageInstance = new Protocol.S2C_GetEventStageInfo();
            return true;
          // The check-start, start, set-result, set-raid-result and continue stage requests are
          // five separate labels. Each maps to the S2C_ value with the same name, and a raid
          // result is kept apart from a normal stage result.
          case Protocol.PrpgMessageID.C2S_CHECK_START_STAGE:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.S2C_CHECK_START_STAGE;
            oMessageInstance = new Protocol.S2C_CheckStartStage();
            return true;
          case Protocol.PrpgMessageID.C2S_START_STAGE:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.S2C_START_STAGE;
            oMessageInstance = new Protocol.S2C_StartStage();
            return true;
          // Worked example: C2S_SET_STAGE_RESULT gives S2C_SET_STAGE_RESULT and an empty
          // S2C_SetStageResult. Any score fields on that object stay at their defaults, because
          // nothing is copied from the request.
          case Protocol.PrpgMessageID.C2S_SET_STAGE_RESULT:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.S2C_SET_STAGE_RESULT;
            oMessageInstance = new Protocol.S2C_SetStageResult();
            return true;
          case Protocol.PrpgMessageID.C2S_SET_RAID_STAGE_RESULT:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.S2C_SET_RAID_STAGE_RESULT;
            oMessageInstance = new Protocol.S2C_SetRaidStageResult();
            return true;
          case Protocol.PrpgMessageID.C2S_CONTINUE_STAGE:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.S2C_CONTINUE_STAGE;
            oMessageInstance = new Protocol.S2C_ContinueStage();
            return true;
          case Protocol.PrpgMessageID.C2S_CHANGE_USER_NAME:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.S2C_CHANGE_USER_NAME;
            oMessageInstance = new Protocol.S2C_ChangeUserName();
            return true;
          // Raid requests start here. List, info, end-list, end-info and summon-list are distinct
          // labels, so a new raid request needs a new case rather than reusing an existing one.
          case Protocol.PrpgMessageID.C2S_GET_RAID_LIST:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.S2C_GET_RAID_LIST;
            oMessageInstance = new Protocol.S2C_GetRaidList();
            return true;
          case Protocol.PrpgMessageID.C2S_GET_RAID_INFO:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.S2C_GET_RAID_INFO;
            oMessageInstance = new Protocol.S2C_GetRaidInfo();
            return true;
          case Protocol.PrpgMessageID.C2S_GET_RAID_END_LIST:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.S2C_GET_RAID_END_LIST;
            oMessageInstance = new Protocol.S2C_GetRaidEndList();
            return true;
          case Protocol.PrpgMessageID.C2S_GET_RAID_END_INFO:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.S2C_GET_RAID_END_INFO;
            oMessageInstance = new Protocol.S2C_GetRaidEndInfo();
            return true;
          case Protocol.PrpgMessageID.C2S_GET_RAID_SUMMON_LIST:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.S2C_GET_RAID_SUMMON_LIST;
            oMessageInstance = new Protocol.S2C_GetRaidSummonList();
            return true;
          // The helper-candidate and call-helper cases differ from the earlier helper-user-list
          // case by enum value. The similar names have no effect on matching.
          case Protocol.PrpgMessageID.C2S_GET_RAID_HELPER_CANDIDATE:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.S2C_GET_RAID_HELPER_CANDIDATE;
            oMessageInstance = new Protocol.S2C_GetRaidHelperCandidate();
            return true;
          case Protocol.PrpgMessageID.C2S_CALL_RAID_HELPER:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.S2C_CALL_RAID_HELPER;
            oMessageInstance = new Protocol.S2C_CallRaidHelper();
            return true;
          case Protocol.PrpgMessageID.C2S_CREATE_RAID:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.S2C_CREATE_RAID;
            oMessageInstance = new Protocol.S2C_CreateRaid();
            return true;
          case Protocol.PrpgMessageID.C2S_RECEIVE_RAID_REWARD:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.S2C_RECEIVE_RAID_REWARD;
            oMessageInstance = new Protocol.S2C_ReceiveRaidReward();
            return true;
          // Worked example: C2S_SEND_COFFIN_ITEM gives S2C_SEND_COFFIN_ITEM, an empty
          // S2C_SendCoffinItem and true. The next case, for the coffin data request, gives its own
          // type.
          case Protocol.PrpgMessageID.C2S_SEND_COFFIN_ITEM:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.S2C_SEND_COFFIN_ITEM;
            oMessageInstance = new Protocol.S2C_SendCoffinItem();
            return true;
          case Protocol.PrpgMessageID.C2S_GET_USER_COFFIN_DATA:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.S2C_GET_USER_COFFIN_DATA;
            oMessageInstance = new Protocol.S2C_GetUserCoffinData();
            return true;
          case Protocol.PrpgMessageID.C2S_GET_USER_FELLOWSHIP_RECORD:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.S2C_GET_USER_FELLOWSHIP_RECORD;
            oMessageInstance = new Protocol.S2C_GetUserFellowshipRecord();
            return true;
          // The NPC and partnership groups each pair a create, a get and a cancel request. Every
          // one of them maps to a separate response type, so a result never stands for more than
          // one request.
          case Protocol.PrpgMessageID.C2S_CREATE_USER_NPC:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.S2C_CREATE_USER_NPC;
            oMessageInstance = new Protocol.S2C_CreateUserNpc();
            return true;
          case Protocol.PrpgMessageID.C2S_GET_USER_NPC_DATA:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.S2C_GET_USER_NPC_DATA;
            oMessageInstance = new Protocol.S2C_GetUserNpcData();
            return true;
          case Protocol.PrpgMessageID.C2S_CANCEL_USER_NPC:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.S2C_CANCEL_USER_NPC;
            oMessageInstance = new Protocol.S2C_CancelUserNpc();
            return true;
          // Partnership requests follow. The candidate-list request for partnerships is a separate
          // label further down, so changing this group does not affect it.
          case Protocol.PrpgMessageID.C2S_GET_USER_PARTNERSHIP_DATA:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.S2C_GET_USER_PARTNERSHIP_DATA;
            oMessageInstance = new Protocol.S2C_GetUserPartnershipData();
            return true;
          case Protocol.PrpgMessageID.C2S_CREATE_USER_PARTNERSHIP:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.S2C_CREATE_USER_PARTNERSHIP;
            oMessageInstance = new Protocol.S2C_CreateUserPartnership();
            return true;
          case Protocol.PrpgMessageID.C2S_CANCEL_USER_PARTNERSHIP:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.S2C_CANCEL_USER_PARTNERSHIP;
            oMessageInstance = new Protocol.S2C_CancelUserPartnership();
            return true;
          case Protocol.PrpgMessageID.C2S_GET_USER_SIMPLE_DATA:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.S2C_GET_USER_SIMPLE_DATA;
            oMessageInstance = new Protocol.S2C_GetUserSimpleData();
            return true;
          // Sequence requests start here (list, status change, open info, ended list, reset). The
          // reset case returns an empty object like the rest; nothing is reset by this method.
          case Protocol.PrpgMessageID.C2S_GET_USER_SEQUENCE_LIST:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.S2C_GET_USER_SEQUENCE_LIST;
            oMessageInstance = new Protocol.S2C_GetUserSequenceList();
            return true;
          case Protocol.PrpgMessageID.C2S_CHANGE_USER_SEQUENCE_STATUS:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.S2C_CHANGE_USER_SEQUENCE_STATUS;
            oMessageInstance = new Protocol.S2C_ChangeUserSequenceStatus();
            return true;
          case Protocol.PrpgMessageID.C2S_GET_OPEN_SEQUENCE_INFO_LIST:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.S2C_GET_OPEN_SEQUENCE_INFO_LIST;
            oMessageInstance = new Protocol.S2C_GetOpenSequenceInfoList();
            return true;
          case Protocol.PrpgMessageID.C2S_GET_USER_END_SEQUENCE_LIST:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.S2C_GET_USER_END_SEQUENCE_LIST;
            oMessageInstance = new Protocol.S2C_GetUserEndSequenceList();
            return true;
          case Protocol.PrpgMessageID.C2S_RESET_USER_SEQUENCE_LIST:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.S2C_RESET_USER_SEQUENCE_LIST;
            oMessageInstance = new Protocol.S2C_ResetUserSequenceList();
            return true;
          // The quest list and quest-status cases follow the same rule: a response ID with the
          // same suffix, a default-constructed object and true.
          case Protocol.PrpgMessageID.C2S_GET_USER_QUEST_LIST:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.S2C_GET_USER_QUEST_LIST;
            oMessageInstance = new Protocol.S2C_GetUserQuestList();
            return true;
          case Protocol.PrpgMessageID.C2S_CHANGE_USER_QUEST_STATUS:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.S2C_CHANGE_USER_QUEST_STATUS;
            oMessageInstance = new Protocol.S2C_ChangeUserQuestStatus();
            return true;
          // The item bag, warehouse and item box requests are separate labels. The open-box case
          // creates an empty S2C_OpenUserItemBox, so any item list on it starts at its default
          // value.
          case Protocol.PrpgMessageID.C2S_CHANGE_USER_ITEM_BAG:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.S2C_CHANGE_USER_ITEM_BAG;
            oMessageInstance = new Protocol.S2C_ChangeUserItemBag();
            return true;
          case Protocol.PrpgMessageID.C2S_CHANGE_USER_WAREHOUSE:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.S2C_CHANGE_USER_WAREHOUSE;
            oMessageInstance = new Protocol.S2C_ChangeUserWarehouse();
            return true;
          case Protocol.PrpgMessageID.C2S_GET_USER_ITEM_BOX:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.S2C_GET_USER_ITEM_BOX;
            oMessageInstance = new Protocol.S2C_GetUserItemBox();
            return true;
          case Protocol.PrpgMessageID.C2S_OPEN_USER_ITEM_BOX:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.S2C_OPEN_USER_ITEM_BOX;
            oMessageInstance = new Protocol.S2C_OpenUserItemBox();
            return true;
          case Protocol.PrpgMessageID.C2S_CHECK_NEW_ARRIVALS:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.S2C_CHECK_NEW_ARRIVALS;
            oMessageInstance = new Protocol.S2C_CheckNewArrivals();
            return true;
          // Stage-data and chapter-data set/get pairs come next. The set and get requests in each
          // pair map to different IDs and types, even though they name the same data.
          case Protocol.PrpgMessageID.C2S_SET_USER_STAGE_DATA:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.S2C_SET_USER_STAGE_DATA;
            oMessageInstance = new Protocol.S2C_SetUserStageData();
            return true;
          case Protocol.PrpgMessageID.C2S_GET_USER_STAGE_DATA:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.S2C_GET_USER_STAGE_DATA;
            oMessageInstance = new Protocol.S2C_GetUserStageData();
            return true;
          case Protocol.PrpgMessageID.C2S_SET_USER_CHAPTER_DATA:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.S2C_SET_USER_CHAPTER_DATA;
            oMessageInstance = new Protocol.S2C_SetUserChapterData();
            return true;
          case Protocol.PrpgMessageID.C2S_GET_USER_CHAPTER_DATA:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.S2C_GET_USER_CHAPTER_DATA;
            oMessageInstance = new Protocol.S2C_GetUserChapterData();
            return true;
          // Worked example: C2S_CHANGE_USER_EQUIP gives S2C_CHANGE_USER_EQUIP and a new
          // S2C_ChangeUserEquip, and the method returns true. The favorite and gem cases that
          // follow work the same way.
          case Protocol.PrpgMessageID.C2S_CHANGE_USER_EQUIP:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.S2C_CHANGE_USER_EQUIP;
            oMessageInstance = new Protocol.S2C_ChangeUserEquip();
            return true;
          case Protocol.PrpgMessageID.C2S_CHANGE_USER_FAVORITE:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.S2C_CHANGE_USER_FAVORITE;
            oMessageInstance = new Protocol.S2C_ChangeUserFavorite();
            return true;
          // The shop, buy and sale item requests each have their own case. Buy and sale stay
          // distinct because matching uses exact enum values.
          case Protocol.PrpgMessageID.C2S_USE_USER_GEM:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.S2C_USE_USER_GEM;
            oMessageInstance = new Protocol.S2C_UseUserGem();
            return true;
          case Protocol.PrpgMessageID.C2S_GET_USER_SHOP_ITEM_LIST:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.S2C_GET_USER_SHOP_ITEM_LIST;
            oMessageInstance = new Protocol.S2C_GetUserShopItemList();
            return true;
          case Protocol.PrpgMessageID.C2S_BUY_USER_ITEM:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.S2C_BUY_USER_ITEM;
            oMessageInstance = new Protocol.S2C_BuyUserItem();
            return true;
          case Protocol.PrpgMessageID.C2S_SALE_USER_ITEM:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.S2C_SALE_USER_ITEM;
            oMessageInstance = new Protocol.S2C_SaleUserItem();
            return true;
          // The next four labels are an account-link group of entry, removal, friend update and
          // not-friend lookup. Each one returns its own empty type and true like every other case.
          case Protocol.PrpgMessageID.C2S_ENTRY_FACEBOOK_ID:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.S2C_ENTRY_FACEBOOK_ID;
            oMessageInstance = new Protocol.S2C_EntryFacebookId();
            return true;
          case Protocol.PrpgMessageID.C2S_REMOVE_FACEBOOK_ID:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.S2C_REMOVE_FACEBOOK_ID;
            oMessageInstance = new Protocol.S2C_RemoveFacebookId();
            return true;
          case Protocol.PrpgMessageID.C2S_UPDATE_USER_FACEBOOK_FRIEND:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.S2C_UPDATE_USER_FACEBOOK_FRIEND;
            oMessageInstance = new Protocol.S2C_UpdateUserFacebookFriend();
            return true;
          case Protocol.PrpgMessageID.C2S_GET_USER_FACEBOOK_NOT_FRIEND:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.S2C_GET_USER_FACEBOOK_NOT_FRIEND;
            oMessageInstance = new Protocol.S2C_GetUserFacebookNotFriend();
            return true;
          // The interests-status, partnership-candidate, search and block-list requests follow.
          // The create and cancel block-list requests map to separate response types.
          case Protocol.PrpgMessageID.C2S_GET_INTERESTS_STAGE_STATUS:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.S2C_GET_INTERESTS_STAGE_STATUS;
            oMessageInstance = new Protocol.S2C_GetInterestsStageStatus();
            return true;
          case Protocol.PrpgMessageID.C2S_GET_PARTNERSHIP_CANDIDATE_LIST:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.S2C_GET_PARTNERSHIP_CANDIDATE_LIST;
            oMessageInstance = new Protocol.S2C_GetPartnershipCandidateList();
            return true;
          case Protocol.PrpgMessageID.C2S_SEARCH_USER_DATA:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.S2C_SEARCH_USER_DATA;
            oMessageInstance = new Protocol.S2C_SearchUserData();
            return true;
          case Protocol.PrpgMessageID.C2S_GET_USER_BLOCK_LIST:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.S2C_GET_USER_BLOCK_LIST;
            oMessageInstance = new Protocol.S2C_GetUserBlockList();
            return true;
          case Protocol.PrpgMessageID.C2S_CREATE_USER_BLOCK_LIST:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.S2C_CREATE_USER_BLOCK_LIST;
            oMessageInstance = new Protocol.S2C_CreateUserBlockList();
            return true;
          case Protocol.PrpgMessageID.C2S_CANCEL_USER_BLOCK_LIST:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.S2C_CANCEL_USER_BLOCK_LIST;
            oMessageInstance = new Protocol.S2C_CancelUserBlockList();
            return true;
          // Recover and expand stamina are separate requests with separate response types. The
          // send-stamina request further down is a third, unrelated label.
          case Protocol.PrpgMessageID.C2S_RECOVER_USER_STAMINA:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.S2C_RECOVER_USER_STAMINA;
            oMessageInstance = new Protocol.S2C_RecoverUserStamina();
            return true;
          case Protocol.PrpgMessageID.C2S_EXPAND_USER_STAMINA:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.S2C_EXPAND_USER_STAMINA;
            oMessageInstance = new Protocol.S2C_ExpandUserStamina();
            return true;
          case Protocol.PrpgMessageID.C2S_GET_USER_FRIEND_CODE:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.S2C_GET_USER_FRIEND_CODE;
            oMessageInstance = new Protocol.S2C_GetUserFriendCode();
            return true;
          case Protocol.PrpgMessageID.C2S_SYNTHESIS_USER_ITEM:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.S2C_SYNTHESIS_USER_ITEM;
            oMessageInstance = new Protocol.S2C_SynthesisUserItem();
            return true;
          case Protocol.PrpgMessageID.C2S_UPDATE_USER_ITEM:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.S2C_UPDATE_USER_ITEM;
            oMessageInstance = new Protocol.S2C_UpdateUserItem();
            return true;
          case Protocol.PrpgMessageID.C2S_GET_USER_STAGE_STAR:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.S2C_GET_USER_STAGE_STAR;
            oMessageInstance = new Protocol.S2C_GetUserStageStar();
            return true;
          // The avatar, facilities-level and fickle forging requests follow. The forge request
          // gives an empty S2C_ForgeFickleItem, so any result item on it is unset.
          case Protocol.PrpgMessageID.C2S_CHANGE_USER_AVATAR:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.S2C_CHANGE_USER_AVATAR;
            oMessageInstance = new Protocol.S2C_ChangeUserAvatar();
            return true;
          case Protocol.PrpgMessageID.C2S_CHANGE_USER_FACILITIES_LEVEL:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.S2C_CHANGE_USER_FACILITIES_LEVEL;
            oMessageInstance = new Protocol.S2C_ChangeUserFacilitiesLevel();
            return true;
          case Protocol.PrpgMessageID.C2S_GET_FICKLE_FORGING_LIST:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.S2C_GET_FICKLE_FORGING_LIST;
            oMessageInstance = new Protocol.S2C_GetFickleForgingList();
            return true;
          case Protocol.PrpgMessageID.C2S_FORGE_FICKLE_ITEM:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.S2C_FORGE_FICKLE_ITEM;
            oMessageInstance = new Protocol.S2C_ForgeFickleItem();
            return true;
          // Spell requests (buy, shop list, user list) each map to their own ID and type.
          case Protocol.PrpgMessageID.C2S_BUY_USER_SPELL:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.S2C_BUY_USER_SPELL;
            oMessageInstance = new Protocol.S2C_BuyUserSpell();
            return true;
          case Protocol.PrpgMessageID.C2S_GET_SPELL_SHOP_LIST:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.S2C_GET_SPELL_SHOP_LIST;
            oMessageInstance = new Protocol.S2C_GetSpellShopList();
            return true;
          case Protocol.PrpgMessageID.C2S_GET_USER_SPELL_LIST:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.S2C_GET_USER_SPELL_LIST;
            oMessageInstance = new Protocol.S2C_GetUserSpellList();
            return true;
          case Protocol.PrpgMessageID.C2S_GET_EXCELLENT_USER_INFO:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.S2C_GET_EXCELLENT_USER_INFO;
            oMessageInstance = new Protocol.S2C_GetExcellentUserInfo();
            return true;
          case Protocol.PrpgMessageID.C2S_CHANGE_USER_CURRENT_CHAPTER:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.S2C_CHANGE_USER_CURRENT_CHAPTER;
            oMessageInstance = new Protocol.S2C_ChangeUserCurrentChapter();
            return true;
          // Buy-gold and the later buy-gem and check-buy-gem requests are three distinct labels.
          // Each gives an empty object, and only the header's code and message describe the
          // outcome.
          case Protocol.PrpgMessageID.C2S_BUY_USER_GOLD:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.S2C_BUY_USER_GOLD;
            oMessageInstance = new Protocol.S2C_BuyUserGold();
            return true;
          case Protocol.PrpgMessageID.C2S_GET_USER_STAR_LIST:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.S2C_GET_USER_STAR_LIST;
            oMessageInstance = new Protocol.S2C_GetUserStarList();
            return true;
          case Protocol.PrpgMessageID.C2S_CONTINUE_USER_DUNGEON:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.S2C_CONTINUE_USER_DUNGEON;
            oMessageInstance = new Protocol.S2C_ContinueUserDungeon();
            return true;
          case Protocol.PrpgMessageID.C2S_CHANGE_USER_HELP:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.S2C_CHANGE_USER_HELP;
            oMessageInstance = new Protocol.S2C_ChangeUserHelp();
            return true;
          case Protocol.PrpgMessageID.C2S_CHANGE_USER_MESSAGE_FLG:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.S2C_CHANGE_USER_MESSAGE_FLG;
            oMessageInstance = new Protocol.S2C_ChangeUserMessageFlg();
            return true;
          case Protocol.PrpgMessageID.C2S_SYNTHESIS_USER_EQUIP:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.S2C_SYNTHESIS_USER_EQUIP;
            oMessageInstance = new Protocol.S2C_SynthesisUserEquip();
            return true;
          // The label is spelled INFOMATION, and the response uses the same spelling. A new value
          // spelled differently in the enum would be a different label and would not match this
          // case.
          case Protocol.PrpgMessageID.C2S_GET_INFOMATION:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.S2C_GET_INFOMATION;
            oMessageInstance = new Protocol.S2C_GetInfomation();
            return true;
          case Protocol.PrpgMessageID.C2S_GET_ASSET_SERVER_INFO:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.S2C_GET_ASSET_SERVER_INFO;
            oMessageInstance = new Protocol.S2C_GetAssetServerInfo();
            return true;
          case Protocol.PrpgMessageID.C2S_EXTEND_ITEM_BAG:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.S2C_EXTEND_ITEM_BAG;
            oMessageInstance = new Protocol.S2C_ExtendItemBag();
            return true;
          // The job requests (job gacha, change job, job list) and the later job-color request are
          // four separate cases.
          case Protocol.PrpgMessageID.C2S_PLAY_JOB_GACHA:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.S2C_PLAY_JOB_GACHA;
            oMessageInstance = new Protocol.S2C_PlayJobGacha();
            return true;
          case Protocol.PrpgMessageID.C2S_CHANGE_JOB:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.S2C_CHANGE_JOB;
            oMessageInstance = new Protocol.S2C_ChangeJob();
            return true;
          case Protocol.PrpgMessageID.C2S_GET_USER_JOB_LIST:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.S2C_GET_USER_JOB_LIST;
            oMessageInstance = new Protocol.S2C_GetUserJobList();
            return true;
          case Protocol.PrpgMessageID.C2S_CHANGE_GENDER:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.S2C_CHANGE_GENDER;
            oMessageInstance = new Protocol.S2C_ChangeGender();
            return true;
          case Protocol.PrpgMessageID.C2S_ADD_FRIEND:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.S2C_ADD_FRIEND;
            oMessageInstance = new Protocol.S2C_AddFriend();
            return true;
          case Protocol.PrpgMessageID.C2S_GET_USER_FOLLOWER_LIST:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.S2C_GET_USER_FOLLOWER_LIST;
            oMessageInstance = new Protocol.S2C_GetUserFollowerList();
            return true;
          // Worked example: C2S_SEND_USER_STAMINA gives S2C_SEND_USER_STAMINA, an empty
          // S2C_SendUserStamina and true. The serial-code and event-ranking cases follow the same
          // pattern.
          case Protocol.PrpgMessageID.C2S_SEND_USER_STAMINA:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.S2C_SEND_USER_STAMINA;
            oMessageInstance = new Protocol.S2C_SendUserStamina();
            return true;
          case Protocol.PrpgMessageID.C2S_ENTRY_SERIAL_CODE:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.S2C_ENTRY_SERIAL_CODE;
            oMessageInstance = new Protocol.S2C_EntrySerialCode();
            return true;
          case Protocol.PrpgMessageID.C2S_GET_EVENT_RANKING:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.S2C_GET_EVENT_RANKING;
            oMessageInstance = new Protocol.S2C_GetEventRanking();
            return true;
          case Protocol.PrpgMessageID.C2S_GET_EVENT_RANKING_LIST:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.S2C_GET_EVENT_RANKING_LIST;
            oMessageInstance = new Protocol.S2C_GetEventRankingList();
            return true;
          case Protocol.PrpgMessageID.C2S_GET_ACQUAINTANCE_LIST:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.S2C_GET_ACQUAINTANCE_LIST;
            oMessageInstance = new Protocol.S2C_GetAcquaintanceList();
            return true;
          // The pot requests here and further down (destroy pot, destroy-pot count) have separate
          // labels and separate response types.
          case Protocol.PrpgMessageID.C2S_BUY_GEM:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.S2C_BUY_GEM;
            oMessageInstance = new Protocol.S2C_BuyGem();
            return true;
          case Protocol.PrpgMessageID.C2S_CHECK_BUY_GEM:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.S2C_CHECK_BUY_GEM;
            oMessageInstance = new Protocol.S2C_CheckBuyGem();
            return true;
          case Protocol.PrpgMessageID.C2S_DESTROY_POT:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.S2C_DESTROY_POT;
            oMessageInstance = new Protocol.S2C_DestroyPot();
            return true;
          case Protocol.PrpgMessageID.C2S_GET_INVITATION_STATUS:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.S2C_GET_INVITATION_STATUS;
            oMessageInstance = new Protocol.S2C_GetInvitationStatus();
            return true;
          case Protocol.PrpgMessageID.C2S_SEND_INVITATION_REWARD:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.S2C_SEND_INVITATION_REWARD;
            oMessageInstance = new Protocol.S2C_SendInvitationReward();
            return true;
          // The ability gacha, get-ability and set-ability requests follow. The set request
          // changes nothing here and gets an empty object like the others.
          case Protocol.PrpgMessageID.C2S_PLAY_ABILITY_GACHA:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.S2C_PLAY_ABILITY_GACHA;
            oMessageInstance = new Protocol.S2C_PlayAbilityGacha();
            return true;
          case Protocol.PrpgMessageID.C2S_GET_USER_ABILITY:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.S2C_GET_USER_ABILITY;
            oMessageInstance = new Protocol.S2C_GetUserAbility();
            return true;
          case Protocol.PrpgMessageID.C2S_SET_USER_ABILITY:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.S2C_SET_USER_ABILITY;
            oMessageInstance = new Protocol.S2C_SetUserAbility();
            return true;
          case Protocol.PrpgMessageID.C2S_GET_SERVER_DATA:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.S2C_GET_SERVER_DATA;
            oMessageInstance = new Protocol.S2C_GetServerData();
            return true;
          case Protocol.PrpgMessageID.C2S_CHANGE_USER_PROFILE:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.S2C_CHANGE_USER_PROFILE;
            oMessageInstance = new Protocol.S2C_ChangeUserProfile();
            return true;
          case Protocol.PrpgMessageID.C2S_CHANGE_USER_RANDOM_MSG:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.S2C_CHANGE_USER_RANDOM_MSG;
            oMessageInstance = new Protocol.S2C_ChangeUserRandomMsg();
            return true;
          // The option, login-reward and auth-ticket requests are ordinary cases; the header holds
          // the caller's code and message just as in every other case.
          case Protocol.PrpgMessageID.C2S_CHANGE_USER_OPTION:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.S2C_CHANGE_USER_OPTION;
            oMessageInstance = new Protocol.S2C_ChangeUserOption();
            return true;
          case Protocol.PrpgMessageID.C2S_CHECK_USER_LOGIN_REWARD:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.S2C_CHECK_USER_LOGIN_REWARD;
            oMessageInstance = new Protocol.S2C_CheckUserLoginReward();
            return true;
          case Protocol.PrpgMessageID.C2S_CHECK_AUTH_TICKET:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.S2C_CHECK_AUTH_TICKET;
            oMessageInstance = new Protocol.S2C_CheckAuthTicket();
            return true;
          case Protocol.PrpgMessageID.C2S_EXTEND_WAREHOUSE:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.S2C_EXTEND_WAREHOUSE;
            oMessageInstance = new Protocol.S2C_ExtendWarehouse();
            return true;
          case Protocol.PrpgMessageID.C2S_USE_SATORI:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.S2C_USE_SATORI;
            oMessageInstance = new Protocol.S2C_UseSatori();
            return true;
          case Protocol.PrpgMessageID.C2S_CHANGE_JOB_COLOR:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.S2C_CHANGE_JOB_COLOR;
            oMessageInstance = new Protocol.S2C_ChangeJobColor();
            return true;
          case Protocol.PrpgMessageID.C2S_GET_FLOWING_MESSAGE:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.S2C_GET_FLOWING_MESSAGE;
            oMessageInstance = new Protocol.S2C_GetFlowingMessage();
            return true;
          case Protocol.PrpgMessageID.C2S_GET_DESTROY_POT_COUNT:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.S2C_GET_DESTROY_POT_COUNT;
            oMessageInstance = new Protocol.S2C_GetDestroyPotCount();
            return true;
          case Protocol.PrpgMessageID.C2S_CHECK_FOLLOWER:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.S2C_CHECK_FOLLOWER;
            oMessageInstance = new Protocol.S2C_CheckFollower();
            return true;
          // Mission requests (daily, coop, list, status, set list, reward) each map to their own
          // ID and object. The reward case creates an empty S2C_GetMissionReward, so any reward
          // fields are at their defaults.
          case Protocol.PrpgMessageID.C2S_GET_DAILY_MISSION_LIST:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.S2C_GET_DAILY_MISSION_LIST;
            oMessageInstance = new Protocol.S2C_GetDailyMissionList();
            return true;
          case Protocol.PrpgMessageID.C2S_GET_COOP_MISSION_LIST:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.S2C_GET_COOP_MISSION_LIST;
            oMessageInstance = new Protocol.S2C_GetCoopMissionList();
            return true;
          case Protocol.PrpgMessageID.C2S_GET_MISSION_LIST:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.S2C_GET_MISSION_LIST;
            oMessageInstance = new Protocol.S2C_GetMissionList();
            return true;
          case Protocol.PrpgMessageID.C2S_CHANGE_MISSION_STATUS:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.S2C_CHANGE_MISSION_STATUS;
            oMessageInstance = new Protocol.S2C_ChangeMissionStatus();
            return true;
          case Protocol.PrpgMessageID.C2S_GET_MISSION_SET_LIST:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.S2C_GET_MISSION_SET_LIST;
            oMessageInstance = new Protocol.S2C_GetMissionSetList();
            return true;
          case Protocol.PrpgMessageID.C2S_GET_MISSION_REWARD:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.S2C_GET_MISSION_REWARD;
            oMessageInstance = new Protocol.S2C_GetMissionReward();
            return true;
          // This raid friend-list request is a different enum value from the plain friend-list
          // case above and returns its own type, S2C_GetUserFriendListForRaid.
          case Protocol.PrpgMessageID.C2S_GET_USER_FRIEND_LIST_FOR_RAID:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.S2C_GET_USER_FRIEND_LIST_FOR_RAID;
            oMessageInstance = new Protocol.S2C_GetUserFriendListForRaid();
            return true;
          // The last labelled case. A new request ID added to the enum without a case here falls
          // to the default branch below.
          case Protocol.PrpgMessageID.C2S_ADD_DIRECT_USER_DATA:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.S2C_ADD_DIRECT_USER_DATA;
            oMessageInstance = new Protocol.S2C_AddDirectUserData();
            return true;
        // Reached for any ID without a label. That includes response IDs such as S2C_LOGIN and
        // RES_SAMPLE, because only request IDs and REQ_SAMPLE have cases.
        default:
            // The instance is set to null so the out parameter is assigned, and a false return
            // comes with no object. The header built above is still returned with the caller's
            // code and message.
            oMessageInstance = null;
            // oS2cPrpgMessageId is a ref parameter and is not written on this path, so it keeps
            // whatever value the caller passed in. A caller that reads it after a false return
            // sees its own value, not a response ID.
            return false;
        }
    }
};
