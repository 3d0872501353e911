/*
 * Shows a speech bubble above the hero. Each static Tweet method returns early when the singleton
 * is not valid, then passes a message to _play. Most take their text from the hero message data or
 * the master text table, while Tweet picks a message from the hero's state. _play converts the
 * hero's position from the main camera to the UI camera, lifts the bubble, restarts its tweens and
 * shows the label. OnTweenEnd hides the label again. A new message replaces any bubble still on
 * screen.
 */
#region @using

using UnityEngine;

#endregion

/// <summary>
/// ヒーロー用の吹き出し表示
/// </summary>
public class AcDgGuiHeroPopupMessage : Singleton<AcDgGuiHeroPopupMessage>
{
    #region-- field --

    [SerializeField] UILabel m_lbMessage = null;

    [SerializeField] UITweener[] m_twList = null;


    [SerializeField] Camera m_cameraMain = null;
    [SerializeField] Camera m_cameraUi = null;

    #endregion

    #region-- public method --
    #region-- static --

    /// <summary>
    /// 呟く
    /// </summary>
    public static void Tweet()
    {
        // The IsValid check lets these methods be called safely from scenes that have no bubble
        // instance.
        if (!Singleton<AcDgGuiHeroPopupMessage>.IsValid)
        {
            return;
        }

        // Shows nothing unless the hero is dying or about to become hungry.
        Singleton<AcDgGuiHeroPopupMessage>.Instance._play();
    }

    public static void TweetSatanEntry()
    {
        if (!Singleton<AcDgGuiHeroPopupMessage>.IsValid)
        {
            return;
        }

        Singleton<AcDgGuiHeroPopupMessage>.Instance._play("???");
    }

    public static void TweetLifeRecover()
    {
        if (!Singleton<AcDgGuiHeroPopupMessage>.IsValid)
        {
            return;
        }

        Singleton<AcDgGuiHeroPopupMessage>.Instance._play(SingletonDontDestroyGameObject<DataHolderNew>.Instance.HeroMessageData.Heal);
    }

    public static void TweetBreadRecover()
    {
        if (!Singleton<AcDgGuiHeroPopupMessage>.IsValid)
        {
            return;
        }

        Singleton<AcDgGuiHeroPopupMessage>.Instance._play(SingletonDontDestroyGameObject<DataHolderNew>.Instance.HeroMessageData.Eat);
    }

    public static void TweetDiscoverCoffin()
    {
        if (!Singleton<AcDgGuiHeroPopupMessage>.IsValid)
        {
            return;
        }

        Singleton<AcDgGuiHeroPopupMessage>.Instance._play(SingletonDontDestroyGameObject<DataHolderNew>.Instance.HeroMessageData.Grave);
    }

    public static void TweetOpenTresureBox()
    {
        if (!Singleton<AcDgGuiHeroPopupMessage>.IsValid)
        {
            return;
        }

        Singleton<AcDgGuiHeroPopupMessage>.Instance._play(SingletonDontDestroyGameObject<DataHolderNew>.Instance.HeroMessageData.Treasure);
    }

    public static void TweetLeaveAlone()
    {
        if (!Singleton<AcDgGuiHeroPopupMessage>.IsValid)
        {
            return;
        }

        Singleton<AcDgGuiHeroPopupMessage>.Instance._play(SingletonDontDestroyGameObject<DataHolderNew>.Instance.HeroMessageData.Idle);
    }

    public static void TweetTutorialGood()
    {
        if (!Singleton<AcDgGuiHeroPopupMessage>.IsValid)
        {
            return;
        }

        string wMessage = AcMasterDataText.GetText("TX_DG_TUTORIAL_GOOD");

        Singleton<AcDgGuiHeroPopupMessage>.Instance._play(wMessage);
    }

    public static void TweetTutorialBad()
    {
        if (!Singleton<AcDgGuiHeroPopupMessage>.IsValid)
        {
            return;
        }

        string wMessage = AcMasterDataText.GetText("TX_DG_TUTORIAL_BAD");

        Singleton<AcDgGuiHeroPopupMessage>.Instance._play(wMessage);
    }

    #endregion
    #endregion

    #region-- private method --

    #region Unity等のメソッド
    /// <summary>
    /// 初期化
    /// </summary>
    void Start()
    {
        // The label starts hidden; text and tweens are set only when a message plays.
        m_lbMessage.gameObject.SetActive(false);
    }
    #endregion

    private void _play()
    {
        string wMessage = _checkState();
        // An empty state message means no bubble, with null and empty treated alike.
        if (string.IsNullOrEmpty(wMessage))
        {
            return;	//呟く言葉が存在しない
        }

        _play(wMessage);
    }

    private void _play(string aTweet)
    {
        // Empty text, including a data field left empty, skips display, so a bubble already
        // showing keeps its old text.
        if (string.IsNullOrEmpty(aTweet))
        {
            return;
        }

        // 表示位置補正
        Vector3 wPos = LcUtility.ConvertOtherCameraPositionView(AcDgHero.FloorHero.transform.position, m_cameraMain, m_cameraUi);
        // Zeroing z puts the bubble on the UI plane.
        wPos.z = 0;
        transform.position = wPos;

        Vector3 wPosLocal = transform.localPosition;
        // The lift is added in local units after the world position is set, so it is measured in
        // the parent's space.
        wPosLocal.y += 40;		// 上にする
        transform.localPosition = wPosLocal;


        // 表示
        foreach (UITweener wTw in m_twList)
        {
            // Setting the forward direction and then rewinding restarts each tween from its start
            // even if it was mid-play, so a new message replaces the one on screen.
            wTw.PlayForward();
            wTw.ResetToBeginning();
            wTw.enabled = true;
        }

        // テキスト
        m_lbMessage.text = aTweet;
        m_lbMessage.gameObject.SetActive(true);
    }

    /// <summary>
    /// 現在の主人公の状態をチェックする
    /// </summary>
    private string _checkState()
    {
        // Dying is checked first, so its message wins when the hero is both dying and about to be
        // hungry.
        if (AcDgHero.IsDying())
        {
            return SingletonDontDestroyGameObject<DataHolderNew>.Instance.HeroMessageData.Dying;
        }

        if (AcDgHero.IsPreHungry())
        {
            return SingletonDontDestroyGameObject<DataHolderNew>.Instance.HeroMessageData.Hungry;
        }

        return string.Empty;
    }


    /// <summary>
    /// Hides only the label; the bubble's position and tween state are left as they are.
    /// </summary>
    public void OnTweenEnd()
    {
        m_lbMessage.gameObject.SetActive(false);
    }

    #endregion
}
