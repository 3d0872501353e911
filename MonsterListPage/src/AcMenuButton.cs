/*
 * Drives the shared menu buttons. Each tap either hands its target scene to a callback installed
 * with SetOnTapCallback or, when none is installed, shows the wait panel and changes scene. Start
 * shows the friend-point badge on the gacha button and locks the raid button. It then runs a
 * coroutine that waits for master data and decides the raid lock from the player's best cleared
 * stage. When the saved unlock flag is set, the raid button stays locked while _unlockRaid plays
 * its unlock effect and then clears the flag.
 */
using System;
using System.Collections;
using UnityEngine;

public class AcMenuButton : Singleton<AcMenuButton>
{
    [SerializeField]
    UIButton m_btnHome;

    [SerializeField]
    UIButton m_btnMonster;

    [SerializeField]
    UIButton m_btnGacha;

    [SerializeField]
    GameObject m_objGachaFriend;

    [SerializeField]
    UIButton m_btnRaid;

    [SerializeField]
    UIButton m_btnShop;

    [SerializeField]
    UIButton m_btnOther;

    /// <summary>
    /// When this is set, taps only report the scene; no scene change happens here.
    /// </summary>
    Action<ESceneName> m_onTapCallback;

    AcMenuButtonItem m_itemRaid;

    public void SetOnTapCallback(Action<ESceneName> aOnTapCallback)
    {
        m_onTapCallback = aOnTapCallback;
    }

    public Action<ESceneName> GetOnTapCallback()
    {
        return m_onTapCallback;
    }

    public void OnClickHome()
    {
        _onClickProc(ESceneName.Home);
    }

    public void OnClickMonster()
    {
        _onClickProc(ESceneName.Monster);
    }

    public void OnClickGacha()
    {
        _onClickProc(ESceneName.Gacha);
    }

    public void OnClickRaid()
    {
        _onClickRaid();
    }

    public void OnClickShop()
    {
        _onClickProc(ESceneName.Shop);
    }

    public void OnClickOther()
    {
        _onClickProc(ESceneName.Other);
    }

    public void SetEnableButton(ESceneName aSceneName, bool aEnable)
    {
        switch (aSceneName)
        {
            case ESceneName.Home:
                m_btnHome.isEnabled = aEnable;
                break;

            case ESceneName.Monster:
                m_btnMonster.isEnabled = aEnable;
                break;

            case ESceneName.Gacha:
                // Enabling the gacha button also shows the friend badge whatever the friend point
                // count is, whereas _friendPointCheck hides the badge below 100 points.
                m_btnGacha.isEnabled = aEnable;
                // ガチャフレンドの表示状態を明示的に変更する為に追加.
                m_objGachaFriend.SetActive(aEnable);
                break;

            case ESceneName.Raid:
                m_btnRaid.isEnabled = aEnable;
                break;

            case ESceneName.Shop:
                m_btnShop.isEnabled = aEnable;
                break;

            case ESceneName.Other:
                m_btnOther.isEnabled = aEnable;
                break;

            default:
                break;
        }
    }

    void _friendPointCheck()
    {
        // The badge counts whole hundreds of friend points: 250 points shows 2, 99 points hides
        // it, and 12000 points gives 120 and shows 99+. The number goes into the first UILabel
        // found under the badge, inactive ones included.
        int count = DataHolderNew.Instance.UserData.FriendPoint / 100;
        if (count >= 1)
        {
            m_objGachaFriend.SetActive(true);
            UILabel[] labels = m_objGachaFriend.gameObject.GetComponentsInChildren<UILabel>(true);

            if (count > 99)
            {
                labels[0].text = 99 + "+";
            }
            else
            {
                labels[0].text = count.ToString();
            }
        }
        else
        {
            m_objGachaFriend.SetActive(false);
        }
    }

    IEnumerator _raidRockCheck()
    {
        // Polls once per frame, because the unlock stage id comes from master data.
        while (!Singleton<AcMasterDataAll>.Instance.IsReady())
            yield return null;
            
        int raidUnlockStageId = Singleton<AcMasterDataAll>.Instance.GetValue("UNLOCK_RAID_STAGE_ID");
        // The raid stays locked while the unlock stage id is above the best cleared id; with an
        // unlock id of 10, a best of 9 keeps it locked and a best of 10 unlocks it.
        bool isLockRaid = raidUnlockStageId > DataHolderNew.Instance.UserData.BestStageClearedId;
        
        if (!isLockRaid)
        {
            // Past the stage check, a set saved flag keeps the button locked for now and starts
            // the delayed unlock effect, which clears the flag when it is done.
            isLockRaid = AcSaveData.LoadUnlockRaid();
            if(isLockRaid)
            {
                this.StartCoroutine(_unlockRaid(1.0f));
            }
        }

        m_itemRaid.SetLockState(isLockRaid);        
    }

    void _onClickProc(ESceneName aSceneName)
    {
        if (m_onTapCallback != null)
        {
            m_onTapCallback(aSceneName);
        }
        else
        {
            Singleton<AcWaitPanel>.Instance.SetEnable(true);
            Singleton<SceneManager>.Instance.ChangeSeceneWithCloseTransition(aSceneName.ToString());
        }
    }

    void _onClickRaid()
    {
        // A locked raid opens a notice window, and no scene change happens.
        if (m_itemRaid.IsLock)
        {
            var title = AcMasterDataText.GetText("TX_GMENU_LOCK_RAID_TITLE");
            var text = AcMasterDataText.GetText("TX_GMENU_LOCK_RAID_INFO");
            Singleton<AcYesNoWindow>.Instance.OpenYesOnly(title, text, null, null, true);
        }
        else
        {
            _onClickProc(ESceneName.Raid);
        }
    }



    void Start()
    {
        _friendPointCheck();

        m_itemRaid = m_btnRaid.gameObject.GetComponent<AcMenuButtonItem>();
        // The button stays locked until _raidRockCheck decides, so a tap before that check
        // finishes shows the lock notice.
        m_itemRaid.SetLockState(true);
        this.StartCoroutine(_raidRockCheck());
    }

    IEnumerator _unlockRaid(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);
        SingletonDontDestroyGameObject<SoundManager>.Instance.PlaySe(ESeName.se_unlock.ToString(), 0.0f, 0.0f, false);

        bool isFinish = false;
        // Waits for the item's callback, which fires after the effect finishes or fails to load,
        // and only then clears the saved flag.
        m_itemRaid.Unlock(() => { isFinish = true; });
        while (!isFinish)
            yield return 0;

        AcSaveData.SaveUnlockRaid(false);
    }
}
