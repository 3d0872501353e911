/*
 * Runs a raid's end-of-battle reward screen as one coroutine sequence. Open resets the screen and
 * waits for the window to finish opening, and OnStartMenu then starts _startReceive. _startReceive
 * fetches the raid end info, requests the reward receipt and polls until the network callback
 * moves m_state off WAIT. It then fills the reward slots through _setRewardData and plays three
 * stages: egg award, egg hatching and raid boss unlock. All three stages share one button:
 * _setButton rebinds it to the skip or OK handler, and the coroutine polls the m_buttonstate flag
 * those handlers write.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public partial class AcRaidMenuReward : AcRaidMenuBase
{
    /// <summary>
    /// States of the reward-receipt request. _startReceive sets WAIT before sending, and the
    /// callback sets OK only for a zero result code.
    /// </summary>
    private enum EState
    {
        INIT = 0,
        OK,
        WAIT,
    }

    /// <summary>
    /// Written by the shared button's handlers and polled by _startReceive, which resets it to WAIT
    /// before each stage. SKIP removes the remaining per-item delays in a stage, and OK ends the
    /// stage.
    /// </summary>
    private enum EButtonState
    {
        WAIT = 0,
        SKIP,
        OK,
    }

    /// <summary>
    /// Inspector-assigned slot: the sprite shows the empty or filled frame and becomes the parent
    /// of the egg icon or no-bonus marker; the label carries the caption.
    /// </summary>
    [Serializable]
    public class RewardData
    {
        public UISprite m_sprite;
        public UILabel m_label;
    }

    /// <summary>
    /// Links one participant row to its luck and luck-max rewards, matched by from_user_id. Either
    /// reward stays null when no matching reward arrives, and SetLuck receives it as is.
    /// </summary>
    private class LuckBonus
    {
        public AcRaidUserRewardListItem userInfo;
        public Protocol.RaidReward luck;
        public Protocol.RaidReward luckMax;
    }

    /// <summary>
    /// One entry per slot built by _setRewardData. Reward true means Obj is a monster icon; false
    /// means Obj is a hidden no-bonus marker and MonsterIcon is null.
    /// </summary>
    private class AcRaidRewardInfo
    {
        public bool Reward;
        public GameObject Obj;
        public AcMonsterIcon MonsterIcon;

        public AcRaidRewardInfo(bool aReward, GameObject aObj, AcMonsterIcon aMonsterIcon)
        {
            Reward = aReward;
            Obj = aObj;
            MonsterIcon = aMonsterIcon;
        }
    }

    // -------------------------------------------------
    // inspector

    [SerializeField]
    private GameObject m_pfbmonsterIcon;

    [SerializeField]
    private UIButton m_button;

    [SerializeField]
    private UILabel m_labelButton;

    [SerializeField]
    private GameObject m_raidUserRewardListItem;

    // 卵獲得演出
    [SerializeField]
    private GameObject m_gameObjectPlayEggBornRoot;

    /// <summary>
    /// Empty-frame sprite name; _reset puts it on every fixed slot, and it is also handed to each
    /// participant row.
    /// </summary>
    [SerializeField]
    private string m_beforeResultFlameName;

    /// <summary>
    /// Filled-frame sprite name, set by _setRewardData only when a slot receives a monster reward.
    /// </summary>
    [SerializeField]
    private string m_afterResultFlameName;

    [SerializeField]
    private GameObject m_objRaidNoBonus;

    /// <summary>
    /// Local position given both to egg icons and to no-bonus markers when they are parented under
    /// a slot sprite.
    /// </summary>
    [SerializeField]
    private Vector3 m_localPositionEgg;

    /// <summary>
    /// Seconds between consecutive slot reveals in the egg stage, unless skip has been pressed.
    /// </summary>
    [SerializeField]
    private float m_playEggBornWaitTime;

    [SerializeField]
    private UILabel m_labelEggBornTitle;

    [SerializeField]
    private UILabel m_labelRanking;

    [SerializeField]
    private UILabel m_labelRaidBonus;

    /// <summary>
    /// Filled in order from the rank rewards. With 3 slots and 1 rank reward, slot 0 gets the
    /// reward and slots 1 and 2 get no-bonus markers; rank rewards beyond the array length are not
    /// shown.
    /// </summary>
    [SerializeField]
    private RewardData[] m_ranking;

    [SerializeField]
    private RewardData m_discover;

    [SerializeField]
    private RewardData m_mvp;

    [SerializeField]
    private RewardData m_join;

    [SerializeField]
    private UIGrid m_gridEggBorn;

    // 孵化演出
    [SerializeField]
    private GameObject m_gameObjectPlayBreakEggRoot;

    [SerializeField]
    private float m_playBreakEggWaitTime;

    [SerializeField]
    private UILabel m_labelResult;

    [SerializeField]
    private UIGrid m_gridResult;

    // レイドボス解放演出
    [SerializeField]
    private GameObject m_gameObjectRaidBossRoot;

    [SerializeField]
    private GameObject m_spBGRaidBossWait;
    
    [SerializeField]
    private UILabel m_labeltRaidBossGetTitle;
    
    [SerializeField]
    private UILabel m_labelUserRaidBossGet;
   
    [SerializeField]
    private UIGrid m_gridRaidBossUser;

    /// <summary>
    /// Seconds before each joined user's raid boss unlock, unless skip has been pressed.
    /// </summary>
    [SerializeField]
    private float m_raidBossGetWaitTime;
    // -------------------------------------------------

    private EState m_state = EState.WAIT;
    /// <summary>
    /// Set by the callback whatever the result code, and cleared just before each request.
    /// </summary>
    private Protocol.S2C_ReceiveRaidReward m_getReceiveRaidRewardResponse;
    private EButtonState m_buttonstate;
    /// <summary>
    /// Entries appear in call order: rank slots, discover, MVP, join, then any calls made through
    /// the rows' SetLuck. The egg stage reveals them in that same order.
    /// </summary>
    private List<AcRaidRewardInfo> m_rewardInfoList;
    /// <summary>
    /// Monster icons collected during the egg stage; they are moved to the result grid and handed
    /// to _eggbreak.
    /// </summary>
    private List<AcMonsterIcon> m_monsterList;

    /// <summary>
    /// Returns SUCCESS in both branches. A nonzero result code leaves m_state at WAIT, so the
    /// polling loop in _startReceive does not advance.
    /// </summary>
    private ENetworkReceiveCallbackResult callbackReceiveRaidRewardResponse(AcReceiveHeader aHeader, Protocol.S2C_ReceiveRaidReward aRes)
    {
        this.m_getReceiveRaidRewardResponse = aRes;

        if (aHeader.Header.result_code == 0)
        {
            this.m_state = EState.OK;
        }
        else
        {
            // エラーは外でハンドリング
            this.m_state = EState.WAIT;
        }

        return ENetworkReceiveCallbackResult.SUCCESS;
    }

    /// <summary>
    /// Fills the fixed labels from master text and creates m_rewardInfoList so that _reset can
    /// iterate it on the first Open.
    /// </summary>
    public override void Initialize()
    {
        m_labelEggBornTitle.text = AcMasterDataText.GetText("TX_RAID_REWARD_INDIVIDUAL_A_TITLE");
        m_labelRaidBonus.text = AcMasterDataText.GetText("TX_RAID_REWARD_INDIVIDUAL_A_CAPTION02");
        m_labelResult.text = AcMasterDataText.GetText("TX_RAID_REWARD_INDIVIDUAL_B_TEXT");
        m_labeltRaidBossGetTitle.text = AcMasterDataText.GetText("TX_RAID_REWARD_INDIVIDUAL_C_TITLE");
        m_labelUserRaidBossGet.text = AcMasterDataText.GetText("TX_RAID_REWARD_INDIVIDUAL_C_CAPTION01");

        m_discover.m_label.text = AcMasterDataText.GetText("TX_RAID_REWARD_INDIVIDUAL_A_DISCOVER");
        m_mvp.m_label.text = AcMasterDataText.GetText("TX_RAID_REWARD_INDIVIDUAL_A_MVP");
        m_join.m_label.text = AcMasterDataText.GetText("TX_RAID_REWARD_INDIVIDUAL_A_JOIN");

        this.m_rewardInfoList = new List<AcRaidRewardInfo>();

        // 準備完了
        this.m_ready = true;
    }

    /// <summary>
    /// Stores and disables the camera, clears objects left from a previous run, then starts the
    /// window opening and plays the sound if one is given. The return button is set only once the
    /// opening has completed.
    /// </summary>
    public override IEnumerator Open(UICamera aUiCamera, Action aPlaySe)
    {
        m_uiCamera = aUiCamera;
        m_uiCamera.enabled = false;

        _reset();

        WindowOpen();

        if (aPlaySe != null)
        {
            aPlaySe();
        }

        // Waits until IsOpenComplete returns true, the same check as in _startReceive.
        while (!this.IsOpenComplete())
        {
            yield return null;
        }

        Singleton<AcCommonReturnButton>.Instance.SetData(string.Empty, null, EButtonType.NORMAL, string.Empty, null);
    }

    /// <summary>
    /// The whole reward flow runs as a coroutine on this behaviour, so it stops if the behaviour is
    /// destroyed.
    /// </summary>
    public override void OnStartMenu()
    {
        base.StartCoroutine(this._startReceive());
    }

    public virtual IEnumerator Close()
    {
        WindowClose();
        yield return null;
    }

    /// <summary>
    /// Bound by method name through _setButton; it only sets the flag, and the coroutine reacts on
    /// its next frame.
    /// </summary>
    public void OnClickSkipButton()
    {
        m_buttonstate = EButtonState.SKIP;
    }

    public void OnClickOKButton()
    {
        m_buttonstate = EButtonState.OK;
    }

    /// <summary>
    /// Phases: network receipt, slot setup, egg award, hatching, raid boss unlock, background
    /// restore, then a switch to the EndList menu. Each stage ends only after OK is pressed.
    /// </summary>
    private IEnumerator _startReceive()
    {
        yield return base.StartCoroutine(Singleton<AcRaidNetWorkManager>.Instance.NetRaidEndInfo(Singleton<AcRaidDataHolder>.Instance.RaidInfoData));
        Protocol.S2C_GetRaidEndInfo raidEndInfo = Singleton<AcRaidNetWorkManager>.Instance.GetRaidEndInfoResponse();

        // A one-element list identifying the raid by host user id, raid id and index. The
        // response's raid_unque count is later compared against this count.
        List<Protocol.RaidUnique> raidUniqueList = new List<Protocol.RaidUnique>();
        Protocol.RaidUnique raidUnique = new Protocol.RaidUnique();
        raidUnique.raid_user_id = raidEndInfo.raid_end_info.raid_info.host_user_id;
        raidUnique.raid_id = raidEndInfo.raid_end_info.raid_info.raid_id;
        raidUnique.raid_index = raidEndInfo.raid_end_info.raid_info.raid_index;
        raidUniqueList.Add(raidUnique);

        // The callback is registered before the request is sent and unregistered only after
        // m_state leaves WAIT.
        AcNetworkManager.RegistNetworkCallbackReceiveRaidReward(new AcNetworkManager.DgNetworkCallbackReceiveRaidReward(this.callbackReceiveRaidRewardResponse));
        // Clearing the response and forcing WAIT before sending keeps a value from an earlier run
        // from ending the wait early.
        this.m_getReceiveRaidRewardResponse = null;
        this.m_state = EState.WAIT;
        AcNetworkManager.RequestNetworkReceiveRaidReward(raidUniqueList, null);

        while (this.m_state == EState.WAIT)
        {
            yield return null;
        }

        AcNetworkManager.UnregistNetworkCallbackReceiveRaidReward(new AcNetworkManager.DgNetworkCallbackReceiveRaidReward(this.callbackReceiveRaidRewardResponse));

        // A count mismatch shows a yes-only window, waits until it is closed and then leaves for
        // EndList. The background has not been swapped at this point, so nothing needs restoring.
        if (raidUniqueList.Count != this.m_getReceiveRaidRewardResponse.raid_unque.Count)
        {
            // エラー
            bool isEnd = false;

            Singleton<AcYesNoWindow>.Instance.OpenYesOnly(
                AcMasterDataText.GetText("TX_RAID_REWARD_ERROR_TIME_OVER_TITLE"),
                AcMasterDataText.GetText("TX_RAID_REWARD_ERROR_TIME_OVER_TEXT"),
                (bool aIsYes) =>
                {
                    isEnd = true;
                },
                null,
                true);

            while (isEnd == false)
            {
                yield return null;
            }

            base.StartCoroutine(Singleton<AcRaidMenuManager>.Instance.ChangeMenu(ERaidMenu.EndList));
            yield break;
        }
        
        // 背景をリザルト画面にする
        var backupTexPath = Singleton<AcGuiBg>.Instance.CurrentTexPath;
        Singleton<AcGuiBg>.Instance.SetTexture(AcResourcePathList.GetReourcePath(EResourcePathKey.PATH_D_BG) + EBgName.BgRaidResult);
        while (Singleton<AcGuiBg>.Instance.IsReady() == false)
        {
            yield return null;
        }


        // The network steps can finish before the opening animation, so the flow waits for that
        // again here.
        while( !this.IsOpenComplete() )
            yield return null;

        List<Protocol.RaidReward> rankRaidReward = new List<Protocol.RaidReward>();
        Protocol.RaidReward discoverRaidReward = null;
        Protocol.RaidReward mvmRaidReward = null;
        Protocol.RaidReward joinRaidReward = null;

        List<LuckBonus> luckRaidRewardList = new List<LuckBonus>();

        // 参戦者か募集者かを判別
        List<Protocol.RaidUserInfo> userInfoList = new List<Protocol.RaidUserInfo>();
        foreach (Protocol.RaidUserInfo userInfo in raidEndInfo.raid_user_info)
        {
            if (userInfo.is_join || userInfo.user_id == raidEndInfo.raid_end_info.raid_info.host_user_id)
            {
                userInfoList.Add(userInfo);
            }
        }

        // One row is built per join_player_count slot. With a count of 4 and 3 filtered users,
        // rows 0 to 2 get real data and row 3 gets dummy data. Filtered users beyond the count get
        // no row.
        for (int i = 0; i < raidEndInfo.raid_end_info.raid_info.join_player_count; i++)
        {
            if (i < userInfoList.Count)
            {
                GameObject goItem = UnityEngine.Object.Instantiate(m_raidUserRewardListItem);
                LcUtility.SetTransformParent(goItem.transform, m_gridEggBorn.transform);

                AcRaidUserRewardListItem userReward = goItem.GetComponent<AcRaidUserRewardListItem>();
                userReward.SetData(userInfoList[i], m_beforeResultFlameName, raidEndInfo.raid_end_info.raid_info.raid_boss_info.conversion_monster_id);

                LuckBonus luckBonus = new LuckBonus();
                luckBonus.userInfo = userReward;
                luckRaidRewardList.Add(luckBonus);
            }
            else
            {
                GameObject goItem = UnityEngine.Object.Instantiate(m_raidUserRewardListItem);
                LcUtility.SetTransformParent(goItem.transform, m_gridEggBorn.transform);

                AcRaidUserRewardListItem userReward = goItem.GetComponent<AcRaidUserRewardListItem>();
                userReward.SetDummyData();

                LuckBonus luckBonus = new LuckBonus();
                luckBonus.userInfo = userReward;
                luckRaidRewardList.Add(luckBonus);
            }
        }
        m_gridEggBorn.Reposition();

        // When several discover, MVP or join rewards arrive, the last one wins. A luck reward is
        // attached to every joined row whose user id equals from_user_id.
        foreach (Protocol.RaidReward raidReward in raidEndInfo.raid_reward)
        {
            switch (raidReward.raid_bonus_type)
            {
                case Protocol.RaidBonusType.RAID_BONUS_TYPE_RANK:           // 順位
                    rankRaidReward.Add(raidReward);
                    break;
                case Protocol.RaidBonusType.RAID_BONUS_TYPE_DISCOVER:       // 発見者
                    discoverRaidReward = raidReward;
                    break;
                case Protocol.RaidBonusType.RAID_BONUS_TYPE_MVM:            // MVP
                    mvmRaidReward = raidReward;
                    break;
                case Protocol.RaidBonusType.RAID_BONUS_TYPE_JOIN:           // 参戦者
                    joinRaidReward = raidReward;
                    break;
                case Protocol.RaidBonusType.RAID_BONUS_TYPE_LUCK:      // 幸運打
                    foreach (LuckBonus luckBonus in luckRaidRewardList)
                    {
                        if (luckBonus.userInfo.GetJoinUser() && luckBonus.userInfo.GetUserId() == raidReward.from_user_id)
                        {
                            luckBonus.luck = raidReward;
                        }
                    }
                    break;
                case Protocol.RaidBonusType.RAID_BONUS_TYPE_LUCK_MAX:  // 会心
                    foreach (LuckBonus luckBonus in luckRaidRewardList)
                    {
                        if (luckBonus.userInfo.GetJoinUser() && luckBonus.userInfo.GetUserId() == raidReward.from_user_id)
                        {
                            luckBonus.luckMax = raidReward;
                        }
                    }
                    break;
            }
        }

        // The ranking label comes from the entry matching the local user id. If there is no such
        // entry, it stays empty from _reset.
        foreach( Protocol.RaidUserInfo userInfo in raidEndInfo.raid_user_info )
        {
            if (userInfo.user_id == SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.UserId)
            {
                m_labelRanking.text = AcMasterDataText.GetText("TX_RAID_REWARD_INDIVIDUAL_A_CAPTION01").Replace("#Param1", userInfo.ranking.ToString());
            }
        }


        for (int i = 0; i < m_ranking.Length; i++)
        {
            if (i < rankRaidReward.Count)
            {
                this._setRewardData(rankRaidReward[i], m_ranking[i].m_sprite);
                m_ranking[i].m_label.text = AcMasterDataText.GetText("TX_RAID_REWARD_INDIVIDUAL_A_RANKING");
            }
            else
            {
                this._setRewardData(null, m_ranking[i].m_sprite);
            }
        }
        
        // A null reward here produces a hidden no-bonus marker rather than an empty slot.
        this._setRewardData(discoverRaidReward, m_discover.m_sprite);
        this._setRewardData(mvmRaidReward, m_mvp.m_sprite);
        this._setRewardData(joinRaidReward, m_join.m_sprite);

        foreach (LuckBonus luckBonus in luckRaidRewardList)
        {
            // _setRewardData is passed as a callback, letting each row build reward slots of its
            // own with possibly null luck values.
            luckBonus.userInfo.SetLuck(this._setRewardData, luckBonus.luck, luckBonus.luckMax);
        }

        this.m_buttonstate = EButtonState.WAIT;
        m_button.gameObject.SetActive(true);
        this._setButton(AcMasterDataText.GetText("TX_RAID_REWARD_INDIVIDUAL_BTN_SKIP"), "OnClickSkipButton");

        m_gameObjectPlayEggBornRoot.SetActive(true);
        this.m_monsterList = new List<AcMonsterIcon>();

        // Reward entries start their egg effect and are collected; marker entries become visible.
        // Once skip is pressed, the remaining entries appear in the same frame.
        foreach (AcRaidRewardInfo rewardInfo in m_rewardInfoList)
        {
            if (rewardInfo.Reward)
            {
                this.m_monsterList.Add(rewardInfo.MonsterIcon);
                rewardInfo.MonsterIcon.PlayEggBornEffect(null);
            }
            else
            {
                rewardInfo.Obj.SetActive(true);
            }

            if (this.m_buttonstate != EButtonState.SKIP)
            {
                yield return new WaitForSeconds(m_playEggBornWaitTime);
            }
        }

        this._setButton(AcMasterDataText.GetText("TX_RAID_REWARD_INDIVIDUAL_BTN_OK"), "OnClickOKButton");
        while (this.m_buttonstate != EButtonState.OK)
        {
            yield return null;
        }

        m_gameObjectPlayEggBornRoot.SetActive(false);

        // Moving the icons into the result grid takes them out of their slot sprites. Their Obj
        // references stay in m_rewardInfoList, so _reset still destroys them.
        foreach (AcMonsterIcon monsterIcon in this.m_monsterList)
        {
            monsterIcon.StopEggBornEffect();
            monsterIcon.SetEnableEggRoot(true);
            LcUtility.SetTransformParent(monsterIcon.transform, m_gridResult.transform);
        }
        m_gridResult.Reposition();
        
        this.m_buttonstate = EButtonState.WAIT;
        this._setButton(AcMasterDataText.GetText("TX_RAID_REWARD_INDIVIDUAL_BTN_SKIP"), "OnClickSkipButton");
        
        m_gameObjectPlayBreakEggRoot.SetActive(true);
        // Icon buttons stay disabled from creation until hatching finishes, and are enabled just
        // below.
        yield return base.StartCoroutine(this._eggbreak(raidEndInfo.raid_end_info.raid_info.raid_boss_info.conversion_monster_id, this.m_monsterList));

        foreach (AcMonsterIcon monsterIcon in this.m_monsterList)
        {
            this._setMonsterIconButton(monsterIcon, true);
        }

        this._setButton(AcMasterDataText.GetText("TX_RAID_REWARD_INDIVIDUAL_BTN_OK"), "OnClickOKButton");
        while (this.m_buttonstate != EButtonState.OK)
        {
            yield return null;
        }
        m_gameObjectPlayBreakEggRoot.SetActive(false);
        


        // レイドボス解放演出
        this.m_spBGRaidBossWait.SetActive(true);
        // Every row, dummy ones included, switches to raid boss mode and moves into
        // m_gridRaidBossUser, whose children _reset destroys on the next Open.
        foreach (var luckBonus in luckRaidRewardList)
        {
            luckBonus.userInfo.SetRaidBoss();

            LcUtility.SetTransformParent(luckBonus.userInfo.transform, m_gridRaidBossUser.transform);
        }
        m_gridRaidBossUser.Reposition();

        this.m_buttonstate = EButtonState.WAIT;
        this._setButton(AcMasterDataText.GetText("TX_RAID_REWARD_INDIVIDUAL_BTN_SKIP"), "OnClickSkipButton");

        m_gameObjectRaidBossRoot.SetActive(true);
        string seName = string.Empty;
        int seIndex = -1;
        // Only joined rows unlock. The first non-empty sound name reported is kept and played
        // once, and seIndex stays -1 until then. With reports "", "a", "b", sound "a" starts after
        // the second row and nothing else plays.
        foreach (var luckBonus in luckRaidRewardList)
        {
            if (luckBonus.userInfo.GetJoinUser())
            {
                if (this.m_buttonstate != EButtonState.SKIP)
                {
                    yield return new WaitForSeconds(m_raidBossGetWaitTime);
                }

                {
                    bool isEnd = false;
                    luckBonus.userInfo.OpenRaidBoss((string aSeName) =>
                    {
                        isEnd = true;
                        if ((string.IsNullOrEmpty(aSeName) == false) && (string.IsNullOrEmpty(seName) == true))
                        {
                            seName = aSeName;
                        }
                    });
                    // Skip ends the wait without the callback; a callback that arrives later can
                    // still set seName, which a following row's check then picks up.
                    while((this.m_buttonstate != EButtonState.SKIP) && (isEnd == false))
                    {
                        yield return null;
                    }

                    if ((string.IsNullOrEmpty(seName) == false) && (seIndex == -1))
                    {
                        seIndex = SingletonDontDestroyGameObject<SoundManager>.Instance.PlaySe(seName, 0, 0, true);
                    }
                }
            }
        }
        this.m_spBGRaidBossWait.SetActive(false);

        this._setButton(AcMasterDataText.GetText("TX_RAID_REWARD_INDIVIDUAL_BTN_OK"), "OnClickOKButton");
        while (this.m_buttonstate != EButtonState.OK)
        {
            yield return null;
        }

        // Stops the sound started during the raid boss stage once OK has been pressed.
        if (seIndex != -1)
        {
            SingletonDontDestroyGameObject<SoundManager>.Instance.StopSe(seIndex);
        }

        // 背景を元に戻す
        Singleton<AcGuiBg>.Instance.SetTexture(backupTexPath);
        // The menu changes only after the restored background reports ready.
        while (Singleton<AcGuiBg>.Instance.IsReady() == false)
        {
            yield return null;
        }
        
        base.StartCoroutine(Singleton<AcRaidMenuManager>.Instance.ChangeMenu(ERaidMenu.EndList));
    }

    /// <summary>
    /// Hides the stage roots and the button, then resets the labels and frames. Slot objects and
    /// raid boss rows from a previous run are destroyed; Unity defers Destroy to the end of the
    /// frame, so iterating the grid's children while destroying them does not skip any.
    /// </summary>
    private void _reset()
    {
        m_gameObjectPlayEggBornRoot.SetActive(false);
        m_gameObjectPlayBreakEggRoot.SetActive(false);
        m_gameObjectRaidBossRoot.SetActive(false);
        m_button.gameObject.SetActive(false);

        m_labelRanking.text = string.Empty;
        foreach (RewardData reward in m_ranking)
        {
            reward.m_sprite.spriteName = m_beforeResultFlameName;
            reward.m_label.text = string.Empty;
        }

        m_discover.m_sprite.spriteName = m_beforeResultFlameName;
        m_mvp.m_sprite.spriteName = m_beforeResultFlameName;
        m_join.m_sprite.spriteName = m_beforeResultFlameName;

        foreach (AcRaidRewardInfo rewardInfo in m_rewardInfoList)
        {
            UnityEngine.Object.Destroy(rewardInfo.Obj);
        }
        m_rewardInfoList = new List<AcRaidRewardInfo>();

        foreach(Transform raidBossUser in m_gridRaidBossUser.transform)
        {
            UnityEngine.Object.Destroy(raidBossUser.gameObject);
        }
    }

    /// <summary>
    /// Clearing first keeps exactly one handler bound; EventDelegate calls the named method on this
    /// component.
    /// </summary>
    private void _setButton(string aText, string aMethodName)
    {
        m_button.onClick.Clear();
        m_labelButton.text = aText;
        m_button.onClick.Add(new EventDelegate() { target = this, methodName = aMethodName });
    }

    /// <summary>
    /// The true argument includes inactive children, so buttons under hidden parts of the icon are
    /// toggled too.
    /// </summary>
    private void _setMonsterIconButton(AcMonsterIcon aMonsterIcon, bool aFlg)
    {
        UIButton[] buttons = aMonsterIcon.gameObject.GetComponentsInChildren<UIButton>(true);
        foreach(UIButton button in buttons)
        {
            button.isEnabled = aFlg;
        }
    }

    //報酬設定
    private void _setRewardData(Protocol.RaidReward aRaidReward, UISprite aSpriteList)
    {
        // For a non-null reward whose inventory type is not monster, nothing changes and no entry
        // is added.
        if (aRaidReward != null)
        {
            //卵の種類
            if (aRaidReward.inventory_type == Protocol.InventoryType.INVENTORY_TYPE_MONSTER)
            {
                aSpriteList.spriteName = m_afterResultFlameName;
                GameObject goIcon = UnityEngine.Object.Instantiate(m_pfbmonsterIcon);
                AcMonsterIcon monsterIcon = goIcon.gameObject.GetComponent<AcMonsterIcon>();

                // The icon starts with its UI root and egg root hidden and its buttons disabled;
                // later stages turn these back on.
                monsterIcon.Initialize(new AcUnitInfo(aRaidReward.monster_info), null);
                monsterIcon.SetEnableMsUiRoot(false);
                monsterIcon.SetEnableEggRoot(false);
                LcUtility.SetTransformParent(goIcon.transform, aSpriteList.transform, m_localPositionEgg, Vector3.one, Quaternion.identity);
                this._setMonsterIconButton(monsterIcon, false);

                m_rewardInfoList.Add(new AcRaidRewardInfo(true, goIcon, monsterIcon));
            }
        }
        else
        {
            GameObject goNoBonus = UnityEngine.Object.Instantiate(m_objRaidNoBonus);
            LcUtility.SetTransformParent(goNoBonus.transform, aSpriteList.transform, m_localPositionEgg, Vector3.one, Quaternion.identity);
            // Hidden at creation and made visible in the egg stage loop.
            goNoBonus.SetActive(false);

            m_rewardInfoList.Add(new AcRaidRewardInfo(false, goNoBonus, null));
        }
    }
}
