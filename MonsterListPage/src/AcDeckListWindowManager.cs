/*
 * Shows six deck pages side by side and slides between them. Initialize creates one
 * AcDeckListWindow per deck, 640 units apart, then selects the deck DeckManager reports as
 * current. The arrow buttons step the index with wrap-around. _changeDeck then switches
 * DeckManager's current deck, tweens the root so the chosen page sits at the origin, fires the
 * deck-change callback and refreshes the labels. RequestChangeUserDeck sends the selection to the
 * server only if it differs from the deck that was current at Initialize. It waits on a network
 * callback that is registered in Awake and removed in OnDestroy.
 */
using Protocol;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class AcDeckListWindowManager : MonoBehaviour
{
    // --------------------------------------------
    // inspecter参照
    // --------------------------------------------
    [SerializeField]
    private GameObject m_prefabDeckAreaWindow;

    [SerializeField]
    private Transform m_tfDeckAreaWindowRoot;

    // ウィンドウ版のみ
    [SerializeField]
    private UnityEngine.Transform m_Sprite;
    [SerializeField]
    private UnityEngine.GameObject m_deckbutton;
    [SerializeField]
    private GameObject m_returnButton;


    //! 次のデッキを見ていくボタン
    [SerializeField]
    private UIButton m_changeLeftButton;

    //! 次のデッキを見ていくボタン
    [SerializeField]
    private UIButton m_changeRightButton;

    //! デッキの名前
    [SerializeField]
    private UILabel m_lbDeckNumber;

    //! 体力
    [SerializeField]
    private UILabel m_lbHp;

    // --------------------------------------------

    //! 戻るボタンタップ時のコールバック
    private Action m_onTapReturnCallback;



    //! デッキ変更イベント
    private Action<EDeckIndex> m_callbackDeckChange;

    //! それぞれのデッキ情報のハッシュ
    private Dictionary<EDeckIndex, AcDeckListWindow> m_dicDeckListWindow = new Dictionary<EDeckIndex, AcDeckListWindow>();

    //! Tween
    private TweenPosition m_tweenPosition;

    //! 前回のデッキ番号（サーバーに送信するため）
    private int m_oldDeckIndex;
    /// <summary>
    /// 1-based number of the deck currently shown; the arrow handlers keep it in the range 1 to 6.
    /// </summary>
    private int m_currentDeckIndex;
    /// <summary>
    /// Both are cleared before each request and filled by _callbackChangeUserMainDeckIdx. The
    /// coroutine polls the header to learn that the response has arrived.
    /// </summary>
    private AcReceiveHeader m_headerChangeUserMainDeckIdx;
    private S2C_ChangeUserMainDeckIdx m_resChangeUserMainDeckIdx;


    /// <summary>
    /// デッキボタン
    /// </summary>
    public void SetEnableDeckbutton(bool aEnable)
    {
        m_deckbutton.SetActive(aEnable);
    }

    /// <summary>
    /// 戻るボタンのon/off
    /// </summary>
    /// <param name="aEnable"></param>
    public void SetEnableReturnButton(bool aEnable)
    {
        m_returnButton.SetActive(aEnable);
    }

    /// <summary>
    /// ネットワークコールバック
    /// </summary>
    private void Awake()
    {
        AcNetworkManager.RegistNetworkCallbackChangeUserMainDeckIdx(_callbackChangeUserMainDeckIdx);
    }


    /// <summary>
    /// ネットワークコールバック
    /// </summary>
    private void OnDestroy()
    {
        AcNetworkManager.UnregistNetworkCallbackChangeUserMainDeckIdx(_callbackChangeUserMainDeckIdx);

    }

    /// <summary>
    /// 初期化
    /// </summary>
    /// <param name="aMonsterTap"></param>
    public void Initialize(Action<EDeckIndex, EDeckPos, AcMonsterIcon> aMonsterTap, Action<EDeckIndex> aDeckChange, bool aIsDeckEdit = false)
    {

        // The root's tween starts disabled, and the arrow handlers treat an enabled tween as a
        // slide still in progress.
        m_tweenPosition = m_tfDeckAreaWindowRoot.GetComponent<TweenPosition>();
        m_tweenPosition.enabled = false;


        for (int i = 0; i < 6; ++i)
        {
            GameObject prefabDeckArea = GameObject.Instantiate(m_prefabDeckAreaWindow);
            AcDeckListWindow deckListWindow = prefabDeckArea.GetComponent<AcDeckListWindow>();
            deckListWindow.transform.SetParent(m_tfDeckAreaWindowRoot, false);
            // Page i sits at x = 640 * i, so deck 3 (i = 2) sits at x = 1280.
            deckListWindow.transform.localPosition = new Vector3(640 * i, 0, 0);

            EDeckIndex eDeck = (EDeckIndex)i + 1;
            var unitListAll = DataHolderNew.Instance.DeckManager.GetUnitListAll(eDeck);
            deckListWindow.Initialize(unitListAll, (int)eDeck, aMonsterTap, aDeckChange, aIsDeckEdit);
            m_dicDeckListWindow.Add(eDeck, deckListWindow);
        }

        // Snapshot used by RequestChangeUserDeck to skip the request when the selection has not
        // changed.
        m_oldDeckIndex = (int)DataHolderNew.Instance.DeckManager.GetCurrentDeckIndex();
        m_currentDeckIndex = m_oldDeckIndex;

        // This runs before m_callbackDeckChange is assigned, so the initial selection does not
        // invoke aDeckChange.
        _changeDeck(m_currentDeckIndex);

        m_callbackDeckChange = aDeckChange;

        _updateDeckNumber();
        _updateTotalHp();

        SetEnableReturnButton(false);
    }


    /// <summary>
    /// モンスターアイコンを探してくる
    /// </summary>
    /// <param name="aDeckIndex">返すのに欲しいデッキ番号</param>
    /// <param name="aDeckPos"></param>
    /// <returns></returns>
    public AcMonsterIcon SearchMonsterIcon(EDeckIndex aDeckIndex, EDeckPos aDeckPos)
    {

        AcDeckListWindow[] _deckListWindows = null;
        // The search includes inactive pages and relies on them coming back in creation order, so
        // deck index 1 maps to array index 0.
        _deckListWindows = gameObject.GetComponentsInChildren<AcDeckListWindow>(true);

        return _deckListWindows[(int)aDeckIndex - 1].SearchMonsterIcon(aDeckPos);
    }


    #region イベントハンドラ

    /// <summary>
    /// デッキ編集ボタンを押したとき
    /// </summary>
    public void OnTapToDeckEdit()
    {
        SceneManager.Instance.ChangeSeceneWithCloseTransition(ESceneName.DeckEdit.ToString());
    }

    /// <summary>
    /// 戻るボタンタップ時
    /// </summary>
    public void OnTapReturn()
    {
        if (m_onTapReturnCallback != null) { m_onTapReturnCallback(); }
    }

    /// <summary>
    /// 矢印戻るボタン(ボタンに対して登録)
    /// </summary>
    public void OnTapChangeLeftButton()
    {
        // Taps are ignored while the slide tween is still active.
        if (m_tweenPosition.isActiveAndEnabled)
        {
            return;
        }
        // Stepping back from deck 1 wraps to deck 6.
        if(--m_currentDeckIndex < 1 )
        {
            m_currentDeckIndex = 6;
        }

        _changeDeck(m_currentDeckIndex);
    }

    /// <summary>
    /// 矢印進むボタン(ボタンに対して登録)
    /// </summary>
    public void OnTapChangeRightButton()
    {
        if (m_tweenPosition.isActiveAndEnabled)
        {
            return;
        }
        // Stepping forward from deck 6 wraps to deck 1.
        if (++m_currentDeckIndex > 6 )
        {
            m_currentDeckIndex = 1;
        }

        _changeDeck(m_currentDeckIndex);
    }
    #endregion

    /// <summary>
    /// 戻るボタンを押したときのコールバック登録
    /// </summary>
    /// <param name="aOnTapReturnCallback"></param>
    public void SetOnTapReturnCallback(Action aOnTapReturnCallback)
    {
        m_onTapReturnCallback = aOnTapReturnCallback;

    }

    #region データ情報更新(部分)

    //! デッキ変更時に呼び出す
    public void OnChangeDeck()
    {
        _updateDeckNumber();
        _updateTotalHp();
    }

    /// <summary>
    /// 現在表示されているデッキナンバーに更新する
    /// </summary>
    private void _updateDeckNumber()
    {
        // The label is the fixed prefix followed by the 1-based index, so deck 3 shows the prefix
        // plus "3".
        string _deckNumber = "デッキ" + m_currentDeckIndex;
        m_lbDeckNumber.text = _deckNumber;
    }

    /// <summary>
    /// 各モンスターの体力を加算して更新する
    /// </summary>
    private void _updateTotalHp()
    {
        // The total comes from DeckManager's current deck, not from a page's GetTotalHp.
        m_lbHp.text = DataHolderNew.Instance.DeckManager.GetTotalLifeCurrent().ToString();
    }

    /// <summary>
    /// デッキを切り替える
    /// </summary>
    /// <param name="deckIndex"></param>
    private void _changeDeck(int deckIndex)
    {
        // DeckManager is told to change only when the requested deck differs from its current one.
        if (deckIndex != (int)DataHolderNew.Instance.DeckManager.GetCurrentDeckIndex())
        {
            DataHolderNew.Instance.DeckManager.ChangeDeck((EDeckIndex)deckIndex);
        }

        // The slide starts from the root's present tweened position, so a new slide begins
        // wherever the root is. For deck 3 the target is x = -1280, which brings page 3 (at 1280)
        // to the origin.
        m_tweenPosition.from = m_tweenPosition.value;
        m_tweenPosition.to = new Vector3(640 * (deckIndex - 1) * -1, 0, 0);
        m_tweenPosition.ResetToBeginning();
        m_tweenPosition.PlayForward();

        if (m_callbackDeckChange != null){ m_callbackDeckChange((EDeckIndex)deckIndex);}

        OnChangeDeck();
    }

    /// <summary>
    /// 選択しているユーザーデッキを、サーバに送信
    /// </summary>
    /// <param name="callback"></param>
    public void RequestChangeUserDeck(Action callback)
    {
        // If the deck has not changed, the callback runs at once without contacting the server.
        if (m_currentDeckIndex != m_oldDeckIndex)
        {
            StartCoroutine(_requestChangeUserDeck(callback));
        }
        else if (callback != null)
        {
            callback();
        }
    }

    /// <summary>
    /// ユーザー情報のデッキ情報を更新する
    /// </summary>
    /// <returns></returns>
    private IEnumerator _requestChangeUserDeck(Action callback)
    {
        AcDeckManager deckManagerLink = DataHolderNew.Instance.DeckManager;
        // Sends DeckManager's current deck, which _changeDeck keeps equal to the deck shown.
        EDeckIndex mainDeckIndex = deckManagerLink.GetCurrentDeckIndex();
        m_headerChangeUserMainDeckIdx = null;
        m_resChangeUserMainDeckIdx = null;

        AcNetworkManager.RequestNetworkChangeUserMainDeckIdx((int)mainDeckIndex);

        // Waits one frame at a time until the network callback stores a header.
        while (m_headerChangeUserMainDeckIdx == null)
        {
            yield return null;
        }

        // On any result code other than success, the error is logged and the callback is not
        // invoked.
        if (m_headerChangeUserMainDeckIdx.Header.result_code != ResultCode.RESULT_CODE_ERROR_NONE)
        {
            LcLogger.Error(string.Format("sale error : critical:{0}, header:{1}", m_headerChangeUserMainDeckIdx.Header.critical_code.ToString(), m_headerChangeUserMainDeckIdx.Header.result_code.ToString()));
            yield break;
        }
        else
        {
            // 成功
            if (callback != null)
            {
                callback();
            }
        }
    }

    /// <summary>
    /// ネットワークコールバック
    /// </summary>
    /// <param name="aReceiveHeader"></param>
    /// <param name="aArg"></param>
    /// <returns></returns>
    private ENetworkReceiveCallbackResult _callbackChangeUserMainDeckIdx(AcReceiveHeader aReceiveHeader, S2C_ChangeUserMainDeckIdx aArg)
    {
        // Only stores the response; the waiting coroutine does the handling.
        m_headerChangeUserMainDeckIdx = aReceiveHeader;
        m_resChangeUserMainDeckIdx = aArg;

        return ENetworkReceiveCallbackResult.SUCCESS;
    }

    #endregion
}
