internal partial class AcNetworkManager : LcSingleton<AcNetworkManager> {
    /// <summary>
    /// Builds a C2S_SynthesisUserMonsterEvolution from a base monster id, a list of material ids
    /// and the aClGold and aClGem amounts, then hands it to _requestC2S. It returns 0 when
    /// IsReady() is false; otherwise it returns whatever _requestC2S gives. The error callback has
    /// no default here, so every caller must name one, even if that is an explicit null.
    /// </summary>
    public static uint RequestNetworkSynthesisUserMonsterEvolution(int aBaseUniqueMonsterId, System.Collections.Generic.List<int> aMaterialUniqueMonsterId, int aClGold, int aClGem, AcNetworkManager.DgCallbackRequestError aCallbackRequestError) {
        // The readiness check comes first, so while IsReady() is false no request object is built
        // and the singleton's _requestC2S is never reached. Each Request method here repeats this
        // guard and the same 0 result.
        if (!IsReady()) {
            return 0u;
        }
        Protocol.C2S_SynthesisUserMonsterEvolution request = new Protocol.C2S_SynthesisUserMonsterEvolution();
        request.base_unique_monster_id = aBaseUniqueMonsterId;
        // AddRange appends each id from the caller's list in the order given. An empty list adds
        // nothing, and this method checks neither the count nor duplicates, so a repeated id is
        // passed on as it is.
        request.material_unique_monster_id.AddRange(aMaterialUniqueMonsterId);
        request.cl_gold = aClGold;
        request.cl_gem = aClGem;
        // The message id passed next to the request must name the same message as the request type
        // built above. _requestC2S receives the two separately, so pairing the wrong id with this
        // object would not be caught in this method.
        return LcSingleton<AcNetworkManager>.Instance._requestC2S(Protocol.PrpgMessageID.C2S_SYNTHESIS_USER_MONSTER_EVOLUTION, request, aCallbackRequestError);
    }
    /// <summary>
    /// Adds aCallback to the m_networkCallbackGetUserDeckList multicast delegate on the singleton
    /// instance. Unlike the Request methods, it does not consult IsReady(), so handlers can be
    /// attached before the manager is ready. It returns false and leaves the field untouched when
    /// _isValidNetworkCallback rejects the delegate. Registering the same delegate twice adds it
    /// twice, and it is then invoked twice each time the field is invoked.
    /// </summary>
    public static bool RegistNetworkCallbackGetUserDeckList(AcNetworkManager.DgNetworkCallbackGetUserDeckList aCallback) {
        if (!LcSingleton<AcNetworkManager>.Instance._isValidNetworkCallback(aCallback)) {
            return false;
        }
        // += combines delegates, so handlers added earlier stay attached and run before this one,
        // in registration order.
        LcSingleton<AcNetworkManager>.Instance.m_networkCallbackGetUserDeckList += aCallback;
        return true;
    }
    /// <summary>
    /// Mirrors the matching Regist method: after the same validity check, it removes aCallback with
    /// -=. Removing a delegate that was never added leaves the field as it was but still returns
    /// true. The result therefore reports only that the validity check passed, not that anything
    /// was removed.
    /// </summary>
    public static bool UnregistNetworkCallbackGetUserDeckList(AcNetworkManager.DgNetworkCallbackGetUserDeckList aCallback) {
        if (!LcSingleton<AcNetworkManager>.Instance._isValidNetworkCallback(aCallback)) {
            return false;
        }
        // -= removes only the last added occurrence of this delegate, so a handler registered
        // twice needs two unregister calls before it stops firing.
        LcSingleton<AcNetworkManager>.Instance.m_networkCallbackGetUserDeckList -= aCallback;
        return true;
    }
    /// <summary>
    /// Sends C2S_GetUserDeckList for aUserId with the given SelectDeckType and deck index ids,
    /// returning 0 when not ready. All three values go into the request fields as passed, with no
    /// check against the local user or deck count. The error callback is required.
    /// </summary>
    public static uint RequestNetworkGetUserDeckList(long aUserId, Protocol.SelectDeckType aSelectDeckType, System.Collections.Generic.List<int> aDeckIndexId, AcNetworkManager.DgCallbackRequestError aCallbackRequestError) {
        if (!IsReady()) {
            return 0u;
        }
        Protocol.C2S_GetUserDeckList request = new Protocol.C2S_GetUserDeckList();
        request.user_id = aUserId;
        request.select_deck_type = aSelectDeckType;
        // Each index id is appended in the order given. An empty aDeckIndexId adds none, and
        // duplicate ids are kept.
        request.deck_index_id.AddRange(aDeckIndexId);
        return LcSingleton<AcNetworkManager>.Instance._requestC2S(Protocol.PrpgMessageID.C2S_GET_USER_DECK_LIST, request, aCallbackRequestError);
    }
    public static bool RegistNetworkCallbackChangeUserDeck(AcNetworkManager.DgNetworkCallbackChangeUserDeck aCallback) {
        if (!LcSingleton<AcNetworkManager>.Instance._isValidNetworkCallback(aCallback)) {
            return false;
        }
        LcSingleton<AcNetworkManager>.Instance.m_networkCallbackChangeUserDeck += aCallback;
        return true;
    }
    public static bool UnregistNetworkCallbackChangeUserDeck(AcNetworkManager.DgNetworkCallbackChangeUserDeck aCallback) {
        if (!LcSingleton<AcNetworkManager>.Instance._isValidNetworkCallback(aCallback)) {
            return false;
        }
        LcSingleton<AcNetworkManager>.Instance.m_networkCallbackChangeUserDeck -= aCallback;
        return true;
    }
    /// <summary>
    /// Sends the changed DeckInfo entries and the main deck index together in one
    /// C2S_ChangeUserDeck message, so a deck edit and a main-deck choice travel as a single
    /// request. The error callback defaults to null, so callers may omit it.
    /// </summary>
    public static uint RequestNetworkChangeUserDeck(System.Collections.Generic.List<Protocol.DeckInfo> aChangeDeckInfo, int aMainDeckIndexId, AcNetworkManager.DgCallbackRequestError aCallbackRequestError = null) {
        if (!IsReady()) {
            return 0u;
        }
        Protocol.C2S_ChangeUserDeck request = new Protocol.C2S_ChangeUserDeck();
        // Each DeckInfo object in the caller's list is appended in order. This method does not
        // check that the entries agree with aMainDeckIndexId or with each other.
        request.change_deck_info.AddRange(aChangeDeckInfo);
        request.main_deck_index_id = aMainDeckIndexId;
        return LcSingleton<AcNetworkManager>.Instance._requestC2S(Protocol.PrpgMessageID.C2S_CHANGE_USER_DECK, request, aCallbackRequestError);
    }
    /// <summary>
    /// Uses the same register pattern as the other callbacks, targeting
    /// m_networkCallbackChangeUserMainDeckIdx. It returns true after a valid delegate is added and
    /// false if _isValidNetworkCallback rejects it.
    /// </summary>
    public static bool RegistNetworkCallbackChangeUserMainDeckIdx(AcNetworkManager.DgNetworkCallbackChangeUserMainDeckIdx aCallback) {
        if (!LcSingleton<AcNetworkManager>.Instance._isValidNetworkCallback(aCallback)) {
            return false;
        }
        LcSingleton<AcNetworkManager>.Instance.m_networkCallbackChangeUserMainDeckIdx += aCallback;
        return true;
    }
    /// <summary>
    /// Removes the handler after the validity check. A true result does not show that the handler
    /// had been registered before.
    /// </summary>
    public static bool UnregistNetworkCallbackChangeUserMainDeckIdx(AcNetworkManager.DgNetworkCallbackChangeUserMainDeckIdx aCallback) {
        if (!LcSingleton<AcNetworkManager>.Instance._isValidNetworkCallback(aCallback)) {
            return false;
        }
        LcSingleton<AcNetworkManager>.Instance.m_networkCallbackChangeUserMainDeckIdx -= aCallback;
        return true;
    }
    /// <summary>
    /// Sends only the new main deck index. RequestNetworkChangeUserDeck sets the same kind of index
    /// along with deck contents. The value is not range-checked here, so 0 or a negative index is
    /// sent as given.
    /// </summary>
    public static uint RequestNetworkChangeUserMainDeckIdx(int aDeckIndexId, AcNetworkManager.DgCallbackRequestError aCallbackRequestError = null) {
        if (!IsReady()) {
            return 0u;
        }
        Protocol.C2S_ChangeUserMainDeckIdx request = new Protocol.C2S_ChangeUserMainDeckIdx();
        request.deck_index_id = aDeckIndexId;
        return LcSingleton<AcNetworkManager>.Instance._requestC2S(Protocol.PrpgMessageID.C2S_CHANGE_USER_MAIN_DECK_IDX, request, aCallbackRequestError);
    }
    /// <summary>
    /// Registers a handler for the gacha list reply on m_networkCallbackGetGachaList, with the same
    /// validity rule and duplicate-registration behaviour as the other Regist methods.
    /// </summary>
    public static bool RegistNetworkCallbackGetGachaList(AcNetworkManager.DgNetworkCallbackGetGachaList aCallback) {
        if (!LcSingleton<AcNetworkManager>.Instance._isValidNetworkCallback(aCallback)) {
            return false;
        }
        LcSingleton<AcNetworkManager>.Instance.m_networkCallbackGetGachaList += aCallback;
        return true;
    }
    public static bool UnregistNetworkCallbackGetGachaList(AcNetworkManager.DgNetworkCallbackGetGachaList aCallback) {
        if (!LcSingleton<AcNetworkManager>.Instance._isValidNetworkCallback(aCallback)) {
            return false;
        }
        LcSingleton<AcNetworkManager>.Instance.m_networkCallbackGetGachaList -= aCallback;
        return true;
    }
    /// <summary>
    /// Sends a request with no fields set, so only the message id and the optional error callback
    /// distinguish this call. It returns 0 without sending when IsReady() is false.
    /// </summary>
    public static uint RequestNetworkGetGachaList(AcNetworkManager.DgCallbackRequestError aCallbackRequestError = null) {
        if (!IsReady()) {
            return 0u;
        }
        Protocol.C2S_GetGachaList request = new Protocol.C2S_GetGachaList();
        return LcSingleton<AcNetworkManager>.Instance._requestC2S(Protocol.PrpgMessageID.C2S_GET_GACHA_LIST, request, aCallbackRequestError);
    }
    /// <summary>
    /// Attaches a handler to m_networkCallbackPlayGacha. It returns false, changing nothing, when
    /// _isValidNetworkCallback rejects it.
    /// </summary>
    public static bool RegistNetworkCallbackPlayGacha(AcNetworkManager.DgNetworkCallbackPlayGacha aCallback) {
        if (!LcSingleton<AcNetworkManager>.Instance._isValidNetworkCallback(aCallback)) {
            return false;
        }
        LcSingleton<AcNetworkManager>.Instance.m_networkCallbackPlayGacha += aCallback;
        return true;
    }
    /// <summary>
    /// Detaches a PlayGacha handler. A delegate that was never added leaves the field unchanged,
    /// but the method still returns true.
    /// </summary>
    public static bool UnregistNetworkCallbackPlayGacha(AcNetworkManager.DgNetworkCallbackPlayGacha aCallback) {
        if (!LcSingleton<AcNetworkManager>.Instance._isValidNetworkCallback(aCallback)) {
            return false;
        }
        LcSingleton<AcNetworkManager>.Instance.m_networkCallbackPlayGacha -= aCallback;
        return true;
    }
    /// <summary>
    /// Sends a gacha id and play count along with the current gem, friend point and gold amounts
    /// the caller passes. This method neither reads nor checks those amounts. For example, aGachaId
    /// 5 with aGachaPlayCount 10 sets gacha_id 5 and gacha_play_count 10, and no upper or lower
    /// limit is applied to the count here.
    /// </summary>
    public static uint RequestNetworkPlayGacha(int aGachaId, int aGachaPlayCount, int aCurrentGem, int aCurrentFriendPoint, int aCurrentGold, AcNetworkManager.DgCallbackRequestError aCallbackRequestError = null) {
        if (!IsReady()) {
            return 0u;
        }
        Protocol.C2S_PlayGacha request = new Protocol.C2S_PlayGacha();
        request.gacha_id = aGachaId;
        request.gacha_play_count = aGachaPlayCount;
        request.current_gem = aCurrentGem;
        request.current_friend_point = aCurrentFriendPoint;
        request.current_gold = aCurrentGold;
        return LcSingleton<AcNetworkManager>.Instance._requestC2S(Protocol.PrpgMessageID.C2S_PLAY_GACHA, request, aCallbackRequestError);
    }
    /// <summary>
    /// Registers a handler on m_networkCallbackGetHelperUserList. Like every Regist method here, it
    /// does not require IsReady().
    /// </summary>
    public static bool RegistNetworkCallbackGetHelperUserList(AcNetworkManager.DgNetworkCallbackGetHelperUserList aCallback) {
        if (!LcSingleton<AcNetworkManager>.Instance._isValidNetworkCallback(aCallback)) {
            return false;
        }
        LcSingleton<AcNetworkManager>.Instance.m_networkCallbackGetHelperUserList += aCallback;
        return true;
    }
    /// <summary>
    /// Unregisters a helper-list handler. It returns true whenever the validity check passes,
    /// whether or not the handler was attached.
    /// </summary>
    public static bool UnregistNetworkCallbackGetHelperUserList(AcNetworkManager.DgNetworkCallbackGetHelperUserList aCallback) {
        if (!LcSingleton<AcNetworkManager>.Instance._isValidNetworkCallback(aCallback)) {
            return false;
        }
        LcSingleton<AcNetworkManager>.Instance.m_networkCallbackGetHelperUserList -= aCallback;
        return true;
    }
    /// <summary>
    /// Sends an empty C2S_GetHelperUserList. Unlike RequestNetworkGetUserFriendList, no limit,
    /// offset or user id is carried.
    /// </summary>
    public static uint RequestNetworkGetHelperUserList(AcNetworkManager.DgCallbackRequestError aCallbackRequestError = null) {
        if (!IsReady()) {
            return 0u;
        }
        Protocol.C2S_GetHelperUserList request = new Protocol.C2S_GetHelperUserList();
        return LcSingleton<AcNetworkManager>.Instance._requestC2S(Protocol.PrpgMessageID.C2S_GET_HELPER_USER_LIST, request, aCallbackRequestError);
    }
    /// <summary>
    /// Registers the reply handler for the debug user-data change message on
    /// m_networkCallbackChangeUserDataDebug.
    /// </summary>
    public static bool RegistNetworkCallbackChangeUserDataDebug(AcNetworkManager.DgNetworkCallbackChangeUserDataDebug aCallback) {
        if (!LcSingleton<AcNetworkManager>.Instance._isValidNetworkCallback(aCallback)) {
            return false;
        }
        LcSingleton<AcNetworkManager>.Instance.m_networkCallbackChangeUserDataDebug += aCallback;
        return true;
    }
    /// <summary>
    /// Removes a debug-change handler under the same validity rule and return semantics as the
    /// other Unregist methods.
    /// </summary>
    public static bool UnregistNetworkCallbackChangeUserDataDebug(AcNetworkManager.DgNetworkCallbackChangeUserDataDebug aCallback) {
        if (!LcSingleton<AcNetworkManager>.Instance._isValidNetworkCallback(aCallback)) {
            return false;
        }
        LcSingleton<AcNetworkManager>.Instance.m_networkCallbackChangeUserDataDebug -= aCallback;
        return true;
    }
    /// <summary>
    /// Packs eight adjustment values into one C2S_ChangeUserDataDebug message. Only the four add
    /// amounts are required. The two stage flags, the stage number and the monster id default to
    /// false and 0. For example, RequestNetworkChangeUserDataDebug(100, 0, 0, 0) sends add_gold 100
    /// with every other field false or 0.
    /// </summary>
    public static uint RequestNetworkChangeUserDataDebug(int aAddGold, int aAddGem, int aAddFriendPoint, int aAddStamina, bool aResetBestStageId = false, bool aSetBestStageIdMax = false, int aSetStageIdNumber = 0, int aSendMonsterId = 0, AcNetworkManager.DgCallbackRequestError aCallbackRequestError = null) {
        if (!IsReady()) {
            return 0u;
        }
        Protocol.C2S_ChangeUserDataDebug request = new Protocol.C2S_ChangeUserDataDebug();
        request.add_gold = aAddGold;
        request.add_gem = aAddGem;
        request.add_friend_point = aAddFriendPoint;
        request.add_stamina = aAddStamina;
        // The two stage flags and aSetStageIdNumber are set independently. Nothing here stops
        // aResetBestStageId and aSetBestStageIdMax from both being true; both are sent exactly as
        // given.
        request.reset_best_stage_id = aResetBestStageId;
        request.set_best_stage_id_max = aSetBestStageIdMax;
        request.set_stage_id_number = aSetStageIdNumber;
        request.send_monster_id = aSendMonsterId;
        return LcSingleton<AcNetworkManager>.Instance._requestC2S(Protocol.PrpgMessageID.C2S_CHANGE_USER_DATA_DEBUG, request, aCallbackRequestError);
    }
    /// <summary>
    /// Registers the handler for single location gacha play replies on
    /// m_networkCallbackPlayLocationGacha.
    /// </summary>
    public static bool RegistNetworkCallbackPlayLocationGacha(AcNetworkManager.DgNetworkCallbackPlayLocationGacha aCallback) {
        if (!LcSingleton<AcNetworkManager>.Instance._isValidNetworkCallback(aCallback)) {
            return false;
        }
        LcSingleton<AcNetworkManager>.Instance.m_networkCallbackPlayLocationGacha += aCallback;
        return true;
    }
    /// <summary>
    /// Removes a location gacha play handler. It returns false only when _isValidNetworkCallback
    /// rejects the delegate.
    /// </summary>
    public static bool UnregistNetworkCallbackPlayLocationGacha(AcNetworkManager.DgNetworkCallbackPlayLocationGacha aCallback) {
        if (!LcSingleton<AcNetworkManager>.Instance._isValidNetworkCallback(aCallback)) {
            return false;
        }
        LcSingleton<AcNetworkManager>.Instance.m_networkCallbackPlayLocationGacha -= aCallback;
        return true;
    }
    /// <summary>
    /// Sends a location-based gacha play carrying the gacha id, latitude and longitude as doubles,
    /// and the caller's current gem, friend point and gold. No range or NaN check is done on the
    /// coordinates, so a latitude of 200.0 would be sent as it is. The error callback has no
    /// default here.
    /// </summary>
    public static uint RequestNetworkPlayLocationGacha(int aGachaId, double aLatitude, double aLongitude, int aCurrentGem, int aCurrentFriendPoint, int aCurrentGold, AcNetworkManager.DgCallbackRequestError aCallbackRequestError) {
        if (!IsReady()) {
            return 0u;
        }
        Protocol.C2S_PlayLocationGacha request = new Protocol.C2S_PlayLocationGacha();
        request.gacha_id = aGachaId;
        request.latitude = aLatitude;
        request.longitude = aLongitude;
        request.current_gem = aCurrentGem;
        request.current_friend_point = aCurrentFriendPoint;
        request.current_gold = aCurrentGold;
        return LcSingleton<AcNetworkManager>.Instance._requestC2S(Protocol.PrpgMessageID.C2S_PLAY_LOCATION_GACHA, request, aCallbackRequestError);
    }
    /// <summary>
    /// Registers a handler on m_networkCallbackNotifyPlayLocationGacha, following the same
    /// add-and-return-true pattern.
    /// </summary>
    public static bool RegistNetworkCallbackNotifyPlayLocationGacha(AcNetworkManager.DgNetworkCallbackNotifyPlayLocationGacha aCallback) {
        if (!LcSingleton<AcNetworkManager>.Instance._isValidNetworkCallback(aCallback)) {
            return false;
        }
        LcSingleton<AcNetworkManager>.Instance.m_networkCallbackNotifyPlayLocationGacha += aCallback;
        return true;
    }
    /// <summary>
    /// Unregisters the notify handler. Removing one that is not attached is not reported as a
    /// failure.
    /// </summary>
    public static bool UnregistNetworkCallbackNotifyPlayLocationGacha(AcNetworkManager.DgNetworkCallbackNotifyPlayLocationGacha aCallback) {
        if (!LcSingleton<AcNetworkManager>.Instance._isValidNetworkCallback(aCallback)) {
            return false;
        }
        LcSingleton<AcNetworkManager>.Instance.m_networkCallbackNotifyPlayLocationGacha -= aCallback;
        return true;
    }
    /// <summary>
    /// Sends an empty C2S_NotifyPlayLocationGacha. Unlike RequestNetworkGetGachaList, this method
    /// requires the error callback parameter.
    /// </summary>
    public static uint RequestNetworkNotifyPlayLocationGacha(AcNetworkManager.DgCallbackRequestError aCallbackRequestError) {
        if (!IsReady()) {
            return 0u;
        }
        Protocol.C2S_NotifyPlayLocationGacha request = new Protocol.C2S_NotifyPlayLocationGacha();
        return LcSingleton<AcNetworkManager>.Instance._requestC2S(Protocol.PrpgMessageID.C2S_NOTIFY_PLAY_LOCATION_GACHA, request, aCallbackRequestError);
    }
    /// <summary>
    /// Registers the cancel handler for the single location gacha on
    /// m_networkCallbackCancelLocationGacha.
    /// </summary>
    public static bool RegistNetworkCallbackCancelLocationGacha(AcNetworkManager.DgNetworkCallbackCancelLocationGacha aCallback) {
        if (!LcSingleton<AcNetworkManager>.Instance._isValidNetworkCallback(aCallback)) {
            return false;
        }
        LcSingleton<AcNetworkManager>.Instance.m_networkCallbackCancelLocationGacha += aCallback;
        return true;
    }
    /// <summary>
    /// Removes a cancel handler, returning true once the validity check passes.
    /// </summary>
    public static bool UnregistNetworkCallbackCancelLocationGacha(AcNetworkManager.DgNetworkCallbackCancelLocationGacha aCallback) {
        if (!LcSingleton<AcNetworkManager>.Instance._isValidNetworkCallback(aCallback)) {
            return false;
        }
        LcSingleton<AcNetworkManager>.Instance.m_networkCallbackCancelLocationGacha -= aCallback;
        return true;
    }
    /// <summary>
    /// Sends an empty cancel request for the single location gacha. The multi variant,
    /// RequestNetworkCancelLocationGachaMulti, uses its own message id and callback field, so the
    /// two cancels are not interchangeable.
    /// </summary>
    public static uint RequestNetworkCancelLocationGacha(AcNetworkManager.DgCallbackRequestError aCallbackRequestError) {
        if (!IsReady()) {
            return 0u;
        }
        Protocol.C2S_CancelLocationGacha request = new Protocol.C2S_CancelLocationGacha();
        return LcSingleton<AcNetworkManager>.Instance._requestC2S(Protocol.PrpgMessageID.C2S_CANCEL_LOCATION_GACHA, request, aCallbackRequestError);
    }
    /// <summary>
    /// Registers the entry handler for the multi location gacha on
    /// m_networkCallbackEntryLocationGachaMulti.
    /// </summary>
    public static bool RegistNetworkCallbackEntryLocationGachaMulti(AcNetworkManager.DgNetworkCallbackEntryLocationGachaMulti aCallback) {
        if (!LcSingleton<AcNetworkManager>.Instance._isValidNetworkCallback(aCallback)) {
            return false;
        }
        LcSingleton<AcNetworkManager>.Instance.m_networkCallbackEntryLocationGachaMulti += aCallback;
        return true;
    }
    /// <summary>
    /// Removes a multi-entry handler under the usual validity check.
    /// </summary>
    public static bool UnregistNetworkCallbackEntryLocationGachaMulti(AcNetworkManager.DgNetworkCallbackEntryLocationGachaMulti aCallback) {
        if (!LcSingleton<AcNetworkManager>.Instance._isValidNetworkCallback(aCallback)) {
            return false;
        }
        LcSingleton<AcNetworkManager>.Instance.m_networkCallbackEntryLocationGachaMulti -= aCallback;
        return true;
    }
    /// <summary>
    /// Sends the multi location gacha entry with only the gacha id and coordinates. Currency
    /// amounts are not part of this message; RequestNetworkPlayLocationGachaMulti carries them
    /// instead, and it sends no coordinates. The coordinates are passed through unchecked.
    /// </summary>
    public static uint RequestNetworkEntryLocationGachaMulti(int aGachaId, double aLatitude, double aLongitude, AcNetworkManager.DgCallbackRequestError aCallbackRequestError = null) {
        if (!IsReady()) {
            return 0u;
        }
        Protocol.C2S_EntryLocationGachaMulti request = new Protocol.C2S_EntryLocationGachaMulti();
        request.gacha_id = aGachaId;
        request.latitude = aLatitude;
        request.longitude = aLongitude;
        return LcSingleton<AcNetworkManager>.Instance._requestC2S(Protocol.PrpgMessageID.C2S_ENTRY_LOCATION_GACHA_MULTI, request, aCallbackRequestError);
    }
    /// <summary>
    /// Registers the handler for multi location gacha play replies.
    /// </summary>
    public static bool RegistNetworkCallbackPlayLocationGachaMulti(AcNetworkManager.DgNetworkCallbackPlayLocationGachaMulti aCallback) {
        if (!LcSingleton<AcNetworkManager>.Instance._isValidNetworkCallback(aCallback)) {
            return false;
        }
        LcSingleton<AcNetworkManager>.Instance.m_networkCallbackPlayLocationGachaMulti += aCallback;
        return true;
    }
    /// <summary>
    /// Removes a multi play handler. A duplicate registration still leaves one copy after a single
    /// removal.
    /// </summary>
    public static bool UnregistNetworkCallbackPlayLocationGachaMulti(AcNetworkManager.DgNetworkCallbackPlayLocationGachaMulti aCallback) {
        if (!LcSingleton<AcNetworkManager>.Instance._isValidNetworkCallback(aCallback)) {
            return false;
        }
        LcSingleton<AcNetworkManager>.Instance.m_networkCallbackPlayLocationGachaMulti -= aCallback;
        return true;
    }
    /// <summary>
    /// Carries the gacha id and the three current currency amounts but no latitude or longitude. In
    /// this code, position for the multi gacha travels only with
    /// RequestNetworkEntryLocationGachaMulti.
    /// </summary>
    public static uint RequestNetworkPlayLocationGachaMulti(int aGachaId, int aCurrentGem, int aCurrentFriendPoint, int aCurrentGold, AcNetworkManager.DgCallbackRequestError aCallbackRequestError = null) {
        if (!IsReady()) {
            return 0u;
        }
        Protocol.C2S_PlayLocationGachaMulti request = new Protocol.C2S_PlayLocationGachaMulti();
        request.gacha_id = aGachaId;
        request.current_gem = aCurrentGem;
        request.current_friend_point = aCurrentFriendPoint;
        request.current_gold = aCurrentGold;
        return LcSingleton<AcNetworkManager>.Instance._requestC2S(Protocol.PrpgMessageID.C2S_PLAY_LOCATION_GACHA_MULTI, request, aCallbackRequestError);
    }
    /// <summary>
    /// Registers the cancel handler for the multi location gacha on its own field, separate from
    /// the single-gacha cancel field.
    /// </summary>
    public static bool RegistNetworkCallbackCancelLocationGachaMulti(AcNetworkManager.DgNetworkCallbackCancelLocationGachaMulti aCallback) {
        if (!LcSingleton<AcNetworkManager>.Instance._isValidNetworkCallback(aCallback)) {
            return false;
        }
        LcSingleton<AcNetworkManager>.Instance.m_networkCallbackCancelLocationGachaMulti += aCallback;
        return true;
    }
    /// <summary>
    /// Removes a multi cancel handler, returning true once the validity check passes.
    /// </summary>
    public static bool UnregistNetworkCallbackCancelLocationGachaMulti(AcNetworkManager.DgNetworkCallbackCancelLocationGachaMulti aCallback) {
        if (!LcSingleton<AcNetworkManager>.Instance._isValidNetworkCallback(aCallback)) {
            return false;
        }
        LcSingleton<AcNetworkManager>.Instance.m_networkCallbackCancelLocationGachaMulti -= aCallback;
        return true;
    }
    /// <summary>
    /// Sends an empty multi cancel request. The error callback defaults to null here, unlike the
    /// single-gacha cancel.
    /// </summary>
    public static uint RequestNetworkCancelLocationGachaMulti(AcNetworkManager.DgCallbackRequestError aCallbackRequestError = null) {
        if (!IsReady()) {
            return 0u;
        }
        Protocol.C2S_CancelLocationGachaMulti request = new Protocol.C2S_CancelLocationGachaMulti();
        return LcSingleton<AcNetworkManager>.Instance._requestC2S(Protocol.PrpgMessageID.C2S_CANCEL_LOCATION_GACHA_MULTI, request, aCallbackRequestError);
    }
    /// <summary>
    /// Registers the handler for multi gacha result notifications on
    /// m_networkCallbackNotifyLocationGachaMultiResult.
    /// </summary>
    public static bool RegistNetworkCallbackNotifyLocationGachaMultiResult(AcNetworkManager.DgNetworkCallbackNotifyLocationGachaMultiResult aCallback) {
        if (!LcSingleton<AcNetworkManager>.Instance._isValidNetworkCallback(aCallback)) {
            return false;
        }
        LcSingleton<AcNetworkManager>.Instance.m_networkCallbackNotifyLocationGachaMultiResult += aCallback;
        return true;
    }
    /// <summary>
    /// Removes a result-notification handler. A true result does not confirm that it was attached.
    /// </summary>
    public static bool UnregistNetworkCallbackNotifyLocationGachaMultiResult(AcNetworkManager.DgNetworkCallbackNotifyLocationGachaMultiResult aCallback) {
        if (!LcSingleton<AcNetworkManager>.Instance._isValidNetworkCallback(aCallback)) {
            return false;
        }
        LcSingleton<AcNetworkManager>.Instance.m_networkCallbackNotifyLocationGachaMultiResult -= aCallback;
        return true;
    }
    /// <summary>
    /// Sends an empty result-notify message. The error callback has no default, so callers must
    /// supply one.
    /// </summary>
    public static uint RequestNetworkNotifyLocationGachaMultiResult(AcNetworkManager.DgCallbackRequestError aCallbackRequestError) {
        if (!IsReady()) {
            return 0u;
        }
        Protocol.C2S_NotifyLocationGachaMultiResult request = new Protocol.C2S_NotifyLocationGachaMultiResult();
        return LcSingleton<AcNetworkManager>.Instance._requestC2S(Protocol.PrpgMessageID.C2S_NOTIFY_LOCATION_GACHA_MULTI_RESULT, request, aCallbackRequestError);
    }
    /// <summary>
    /// Registers the handler for multi gacha status notifications, which is distinct from the
    /// result handler above.
    /// </summary>
    public static bool RegistNetworkCallbackNotifyLocationGachaMultiStatus(AcNetworkManager.DgNetworkCallbackNotifyLocationGachaMultiStatus aCallback) {
        if (!LcSingleton<AcNetworkManager>.Instance._isValidNetworkCallback(aCallback)) {
            return false;
        }
        LcSingleton<AcNetworkManager>.Instance.m_networkCallbackNotifyLocationGachaMultiStatus += aCallback;
        return true;
    }
    /// <summary>
    /// Removes a status-notification handler under the same rule as the other Unregist methods.
    /// </summary>
    public static bool UnregistNetworkCallbackNotifyLocationGachaMultiStatus(AcNetworkManager.DgNetworkCallbackNotifyLocationGachaMultiStatus aCallback) {
        if (!LcSingleton<AcNetworkManager>.Instance._isValidNetworkCallback(aCallback)) {
            return false;
        }
        LcSingleton<AcNetworkManager>.Instance.m_networkCallbackNotifyLocationGachaMultiStatus -= aCallback;
        return true;
    }
    /// <summary>
    /// Sends an empty status-notify message with a required error callback. It returns 0 without
    /// sending when IsReady() is false.
    /// </summary>
    public static uint RequestNetworkNotifyLocationGachaMultiStatus(AcNetworkManager.DgCallbackRequestError aCallbackRequestError) {
        if (!IsReady()) {
            return 0u;
        }
        Protocol.C2S_NotifyLocationGachaMultiStatus request = new Protocol.C2S_NotifyLocationGachaMultiStatus();
        return LcSingleton<AcNetworkManager>.Instance._requestC2S(Protocol.PrpgMessageID.C2S_NOTIFY_LOCATION_GACHA_MULTI_STATUS, request, aCallbackRequestError);
    }
    /// <summary>
    /// Registers a handler on m_networkCallbackCheckUserStock.
    /// </summary>
    public static bool RegistNetworkCallbackCheckUserStock(AcNetworkManager.DgNetworkCallbackCheckUserStock aCallback) {
        if (!LcSingleton<AcNetworkManager>.Instance._isValidNetworkCallback(aCallback)) {
            return false;
        }
        LcSingleton<AcNetworkManager>.Instance.m_networkCallbackCheckUserStock += aCallback;
        return true;
    }
    /// <summary>
    /// Removes a stock-check handler, returning true once the validity check passes.
    /// </summary>
    public static bool UnregistNetworkCallbackCheckUserStock(AcNetworkManager.DgNetworkCallbackCheckUserStock aCallback) {
        if (!LcSingleton<AcNetworkManager>.Instance._isValidNetworkCallback(aCallback)) {
            return false;
        }
        LcSingleton<AcNetworkManager>.Instance.m_networkCallbackCheckUserStock -= aCallback;
        return true;
    }
    /// <summary>
    /// Sends an empty C2S_CheckUserStock. The error callback is required here.
    /// </summary>
    public static uint RequestNetworkCheckUserStock(AcNetworkManager.DgCallbackRequestError aCallbackRequestError) {
        if (!IsReady()) {
            return 0u;
        }
        Protocol.C2S_CheckUserStock request = new Protocol.C2S_CheckUserStock();
        return LcSingleton<AcNetworkManager>.Instance._requestC2S(Protocol.PrpgMessageID.C2S_CHECK_USER_STOCK, request, aCallbackRequestError);
    }
    /// <summary>
    /// Registers the handler for the monster hold-limit extension reply.
    /// </summary>
    public static bool RegistNetworkCallbackExtendUserMonsterHoldMax(AcNetworkManager.DgNetworkCallbackExtendUserMonsterHoldMax aCallback) {
        if (!LcSingleton<AcNetworkManager>.Instance._isValidNetworkCallback(aCallback)) {
            return false;
        }
        LcSingleton<AcNetworkManager>.Instance.m_networkCallbackExtendUserMonsterHoldMax += aCallback;
        return true;
    }
    /// <summary>
    /// Removes that handler. Removing a delegate that is absent leaves the field unchanged.
    /// </summary>
    public static bool UnregistNetworkCallbackExtendUserMonsterHoldMax(AcNetworkManager.DgNetworkCallbackExtendUserMonsterHoldMax aCallback) {
        if (!LcSingleton<AcNetworkManager>.Instance._isValidNetworkCallback(aCallback)) {
            return false;
        }
        LcSingleton<AcNetworkManager>.Instance.m_networkCallbackExtendUserMonsterHoldMax -= aCallback;
        return true;
    }
    /// <summary>
    /// Sends the aClGold and aClGem values exactly as given; this method neither computes nor
    /// validates them. None of the three parameters has a default, so every caller must pass both
    /// amounts and an error callback.
    /// </summary>
    public static uint RequestNetworkExtendUserMonsterHoldMax(int aClGold, int aClGem, AcNetworkManager.DgCallbackRequestError aCallbackRequestError) {
        if (!IsReady()) {
            return 0u;
        }
        Protocol.C2S_ExtendUserMonsterHoldMax request = new Protocol.C2S_ExtendUserMonsterHoldMax();
        request.cl_gold = aClGold;
        request.cl_gem = aClGem;
        return LcSingleton<AcNetworkManager>.Instance._requestC2S(Protocol.PrpgMessageID.C2S_EXTEND_USER_MONSTER_HOLD_MAX, request, aCallbackRequestError);
    }
    /// <summary>
    /// Registers a handler for friend list replies on m_networkCallbackGetUserFriendList.
    /// </summary>
    public static bool RegistNetworkCallbackGetUserFriendList(AcNetworkManager.DgNetworkCallbackGetUserFriendList aCallback) {
        if (!LcSingleton<AcNetworkManager>.Instance._isValidNetworkCallback(aCallback)) {
            return false;
        }
        LcSingleton<AcNetworkManager>.Instance.m_networkCallbackGetUserFriendList += aCallback;
        return true;
    }
    /// <summary>
    /// Removes a friend-list handler under the usual validity check.
    /// </summary>
    public static bool UnregistNetworkCallbackGetUserFriendList(AcNetworkManager.DgNetworkCallbackGetUserFriendList aCallback) {
        if (!LcSingleton<AcNetworkManager>.Instance._isValidNetworkCallback(aCallback)) {
            return false;
        }
        LcSingleton<AcNetworkManager>.Instance.m_networkCallbackGetUserFriendList -= aCallback;
        return true;
    }
    /// <summary>
    /// Sends the paging values and the update flag unchanged. For example, aLimit 20 and aOffset 40
    /// put 20 and 40 into the request. Zero or negative values are not rejected here.
    /// </summary>
    public static uint RequestNetworkGetUserFriendList(int aLimit, int aOffset, bool aUpdateNewFlg, AcNetworkManager.DgCallbackRequestError aCallbackRequestError = null) {
        if (!IsReady()) {
            return 0u;
        }
        Protocol.C2S_GetUserFriendList request = new Protocol.C2S_GetUserFriendList();
        request.limit = aLimit;
        request.offset = aOffset;
        request.update_new_flg = aUpdateNewFlg;
        return LcSingleton<AcNetworkManager>.Instance._requestC2S(Protocol.PrpgMessageID.C2S_GET_USER_FRIEND_LIST, request, aCallbackRequestError);
    }
    /// <summary>
    /// Registers the handler for friend removal replies.
    /// </summary>
    public static bool RegistNetworkCallbackRemoveUserFriendList(AcNetworkManager.DgNetworkCallbackRemoveUserFriendList aCallback) {
        if (!LcSingleton<AcNetworkManager>.Instance._isValidNetworkCallback(aCallback)) {
            return false;
        }
        LcSingleton<AcNetworkManager>.Instance.m_networkCallbackRemoveUserFriendList += aCallback;
        return true;
    }
    /// <summary>
    /// Removes a friend-removal handler, returning true once the validity check passes.
    /// </summary>
    public static bool UnregistNetworkCallbackRemoveUserFriendList(AcNetworkManager.DgNetworkCallbackRemoveUserFriendList aCallback) {
        if (!LcSingleton<AcNetworkManager>.Instance._isValidNetworkCallback(aCallback)) {
            return false;
        }
        LcSingleton<AcNetworkManager>.Instance.m_networkCallbackRemoveUserFriendList -= aCallback;
        return true;
    }
    /// <summary>
    /// Sends a single target user id as a long. This method does not check that the id is nonzero
    /// or differs from the local user.
    /// </summary>
    public static uint RequestNetworkRemoveUserFriendList(long aTargetUserId, AcNetworkManager.DgCallbackRequestError aCallbackRequestError = null) {
        if (!IsReady()) {
            return 0u;
        }
        Protocol.C2S_RemoveUserFriendList request = new Protocol.C2S_RemoveUserFriendList();
        request.target_user_id = aTargetUserId;
        return LcSingleton<AcNetworkManager>.Instance._requestC2S(Protocol.PrpgMessageID.C2S_REMOVE_USER_FRIEND_LIST, request, aCallbackRequestError);
    }
    /// <summary>
    /// Registers the handler for friend application replies on m_networkCallbackApplyFriend.
    /// </summary>
    public static bool RegistNetworkCallbackApplyFriend(AcNetworkManager.DgNetworkCallbackApplyFriend aCallback) {
        if (!LcSingleton<AcNetworkManager>.Instance._isValidNetworkCallback(aCallback)) {
            return false;
        }
        LcSingleton<AcNetworkManager>.Instance.m_networkCallbackApplyFriend += aCallback;
        return true;
    }
    /// <summary>
    /// Removes a friend application handler. A duplicate registration needs one removal per copy.
    /// </summary>
    public static bool UnregistNetworkCallbackApplyFriend(AcNetworkManager.DgNetworkCallbackApplyFriend aCallback) {
        if (!LcSingleton<AcNetworkManager>.Instance._isValidNetworkCallback(aCallback)) {
            return false;
        }
        LcSingleton<AcNetworkManager>.Instance.m_networkCallbackApplyFriend -= aCallback;
        return true;
    }
    /// <summary>
    /// Sends the target user id and a free-text comment. The comment is assigned directly, so a
    /// null or empty aComment reaches the request unchanged, and no length limit is applied in this
    /// method.
    /// </summary>
    public static uint RequestNetworkApplyFriend(long aTargetUserId, string aComment, AcNetworkManager.DgCallbackRequestError aCallbackRequestError = null) {
        if (!IsReady()) {
            return 0u;
        }
        Protocol.C2S_ApplyFriend request = new Protocol.C2S_ApplyFriend();
        request.target_user_id = aTargetUserId;
        request.comment = aComment;
        return LcSingleton<AcNetworkManager>.Instance._requestC2S(Protocol.PrpgMessageID.C2S_APPLY_FRIEND, request, aCallbackRequestError);
    }
    /// <summary>
    /// Registers the handler for withdrawn friend application replies.
    /// </summary>
    public static bool RegistNetworkCallbackCancelApplyFriend(AcNetworkManager.DgNetworkCallbackCancelApplyFriend aCallback) {
        if (!LcSingleton<AcNetworkManager>.Instance._isValidNetworkCallback(aCallback)) {
            return false;
        }
        LcSingleton<AcNetworkManager>.Instance.m_networkCallbackCancelApplyFriend += aCallback;
        return true;
    }
    /// <summary>
    /// Removes that handler under the same validity rule and return semantics.
    /// </summary>
    public static bool UnregistNetworkCallbackCancelApplyFriend(AcNetworkManager.DgNetworkCallbackCancelApplyFriend aCallback) {
        if (!LcSingleton<AcNetworkManager>.Instance._isValidNetworkCallback(aCallback)) {
            return false;
        }
        LcSingleton<AcNetworkManager>.Instance.m_networkCallbackCancelApplyFriend -= aCallback;
        return true;
    }
    /// <summary>
    /// Sends the target user id whose pending application is withdrawn. The id is passed through
    /// unchecked.
    /// </summary>
    public static uint RequestNetworkCancelApplyFriend(long aTargetUserId, AcNetworkManager.DgCallbackRequestError aCallbackRequestError = null) {
        if (!IsReady()) {
            return 0u;
        }
        Protocol.C2S_CancelApplyFriend request = new Protocol.C2S_CancelApplyFriend();
        request.target_user_id = aTargetUserId;
        return LcSingleton<AcNetworkManager>.Instance._requestC2S(Protocol.PrpgMessageID.C2S_CANCEL_APPLY_FRIEND, request, aCallbackRequestError);
    }
    /// <summary>
    /// Registers a handler for friend application list replies on
    /// m_networkCallbackGetFriendApplicationList.
    /// </summary>
    public static bool RegistNetworkCallbackGetFriendApplicationList(AcNetworkManager.DgNetworkCallbackGetFriendApplicationList aCallback) {
        if (!LcSingleton<AcNetworkManager>.Instance._isValidNetworkCallback(aCallback)) {
            return false;
        }
        LcSingleton<AcNetworkManager>.Instance.m_networkCallbackGetFriendApplicationList += aCallback;
        return true;
    }
    /// <summary>
    /// Removes an application-list handler, returning true once the validity check passes.
    /// </summary>
    public static bool UnregistNetworkCallbackGetFriendApplicationList(AcNetworkManager.DgNetworkCallbackGetFriendApplicationList aCallback) {
        if (!LcSingleton<AcNetworkManager>.Instance._isValidNetworkCallback(aCallback)) {
            return false;
        }
        LcSingleton<AcNetworkManager>.Instance.m_networkCallbackGetFriendApplicationList -= aCallback;
        return true;
    }
    /// <summary>
    /// Sends aIsOffered along with the paging values. Limit and offset are passed through
    /// unchecked, as in RequestNetworkGetUserFriendList, so for example aLimit 10 with aOffset 0
    /// puts exactly 10 and 0 into the request.
    /// </summary>
    public static uint RequestNetworkGetFriendApplicationList(bool aIsOffered, int aLimit, int aOffset, AcNetworkManager.DgCallbackRequestError aCallbackRequestError = null) {
        if (!IsReady()) {
            return 0u;
        }
        Protocol.C2S_GetFriendApplicationList request = new Protocol.C2S_GetFriendApplicationList();
        request.is_offered = aIsOffered;
        request.limit = aLimit;
        request.offset = aOffset;
        return LcSingleton<AcNetworkManager>.Instance._requestC2S(Protocol.PrpgMessageID.C2S_GET_FRIEND_APPLICATION_LIST, request, aCallbackRequestError);
    }
}
