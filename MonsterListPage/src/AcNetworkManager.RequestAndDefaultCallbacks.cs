/*
 * Builds, inside the network manager singleton, a record that pairs an outgoing protobuf message
 * with its message ID, a request number and an error callback. It also declares the delegate types
 * that error callbacks and the add-direct-user-data handler must match. The rest is a set of
 * static receive handlers, one per server-to-client payload type, each taking a decoded header and
 * payload and returning ENetworkReceiveCallbackResult.SUCCESS without reading either argument.
 * None of the handlers touches shared state, so the order in which they run and whether their
 * arguments are null make no difference to their result.
 */
using ProtoBuf;

    partial class AcNetworkManager : LcSingleton<AcNetworkManager>
    {
        /// <summary>
        /// Private to the manager, so only code inside AcNetworkManager, across all its partial
        /// files, can create or read these records; one instance carries what is needed to identify
        /// a sent message and to report its failure through the stored callback.
        /// </summary>
        private class AcNetworkRequest
        {
            /// <summary>
            /// Tells which protocol message Body holds; together with Body it forms exactly the
            /// argument pair that DgCallbackRequestError takes, so a failing request can be
            /// reported by passing its own two fields.
            /// </summary>
            public Protocol.PrpgMessageID MessageId;
            /// <summary>
            /// Typed as protobuf-net's IExtensible, so any generated message class fits here
            /// without a field per message type; code reading it back has to cast to the concrete
            /// type that MessageId implies.
            /// </summary>
            public IExtensible   Body;
            /// <summary>
            /// Unsigned request number supplied by the caller; the constructor stores it as given
            /// and does not reject zero or check it against other pending requests.
            /// </summary>
            public uint          RequestId;
            /// <summary>
            /// Invoked with MessageId and Body when the request fails; the constructor accepts null
            /// here, and invoking a null delegate throws NullReferenceException.
            /// </summary>
            public DgCallbackRequestError CallbackRequestError;

            /// <summary>
            /// Copies the four arguments into the fields with no validation, so a null body, a null
            /// callback or a repeated request number is kept exactly as passed.
            /// </summary>
            public AcNetworkRequest(
                Protocol.PrpgMessageID  MessageId,
                IExtensible    aBody,
                uint           aRequestId,
                DgCallbackRequestError aCallbackRequestError
                )
                {
                // The parameter is named MessageId, the same as the field, so "this." is required;
                // without it the line would assign the parameter to itself and the field would
                // keep its default enum value.
                this.MessageId    = MessageId;
                this.Body         = aBody;
                this.RequestId    = aRequestId;
                // No qualifier is needed because the parameter is named aCallbackRequestError, so
                // the bare name resolves to the field.
                CallbackRequestError = aCallbackRequestError;
                }
        }

        /// <summary>
        /// Signature for error callbacks: it gets the same message ID and body stored in the
        /// request, so a handler can tell which message failed and look at what was sent; it
        /// returns void, so it cannot hand a result back to its caller.
        /// </summary>
        public delegate void DgCallbackRequestError(Protocol.PrpgMessageID aMessageId, IExtensible aBody);

        /// <summary>
        /// Handler signature for the add-direct-user-data response;
        /// CallbackReceiveAddDirectUserData below has exactly this parameter list and return type,
        /// so it can be assigned to a variable of this delegate type. Unlike the error callback, it
        /// returns an ENetworkReceiveCallbackResult.
        /// </summary>
        public delegate ENetworkReceiveCallbackResult DgNetworkCallbackAddDirectUserData( AcReceiveHeader aReceiveHeader, Protocol.S2C_AddDirectUserData aArg );
        /// <summary>
        /// Static, so it has no access to the singleton instance; it returns SUCCESS without
        /// reading the header or the payload, giving the same result for any input, null arguments
        /// included.
        /// </summary>
        private static ENetworkReceiveCallbackResult CallbackReceiveAddDirectUserData( AcReceiveHeader aReceiveHeader, Protocol.S2C_AddDirectUserData aArg )
        {
            return	ENetworkReceiveCallbackResult.SUCCESS;
        }
        /// <summary>
        /// The payload type here is ResSample, the only one without the S2C_ prefix the other
        /// handlers use; the body still ignores it and reports SUCCESS.
        /// </summary>
        private static ENetworkReceiveCallbackResult CallbackReceiveResSample( AcReceiveHeader aReceiveHeader, Protocol.ResSample aArg ) 
        {
            return	ENetworkReceiveCallbackResult.SUCCESS;
        }

        /// <summary>
        /// Reads nothing from the fellowship record payload, so an empty or null record is still
        /// reported as SUCCESS.
        /// </summary>
        private static ENetworkReceiveCallbackResult CallbackReceiveGetUserFellowshipRecord( AcReceiveHeader aReceiveHeader, Protocol.S2C_GetUserFellowshipRecord aArg ) 
        {
            return	ENetworkReceiveCallbackResult.SUCCESS;
        }
        /// <summary>
        /// Creation response handler; it returns the same SUCCESS as the cancel handler below, so
        /// the result alone does not tell the two responses apart.
        /// </summary>
        private static ENetworkReceiveCallbackResult CallbackReceiveCreateUserNpc( AcReceiveHeader aReceiveHeader, Protocol.S2C_CreateUserNpc aArg ) 
        {
            return	ENetworkReceiveCallbackResult.SUCCESS;
        }
        private static ENetworkReceiveCallbackResult CallbackReceiveGetUserNpcData( AcReceiveHeader aReceiveHeader, Protocol.S2C_GetUserNpcData aArg ) 
        {
            return	ENetworkReceiveCallbackResult.SUCCESS;
        }
        /// <summary>
        /// Cancel response handler with the same fixed SUCCESS result as the create handler;
        /// neither changes any state, so their call order has no effect.
        /// </summary>
        private static ENetworkReceiveCallbackResult CallbackReceiveCancelUserNpc( AcReceiveHeader aReceiveHeader, Protocol.S2C_CancelUserNpc aArg ) 
        {
            return	ENetworkReceiveCallbackResult.SUCCESS;
        }
        /// <summary>
        /// Neither argument is read, so a partnership payload with no entries produces the same
        /// SUCCESS as a full one.
        /// </summary>
        private static ENetworkReceiveCallbackResult CallbackReceiveGetUserPartnershipData( AcReceiveHeader aReceiveHeader, Protocol.S2C_GetUserPartnershipData aArg ) 
        {
            return	ENetworkReceiveCallbackResult.SUCCESS;
        }
        /// <summary>
        /// Create and cancel partnership handlers both return SUCCESS unconditionally; any
        /// partnership bookkeeping has to happen outside these bodies.
        /// </summary>
        private static ENetworkReceiveCallbackResult CallbackReceiveCreateUserPartnership( AcReceiveHeader aReceiveHeader, Protocol.S2C_CreateUserPartnership aArg ) 
        {
            return	ENetworkReceiveCallbackResult.SUCCESS;
        }
        private static ENetworkReceiveCallbackResult CallbackReceiveCancelUserPartnership( AcReceiveHeader aReceiveHeader, Protocol.S2C_CancelUserPartnership aArg ) 
        {
            return	ENetworkReceiveCallbackResult.SUCCESS;
        }
        /// <summary>
        /// The header is passed in but not examined, so no status or error field in it can change
        /// the SUCCESS result.
        /// </summary>
        private static ENetworkReceiveCallbackResult CallbackReceiveGetUserSimpleData( AcReceiveHeader aReceiveHeader, Protocol.S2C_GetUserSimpleData aArg ) 
        {
            return	ENetworkReceiveCallbackResult.SUCCESS;
        }
        /// <summary>
        /// The sequence handlers from here through the reset handler share one body: the payload is
        /// ignored and SUCCESS is returned.
        /// </summary>
        private static ENetworkReceiveCallbackResult CallbackReceiveGetUserSequenceList( AcReceiveHeader aReceiveHeader, Protocol.S2C_GetUserSequenceList aArg ) 
        {
            return	ENetworkReceiveCallbackResult.SUCCESS;
        }
        private static ENetworkReceiveCallbackResult CallbackReceiveChangeUserSequenceStatus( AcReceiveHeader aReceiveHeader, Protocol.S2C_ChangeUserSequenceStatus aArg ) 
        {
            return	ENetworkReceiveCallbackResult.SUCCESS;
        }
        private static ENetworkReceiveCallbackResult CallbackReceiveGetOpenSequenceInfoList( AcReceiveHeader aReceiveHeader, Protocol.S2C_GetOpenSequenceInfoList aArg ) 
        {
            return	ENetworkReceiveCallbackResult.SUCCESS;
        }
        /// <summary>
        /// Returns SUCCESS whether or not the payload lists any ended sequences, since the list is
        /// never read.
        /// </summary>
        private static ENetworkReceiveCallbackResult CallbackReceiveGetUserEndSequenceList( AcReceiveHeader aReceiveHeader, Protocol.S2C_GetUserEndSequenceList aArg ) 
        {
            return	ENetworkReceiveCallbackResult.SUCCESS;
        }
        /// <summary>
        /// A reset response leaves no cleared list behind here; the handler keeps no data and only
        /// reports SUCCESS.
        /// </summary>
        private static ENetworkReceiveCallbackResult CallbackReceiveResetUserSequenceList( AcReceiveHeader aReceiveHeader, Protocol.S2C_ResetUserSequenceList aArg ) 
        {
            return	ENetworkReceiveCallbackResult.SUCCESS;
        }
        /// <summary>
        /// Quest list and quest status handlers read nothing from their payloads, so quest data
        /// from the server is not kept by these bodies.
        /// </summary>
        private static ENetworkReceiveCallbackResult CallbackReceiveGetUserQuestList( AcReceiveHeader aReceiveHeader, Protocol.S2C_GetUserQuestList aArg ) 
        {
            return	ENetworkReceiveCallbackResult.SUCCESS;
        }
        private static ENetworkReceiveCallbackResult CallbackReceiveChangeUserQuestStatus( AcReceiveHeader aReceiveHeader, Protocol.S2C_ChangeUserQuestStatus aArg ) 
        {
            return	ENetworkReceiveCallbackResult.SUCCESS;
        }
        /// <summary>
        /// Item-bag change payload is ignored; no bag contents are updated by this handler before
        /// it returns SUCCESS.
        /// </summary>
        private static ENetworkReceiveCallbackResult CallbackReceiveChangeUserItemBag( AcReceiveHeader aReceiveHeader, Protocol.S2C_ChangeUserItemBag aArg ) 
        {
            return	ENetworkReceiveCallbackResult.SUCCESS;
        }
        /// <summary>
        /// Warehouse changes are received and discarded; the SUCCESS result does not depend on what
        /// the payload reports.
        /// </summary>
        private static ENetworkReceiveCallbackResult CallbackReceiveChangeUserWarehouse( AcReceiveHeader aReceiveHeader, Protocol.S2C_ChangeUserWarehouse aArg ) 
        {
            return	ENetworkReceiveCallbackResult.SUCCESS;
        }
        /// <summary>
        /// Item-box get and open handlers both return SUCCESS without reading which box or what it
        /// contained.
        /// </summary>
        private static ENetworkReceiveCallbackResult CallbackReceiveGetUserItemBox( AcReceiveHeader aReceiveHeader, Protocol.S2C_GetUserItemBox aArg ) 
        {
            return	ENetworkReceiveCallbackResult.SUCCESS;
        }
        private static ENetworkReceiveCallbackResult CallbackReceiveOpenUserItemBox( AcReceiveHeader aReceiveHeader, Protocol.S2C_OpenUserItemBox aArg ) 
        {
            return	ENetworkReceiveCallbackResult.SUCCESS;
        }
        /// <summary>
        /// New-arrival check responses yield SUCCESS whether the payload reports anything new or
        /// not.
        /// </summary>
        private static ENetworkReceiveCallbackResult CallbackReceiveCheckNewArrivals( AcReceiveHeader aReceiveHeader, Protocol.S2C_CheckNewArrivals aArg ) 
        {
            return	ENetworkReceiveCallbackResult.SUCCESS;
        }
        /// <summary>
        /// Set and get responses for stage data are handled identically, each returning SUCCESS
        /// with the payload unread.
        /// </summary>
        private static ENetworkReceiveCallbackResult CallbackReceiveSetUserStageData( AcReceiveHeader aReceiveHeader, Protocol.S2C_SetUserStageData aArg )
        {
            return	ENetworkReceiveCallbackResult.SUCCESS;
        }
        private static ENetworkReceiveCallbackResult CallbackReceiveGetUserStageData( AcReceiveHeader aReceiveHeader, Protocol.S2C_GetUserStageData aArg ) 
        {
            return	ENetworkReceiveCallbackResult.SUCCESS;
        }
        /// <summary>
        /// Chapter set and get handlers mirror the stage pair above: same fixed result, no stored
        /// data.
        /// </summary>
        private static ENetworkReceiveCallbackResult CallbackReceiveSetUserChapterData( AcReceiveHeader aReceiveHeader, Protocol.S2C_SetUserChapterData aArg ) 
        {
            return	ENetworkReceiveCallbackResult.SUCCESS;
        }
        private static ENetworkReceiveCallbackResult CallbackReceiveGetUserChapterData( AcReceiveHeader aReceiveHeader, Protocol.S2C_GetUserChapterData aArg ) 
        {
            return	ENetworkReceiveCallbackResult.SUCCESS;
        }
        /// <summary>
        /// Equipment change payload is not inspected, so a null aArg here does not throw.
        /// </summary>
        private static ENetworkReceiveCallbackResult CallbackReceiveChangeUserEquip( AcReceiveHeader aReceiveHeader, Protocol.S2C_ChangeUserEquip aArg ) 
        {
            return	ENetworkReceiveCallbackResult.SUCCESS;
        }
        private static ENetworkReceiveCallbackResult CallbackReceiveChangeUserFavorite( AcReceiveHeader aReceiveHeader, Protocol.S2C_ChangeUserFavorite aArg ) 
        {
            return	ENetworkReceiveCallbackResult.SUCCESS;
        }
        /// <summary>
        /// Gem use response is ignored; no gem count is adjusted by this body.
        /// </summary>
        private static ENetworkReceiveCallbackResult CallbackReceiveUseUserGem( AcReceiveHeader aReceiveHeader, Protocol.S2C_UseUserGem aArg ) 
        {
            return	ENetworkReceiveCallbackResult.SUCCESS;
        }
        /// <summary>
        /// Shop list, buy and sale handlers all return SUCCESS; none of them records which items
        /// were offered, bought or sold.
        /// </summary>
        private static ENetworkReceiveCallbackResult CallbackReceiveGetUserShopItemList( AcReceiveHeader aReceiveHeader, Protocol.S2C_GetUserShopItemList aArg ) 
        {
            return	ENetworkReceiveCallbackResult.SUCCESS;
        }
        private static ENetworkReceiveCallbackResult CallbackReceiveBuyUserItem( AcReceiveHeader aReceiveHeader, Protocol.S2C_BuyUserItem aArg ) 
        {
            return	ENetworkReceiveCallbackResult.SUCCESS;
        }
        private static ENetworkReceiveCallbackResult CallbackReceiveSaleUserItem( AcReceiveHeader aReceiveHeader, Protocol.S2C_SaleUserItem aArg ) 
        {
            return	ENetworkReceiveCallbackResult.SUCCESS;
        }
        /// <summary>
        /// Entry and removal of the Facebook ID give the same SUCCESS result, so callers cannot
        /// tell success from failure of either through this return value.
        /// </summary>
        private static ENetworkReceiveCallbackResult CallbackReceiveEntryFacebookId( AcReceiveHeader aReceiveHeader, Protocol.S2C_EntryFacebookId aArg )
        {
            return	ENetworkReceiveCallbackResult.SUCCESS;
        }
        private static ENetworkReceiveCallbackResult CallbackReceiveRemoveFacebookId( AcReceiveHeader aReceiveHeader, Protocol.S2C_RemoveFacebookId aArg ) 
        {
            return	ENetworkReceiveCallbackResult.SUCCESS;
        }
        /// <summary>
        /// Friend update and not-friend list payloads are ignored in the same way; both handlers
        /// return SUCCESS.
        /// </summary>
        private static ENetworkReceiveCallbackResult CallbackReceiveUpdateUserFacebookFriend( AcReceiveHeader aReceiveHeader, Protocol.S2C_UpdateUserFacebookFriend aArg ) 
        {
            return	ENetworkReceiveCallbackResult.SUCCESS;
        }
        private static ENetworkReceiveCallbackResult CallbackReceiveGetUserFacebookNotFriend( AcReceiveHeader aReceiveHeader, Protocol.S2C_GetUserFacebookNotFriend aArg ) 
        {
            return	ENetworkReceiveCallbackResult.SUCCESS;
        }
        /// <summary>
        /// The stage-status payload is never read, so its contents cannot affect the outcome.
        /// </summary>
        private static ENetworkReceiveCallbackResult CallbackReceiveGetInterestsStageStatus( AcReceiveHeader aReceiveHeader, Protocol.S2C_GetInterestsStageStatus aArg ) 
        {
            return	ENetworkReceiveCallbackResult.SUCCESS;
        }
        /// <summary>
        /// Candidate list and user search handlers both discard their results and report SUCCESS.
        /// </summary>
        private static ENetworkReceiveCallbackResult CallbackReceiveGetPartnershipCandidateList( AcReceiveHeader aReceiveHeader, Protocol.S2C_GetPartnershipCandidateList aArg ) 
        {
            return	ENetworkReceiveCallbackResult.SUCCESS;
        }
        private static ENetworkReceiveCallbackResult CallbackReceiveSearchUserData( AcReceiveHeader aReceiveHeader, Protocol.S2C_SearchUserData aArg ) 
        {
            return	ENetworkReceiveCallbackResult.SUCCESS;
        }
        /// <summary>
        /// Block-list get, create and cancel share one body; since none keeps state, receiving them
        /// in any order has no effect here.
        /// </summary>
        private static ENetworkReceiveCallbackResult CallbackReceiveGetUserBlockList( AcReceiveHeader aReceiveHeader, Protocol.S2C_GetUserBlockList aArg ) 
        {
            return	ENetworkReceiveCallbackResult.SUCCESS;
        }
        private static ENetworkReceiveCallbackResult CallbackReceiveCreateUserBlockList( AcReceiveHeader aReceiveHeader, Protocol.S2C_CreateUserBlockList aArg ) 
        {
            return	ENetworkReceiveCallbackResult.SUCCESS;
        }
        private static ENetworkReceiveCallbackResult CallbackReceiveCancelUserBlockList( AcReceiveHeader aReceiveHeader, Protocol.S2C_CancelUserBlockList aArg ) 
        {
            return	ENetworkReceiveCallbackResult.SUCCESS;
        }
        /// <summary>
        /// Stamina recovery and expansion responses are accepted without reading the new values;
        /// both return SUCCESS.
        /// </summary>
        private static ENetworkReceiveCallbackResult CallbackReceiveRecoverUserStamina( AcReceiveHeader aReceiveHeader, Protocol.S2C_RecoverUserStamina aArg ) 
        {
            return	ENetworkReceiveCallbackResult.SUCCESS;
        }
        private static ENetworkReceiveCallbackResult CallbackReceiveExpandUserStamina( AcReceiveHeader aReceiveHeader, Protocol.S2C_ExpandUserStamina aArg ) 
        {
            return	ENetworkReceiveCallbackResult.SUCCESS;
        }
        /// <summary>
        /// The friend code in the payload is not read or stored by this handler.
        /// </summary>
        private static ENetworkReceiveCallbackResult CallbackReceiveGetUserFriendCode( AcReceiveHeader aReceiveHeader, Protocol.S2C_GetUserFriendCode aArg ) 
        {
            return	ENetworkReceiveCallbackResult.SUCCESS;
        }
        /// <summary>
        /// Item synthesis and item update payloads are ignored; each handler returns SUCCESS
        /// whatever the server reports.
        /// </summary>
        private static ENetworkReceiveCallbackResult CallbackReceiveSynthesisUserItem( AcReceiveHeader aReceiveHeader, Protocol.S2C_SynthesisUserItem aArg ) 
        {
            return	ENetworkReceiveCallbackResult.SUCCESS;
        }
        private static ENetworkReceiveCallbackResult CallbackReceiveUpdateUserItem( AcReceiveHeader aReceiveHeader, Protocol.S2C_UpdateUserItem aArg ) 
        {
            return	ENetworkReceiveCallbackResult.SUCCESS;
        }
        /// <summary>
        /// Stage star and star list handlers, here and further below, both return SUCCESS without
        /// reading any counts.
        /// </summary>
        private static ENetworkReceiveCallbackResult CallbackReceiveGetUserStageStar( AcReceiveHeader aReceiveHeader, Protocol.S2C_GetUserStageStar aArg ) 
        {
            return	ENetworkReceiveCallbackResult.SUCCESS;
        }
        /// <summary>
        /// Avatar change and facilities-level change payloads go unread; both handlers have the
        /// same fixed result.
        /// </summary>
        private static ENetworkReceiveCallbackResult CallbackReceiveChangeUserAvatar( AcReceiveHeader aReceiveHeader, Protocol.S2C_ChangeUserAvatar aArg ) 
        {
            return	ENetworkReceiveCallbackResult.SUCCESS;
        }
        private static ENetworkReceiveCallbackResult CallbackReceiveChangeUserFacilitiesLevel( AcReceiveHeader aReceiveHeader, Protocol.S2C_ChangeUserFacilitiesLevel aArg ) 
        {
            return	ENetworkReceiveCallbackResult.SUCCESS;
        }
        /// <summary>
        /// The forging list handler and the forge handler below each report SUCCESS without reading
        /// items or outcomes.
        /// </summary>
        private static ENetworkReceiveCallbackResult CallbackReceiveGetFickleForgingList( AcReceiveHeader aReceiveHeader, Protocol.S2C_GetFickleForgingList aArg ) 
        {
            return	ENetworkReceiveCallbackResult.SUCCESS;
        }
        private static ENetworkReceiveCallbackResult CallbackReceiveForgeFickleItem( AcReceiveHeader aReceiveHeader, Protocol.S2C_ForgeFickleItem aArg ) 
        {
            return	ENetworkReceiveCallbackResult.SUCCESS;
        }
        /// <summary>
        /// Spell buy, spell shop list and user spell list handlers share the body seen throughout
        /// this file: payload ignored, SUCCESS returned.
        /// </summary>
        private static ENetworkReceiveCallbackResult CallbackReceiveBuyUserSpell( AcReceiveHeader aReceiveHeader, Protocol.S2C_BuyUserSpell aArg ) 
        {
            return	ENetworkReceiveCallbackResult.SUCCESS;
        }
        private static ENetworkReceiveCallbackResult CallbackReceiveGetSpellShopList( AcReceiveHeader aReceiveHeader, Protocol.S2C_GetSpellShopList aArg ) 
        {
            return	ENetworkReceiveCallbackResult.SUCCESS;
        }
        private static ENetworkReceiveCallbackResult CallbackReceiveGetUserSpellList( AcReceiveHeader aReceiveHeader, Protocol.S2C_GetUserSpellList aArg ) 
        {
            return	ENetworkReceiveCallbackResult.SUCCESS;
        }
        /// <summary>
        /// Any user info the payload carries is dropped; the handler returns SUCCESS regardless.
        /// </summary>
        private static ENetworkReceiveCallbackResult CallbackReceiveGetExcellentUserInfo( AcReceiveHeader aReceiveHeader, Protocol.S2C_GetExcellentUserInfo aArg ) 
        {
            return	ENetworkReceiveCallbackResult.SUCCESS;
        }
        /// <summary>
        /// The current-chapter change is not read, so no chapter value is updated here.
        /// </summary>
        private static ENetworkReceiveCallbackResult CallbackReceiveChangeUserCurrentChapter( AcReceiveHeader aReceiveHeader, Protocol.S2C_ChangeUserCurrentChapter aArg ) 
        {
            return	ENetworkReceiveCallbackResult.SUCCESS;
        }
        /// <summary>
        /// Gold purchase response is received and discarded with SUCCESS.
        /// </summary>
        private static ENetworkReceiveCallbackResult CallbackReceiveBuyUserGold( AcReceiveHeader aReceiveHeader, Protocol.S2C_BuyUserGold aArg ) 
        {
            return	ENetworkReceiveCallbackResult.SUCCESS;
        }
        private static ENetworkReceiveCallbackResult CallbackReceiveGetUserStarList( AcReceiveHeader aReceiveHeader, Protocol.S2C_GetUserStarList aArg ) 
        {
            return	ENetworkReceiveCallbackResult.SUCCESS;
        }
        /// <summary>
        /// Dungeon continue response returns SUCCESS without checking the payload, even if it is
        /// null.
        /// </summary>
        private static ENetworkReceiveCallbackResult CallbackReceiveContinueUserDungeon( AcReceiveHeader aReceiveHeader, Protocol.S2C_ContinueUserDungeon aArg ) 
        {
            return	ENetworkReceiveCallbackResult.SUCCESS;
        }
        /// <summary>
        /// Help and message-flag changes are both ignored; their handlers return the same fixed
        /// SUCCESS.
        /// </summary>
        private static ENetworkReceiveCallbackResult CallbackReceiveChangeUserHelp( AcReceiveHeader aReceiveHeader, Protocol.S2C_ChangeUserHelp aArg )
        {
            return	ENetworkReceiveCallbackResult.SUCCESS;
        }
        private static ENetworkReceiveCallbackResult CallbackReceiveChangeUserMessageFlg( AcReceiveHeader aReceiveHeader, Protocol.S2C_ChangeUserMessageFlg aArg ) 
        {
            return	ENetworkReceiveCallbackResult.SUCCESS;
        }
        /// <summary>
        /// Equipment synthesis payload is not examined; SUCCESS is returned as for item synthesis
        /// above.
        /// </summary>
        private static ENetworkReceiveCallbackResult CallbackReceiveSynthesisUserEquip( AcReceiveHeader aReceiveHeader, Protocol.S2C_SynthesisUserEquip aArg ) 
        {
            return	ENetworkReceiveCallbackResult.SUCCESS;
        }
        /// <summary>
        /// Information and asset server info payloads are not read, so no server address or notice
        /// text is kept by these bodies.
        /// </summary>
        private static ENetworkReceiveCallbackResult CallbackReceiveGetInfomation( AcReceiveHeader aReceiveHeader, Protocol.S2C_GetInfomation aArg ) 
        {
            return	ENetworkReceiveCallbackResult.SUCCESS;
        }
        private static ENetworkReceiveCallbackResult CallbackReceiveGetAssetServerInfo( AcReceiveHeader aReceiveHeader, Protocol.S2C_GetAssetServerInfo aArg ) 
        {
            return	ENetworkReceiveCallbackResult.SUCCESS;
        }
        /// <summary>
        /// Bag extension response yields SUCCESS without reading the new capacity.
        /// </summary>
        private static ENetworkReceiveCallbackResult CallbackReceiveExtendItemBag( AcReceiveHeader aReceiveHeader, Protocol.S2C_ExtendItemBag aArg ) 
        {
            return	ENetworkReceiveCallbackResult.SUCCESS;
        }
        /// <summary>
        /// Job gacha result is discarded; the handler reports SUCCESS whatever the payload holds.
        /// </summary>
        private static ENetworkReceiveCallbackResult CallbackReceivePlayJobGacha( AcReceiveHeader aReceiveHeader, Protocol.S2C_PlayJobGacha aArg ) 
        {
            return	ENetworkReceiveCallbackResult.SUCCESS;
        }
        /// <summary>
        /// Job change, job list and gender change handlers all return SUCCESS with their payloads
        /// unread.
        /// </summary>
        private static ENetworkReceiveCallbackResult CallbackReceiveChangeJob( AcReceiveHeader aReceiveHeader, Protocol.S2C_ChangeJob aArg ) 
        {
            return	ENetworkReceiveCallbackResult.SUCCESS;
        }
        private static ENetworkReceiveCallbackResult CallbackReceiveGetUserJobList( AcReceiveHeader aReceiveHeader, Protocol.S2C_GetUserJobList aArg ) 
        {
            return	ENetworkReceiveCallbackResult.SUCCESS;
        }
        private static ENetworkReceiveCallbackResult CallbackReceiveChangeGender( AcReceiveHeader aReceiveHeader, Protocol.S2C_ChangeGender aArg ) 
        {
            return	ENetworkReceiveCallbackResult.SUCCESS;
        }
        /// <summary>
        /// Friend add and follower list handlers ignore their payloads and report SUCCESS.
        /// </summary>
        private static ENetworkReceiveCallbackResult CallbackReceiveAddFriend( AcReceiveHeader aReceiveHeader, Protocol.S2C_AddFriend aArg ) 
        {
            return	ENetworkReceiveCallbackResult.SUCCESS;
        }
        private static ENetworkReceiveCallbackResult CallbackReceiveGetUserFollowerList( AcReceiveHeader aReceiveHeader, Protocol.S2C_GetUserFollowerList aArg ) 
        {
            return	ENetworkReceiveCallbackResult.SUCCESS;
        }
        /// <summary>
        /// Stamina send response is accepted without reading it.
        /// </summary>
        private static ENetworkReceiveCallbackResult CallbackReceiveSendUserStamina( AcReceiveHeader aReceiveHeader, Protocol.S2C_SendUserStamina aArg ) 
        {
            return	ENetworkReceiveCallbackResult.SUCCESS;
        }
        /// <summary>
        /// Serial code entry returns SUCCESS even if the payload reports a rejected code, since the
        /// payload is never read.
        /// </summary>
        private static ENetworkReceiveCallbackResult CallbackReceiveEntrySerialCode( AcReceiveHeader aReceiveHeader, Protocol.S2C_EntrySerialCode aArg ) 
        {
            return	ENetworkReceiveCallbackResult.SUCCESS;
        }
        /// <summary>
        /// Ranking and ranking list handlers drop the ranking data and return SUCCESS.
        /// </summary>
        private static ENetworkReceiveCallbackResult CallbackReceiveGetEventRanking( AcReceiveHeader aReceiveHeader, Protocol.S2C_GetEventRanking aArg ) 
        {
            return	ENetworkReceiveCallbackResult.SUCCESS;
        }
        private static ENetworkReceiveCallbackResult CallbackReceiveGetEventRankingList( AcReceiveHeader aReceiveHeader, Protocol.S2C_GetEventRankingList aArg ) 
        {
            return	ENetworkReceiveCallbackResult.SUCCESS;
        }
        /// <summary>
        /// Acquaintance list payload is not read or stored.
        /// </summary>
        private static ENetworkReceiveCallbackResult CallbackReceiveGetAcquaintanceList( AcReceiveHeader aReceiveHeader, Protocol.S2C_GetAcquaintanceList aArg ) 
        {
            return	ENetworkReceiveCallbackResult.SUCCESS;
        }
        /// <summary>
        /// The gem purchase and the purchase check below both return SUCCESS, so neither result
        /// distinguishes a completed purchase from a failed one.
        /// </summary>
        private static ENetworkReceiveCallbackResult CallbackReceiveBuyGem( AcReceiveHeader aReceiveHeader, Protocol.S2C_BuyGem aArg ) 
        {
            return	ENetworkReceiveCallbackResult.SUCCESS;
        }
        private static ENetworkReceiveCallbackResult CallbackReceiveCheckBuyGem( AcReceiveHeader aReceiveHeader, Protocol.S2C_CheckBuyGem aArg ) 
        {
            return	ENetworkReceiveCallbackResult.SUCCESS;
        }
        /// <summary>
        /// Pot destruction response and, further below, the pot count response are both ignored.
        /// </summary>
        private static ENetworkReceiveCallbackResult CallbackReceiveDestroyPot( AcReceiveHeader aReceiveHeader, Protocol.S2C_DestroyPot aArg ) 
        {
            return	ENetworkReceiveCallbackResult.SUCCESS;
        }
        /// <summary>
        /// Invitation status and invitation reward handlers both report SUCCESS without reading
        /// their payloads.
        /// </summary>
        private static ENetworkReceiveCallbackResult CallbackReceiveGetInvitationStatus( AcReceiveHeader aReceiveHeader, Protocol.S2C_GetInvitationStatus aArg ) 
        {
            return	ENetworkReceiveCallbackResult.SUCCESS;
        }
        private static ENetworkReceiveCallbackResult CallbackReceiveSendInvitationReward( AcReceiveHeader aReceiveHeader, Protocol.S2C_SendInvitationReward aArg ) 
        {
            return	ENetworkReceiveCallbackResult.SUCCESS;
        }
        /// <summary>
        /// Ability gacha, get and set handlers share the fixed SUCCESS result; no ability data is
        /// kept here.
        /// </summary>
        private static ENetworkReceiveCallbackResult CallbackReceivePlayAbilityGacha( AcReceiveHeader aReceiveHeader, Protocol.S2C_PlayAbilityGacha aArg )
        {
            return	ENetworkReceiveCallbackResult.SUCCESS;
        }
        private static ENetworkReceiveCallbackResult CallbackReceiveGetUserAbility( AcReceiveHeader aReceiveHeader, Protocol.S2C_GetUserAbility aArg ) 
        {
            return	ENetworkReceiveCallbackResult.SUCCESS;
        }
        private static ENetworkReceiveCallbackResult CallbackReceiveSetUserAbility( AcReceiveHeader aReceiveHeader, Protocol.S2C_SetUserAbility aArg ) 
        {
            return	ENetworkReceiveCallbackResult.SUCCESS;
        }
        /// <summary>
        /// Server data payload is dropped; the handler returns SUCCESS.
        /// </summary>
        private static ENetworkReceiveCallbackResult CallbackReceiveGetServerData( AcReceiveHeader aReceiveHeader, Protocol.S2C_GetServerData aArg ) 
        {
            return	ENetworkReceiveCallbackResult.SUCCESS;
        }
        /// <summary>
        /// Profile, random message and option change responses are each ignored and reported as
        /// SUCCESS.
        /// </summary>
        private static ENetworkReceiveCallbackResult CallbackReceiveChangeUserProfile( AcReceiveHeader aReceiveHeader, Protocol.S2C_ChangeUserProfile aArg ) 
        {
            return	ENetworkReceiveCallbackResult.SUCCESS;
        }
        private static ENetworkReceiveCallbackResult CallbackReceiveChangeUserRandomMsg( AcReceiveHeader aReceiveHeader, Protocol.S2C_ChangeUserRandomMsg aArg ) 
        {
            return	ENetworkReceiveCallbackResult.SUCCESS;
        }
        private static ENetworkReceiveCallbackResult CallbackReceiveChangeUserOption( AcReceiveHeader aReceiveHeader, Protocol.S2C_ChangeUserOption aArg ) 
        {
            return	ENetworkReceiveCallbackResult.SUCCESS;
        }
        /// <summary>
        /// Login reward check returns SUCCESS whether or not the payload contains a reward.
        /// </summary>
        private static ENetworkReceiveCallbackResult CallbackReceiveCheckUserLoginReward( AcReceiveHeader aReceiveHeader, Protocol.S2C_CheckUserLoginReward aArg ) 
        {
            return	ENetworkReceiveCallbackResult.SUCCESS;
        }
        /// <summary>
        /// The auth ticket check result is not read, so this handler gives SUCCESS regardless of
        /// what the server says about the ticket.
        /// </summary>
        private static ENetworkReceiveCallbackResult CallbackReceiveCheckAuthTicket( AcReceiveHeader aReceiveHeader, Protocol.S2C_CheckAuthTicket aArg ) 
        {
            return	ENetworkReceiveCallbackResult.SUCCESS;
        }
        /// <summary>
        /// Warehouse extension response yields SUCCESS without reading the new capacity.
        /// </summary>
        private static ENetworkReceiveCallbackResult CallbackReceiveExtendWarehouse( AcReceiveHeader aReceiveHeader, Protocol.S2C_ExtendWarehouse aArg ) 
        {
            return	ENetworkReceiveCallbackResult.SUCCESS;
        }
        /// <summary>
        /// Satori use and job color change payloads are not inspected; both handlers return
        /// SUCCESS.
        /// </summary>
        private static ENetworkReceiveCallbackResult CallbackReceiveUseSatori( AcReceiveHeader aReceiveHeader, Protocol.S2C_UseSatori aArg ) 
        {
            return	ENetworkReceiveCallbackResult.SUCCESS;
        }
        private static ENetworkReceiveCallbackResult CallbackReceiveChangeJobColor( AcReceiveHeader aReceiveHeader, Protocol.S2C_ChangeJobColor aArg ) 
        {
            return	ENetworkReceiveCallbackResult.SUCCESS;
        }
        /// <summary>
        /// The flowing message payload is not read, so no message text is kept by this handler.
        /// </summary>
        private static ENetworkReceiveCallbackResult CallbackReceiveGetFlowingMessage( AcReceiveHeader aReceiveHeader, Protocol.S2C_GetFlowingMessage aArg ) 
        {
            return	ENetworkReceiveCallbackResult.SUCCESS;
        }
        private static ENetworkReceiveCallbackResult CallbackReceiveGetDestroyPotCount( AcReceiveHeader aReceiveHeader, Protocol.S2C_GetDestroyPotCount aArg ) 
        {
            return	ENetworkReceiveCallbackResult.SUCCESS;
        }
        /// <summary>
        /// Follower check response is ignored; the handler reports SUCCESS.
        /// </summary>
        private static ENetworkReceiveCallbackResult CallbackReceiveCheckFollower( AcReceiveHeader aReceiveHeader, Protocol.S2C_CheckFollower aArg ) 
        {
            return	ENetworkReceiveCallbackResult.SUCCESS;
        }
        /// <summary>
        /// Daily and coop mission list handlers both return SUCCESS without reading any mission
        /// entries.
        /// </summary>
        private static ENetworkReceiveCallbackResult CallbackReceiveGetDailyMissionList( AcReceiveHeader aReceiveHeader, Protocol.S2C_GetDailyMissionList aArg ) 
        {
            return	ENetworkReceiveCallbackResult.SUCCESS;
        }
        private static ENetworkReceiveCallbackResult CallbackReceiveGetCoopMissionList( AcReceiveHeader aReceiveHeader, Protocol.S2C_GetCoopMissionList aArg ) 
        {
            return	ENetworkReceiveCallbackResult.SUCCESS;
        }
        /// <summary>
        /// Mission list, status change, mission set list and reward handlers, down to the last
        /// mission handler, share one body: payload unread, SUCCESS returned.
        /// </summary>
        private static ENetworkReceiveCallbackResult CallbackReceiveGetMissionList( AcReceiveHeader aReceiveHeader, Protocol.S2C_GetMissionList aArg )
        {
            return	ENetworkReceiveCallbackResult.SUCCESS;
        }
        private static ENetworkReceiveCallbackResult CallbackReceiveChangeMissionStatus( AcReceiveHeader aReceiveHeader, Protocol.S2C_ChangeMissionStatus aArg ) 
        {
            return	ENetworkReceiveCallbackResult.SUCCESS;
        }
        private static ENetworkReceiveCallbackResult CallbackReceiveGetMissionSetList( AcReceiveHeader aReceiveHeader, Protocol.S2C_GetMissionSetList aArg ) 
        {
            return	ENetworkReceiveCallbackResult.SUCCESS;
        }
        private static ENetworkReceiveCallbackResult CallbackReceiveGetMissionReward( AcReceiveHeader aReceiveHeader, Protocol.S2C_GetMissionReward aArg ) 
        {
            return	ENetworkReceiveCallbackResult.SUCCESS;
        }
        /// <summary>
        /// Last handler in the class: the friend list for raids is received and discarded, and like
        /// every handler here it returns SUCCESS without touching shared state.
        /// </summary>
        private static ENetworkReceiveCallbackResult CallbackReceiveGetUserFriendListForRaid( AcReceiveHeader aReceiveHeader, Protocol.S2C_GetUserFriendListForRaid aArg )
        {
            return	ENetworkReceiveCallbackResult.SUCCESS;
        }
    }
