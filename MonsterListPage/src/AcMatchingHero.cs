/*
 * Controls one matching hero in the world, the name label that follows it on the 2D UI, and its
 * friend-request exchange. Start moves the label root under the manager's UI container. Update
 * then projects the hero's position plus m_offsetUI from the 3D camera to the 2D camera each
 * frame. StartMessage runs a chain of coroutines: wait for a window click, wait for yes or no
 * through OnConfirmResult, then either send a friend request or show a decline message. The static
 * g_isProcessing is shared by all heroes and stays true until a branch finishes.
 */
using UnityEngine;
using System.Collections;
using Protocol;
using System.Collections.Generic;

public class AcMatchingHero : MonoBehaviour {
    [SerializeField] private Transform m_uiRoot;
    [SerializeField] private UILabel m_labelName;
    [SerializeField] private Vector3 m_offsetUI = Vector3.zero;
    
    private UserSimpleInfo m_info;

    private STATE m_state;
    private bool m_isClickWindow;
    private RESULT m_result;
    
    private bool m_isTouchDown = false;

    private static bool g_isProcessing = false;
    public static bool IsProcessing { get { return g_isProcessing; } }

    private enum STATE{
        WAIT,
        SHOW_MESSAGE,
        END_MESSAGE,
    }

    public void StartMessage()
    {
        // Calls are ignored unless this hero is in WAIT.
        if (m_state != STATE.WAIT)
        {
            return;
        }
        g_isProcessing = true;
        m_state = STATE.SHOW_MESSAGE;

        StartCoroutine(StateShowMessage());
    }

    public bool IsMessageShowing()
    {
        return (m_state == STATE.SHOW_MESSAGE);
    }

    public void SetInfo( UserSimpleInfo aInfo )
    {
        m_info = aInfo;
        // A null aInfo throws here when the label is wired.
        if( m_labelName != null )
        {
            m_labelName.text = aInfo.name;
        } 
    }

    private IEnumerator StateShowMessage()
    {
        m_isClickWindow = false;
        string text = m_info.comment;

        while (!m_isClickWindow)
        {
            yield return null;
        }

        // Reset only after the click, so a result given through OnConfirmResult before the click
        // is discarded.
        m_result = RESULT.NONE;
        while (m_result == RESULT.NONE)
        {
            yield return null;
        }

        switch (m_result)
        {
        case RESULT.YES:
            StartCoroutine(StateChoiceYes());
            break;
                
        case RESULT.NO:
            StartCoroutine(StateChoiceNo());
            break;
                        
        }

    }

    private IEnumerator StateChoiceYes()
    {
        ResultCode resultCode = ResultCode.RESULT_CODE_ERROR_NONE;
        long userId = m_info.user_id;
        bool isWaitReceive = false;
        // フレンドを申請する
        AcNetworkManager.DgNetworkCallbackApplyFriend callback =
            (AcReceiveHeader aHeader, S2C_ApplyFriend aArg) =>
            {
                resultCode = aHeader.Header.result_code;
                isWaitReceive = true;
                return ENetworkReceiveCallbackResult.SUCCESS;
            };
        // The temporary callback takes the first ApplyFriend reply and keeps only its result code
        // and the arrival flag.
        AcNetworkManager.RegistNetworkCallbackApplyFriend(callback);
        AcNetworkManager.RequestNetworkApplyFriend(userId, string.Empty);

        while (!isWaitReceive)
        {
            yield return null;
        }
        AcNetworkManager.UnregistNetworkCallbackApplyFriend(callback);
        
        bool isDestroy = true;
        string title = string.Empty;
        string message = string.Empty;

        // An existing application counts as success: the join sound plays, and the hero leaves
        // after one more click.
        if (resultCode == ResultCode.RESULT_CODE_ERROR_NONE || resultCode == ResultCode.RESULT_CODE_ERROR_ALREADY_APPLY)
        {
            message = AcGameUtility.ConvertText("TX_TW_FRIEND_00",
                "name", m_labelName.text);
            AcMatchingHeroSoundController.PlayJoinSE();
            m_isClickWindow = false;

            while (!m_isClickWindow)
            {
                yield return null;
            }
        }
        else
        {
            if (resultCode != ResultCode.RESULT_CODE_ERROR_NONE)
            {
                LcLogger.Warning("AcMatchingHero : CreatePartnership is failed[ " + resultCode.ToString() + " ]");
            }
            // Errors show a yes-only dialog and then hand over to StateChoiceNo, which returns the
            // hero to WAIT instead of removing it.
            isDestroy = false;

            title = string.Empty;
            message = string.Empty;
            switch (resultCode)
            {
            // フレンド数の上限数に達しています。
            case Protocol.ResultCode.RESULT_CODE_ERROR_TOO_MANY_FRIEND:
                title = AcGameUtility.ConvertText("TX_MP_SY_000010_TITLE");
                message = AcGameUtility.ConvertText("TX_MP_SY_000010_TEXT");
                break;
            // 既にフレンド
            case Protocol.ResultCode.RESULT_CODE_ERROR_ALREADY_FRIEND:
                title = AcGameUtility.ConvertText("TX_MP_SY_000000_TITLE");
                message = AcGameUtility.ConvertText("TX_MP_SY_000000_TEXT");
                isDestroy = true;
                break;
            case Protocol.ResultCode.RESULT_CODE_ERROR_PROHIBIT_APPLY:
                title = AcGameUtility.ConvertText("TX_MP_SY_000000_TITLE");
                message = AcGameUtility.ConvertText("TX_MP_SY_000000_TEXT");
                isDestroy = true;
                break;
            default:
                title = AcGameUtility.ConvertText("TX_MP_SY_000000_TITLE");
                message = AcGameUtility.ConvertText("TX_MP_SY_000000_TEXT");
                break;
            }

            var isEnd = false;
            Singleton<AcYesNoWindow>.Instance.OpenYesOnly( title, message, ( result )=>{ isEnd=true;});
            while( isEnd==false ){ yield return null; }
            StartCoroutine( StateChoiceNo() );
            yield break;
        }

        m_state = STATE.END_MESSAGE;
        AcMatchingHeroSoundController.PlayLeaveSE();
        g_isProcessing = false;

        if (isDestroy)
        {
            // m_uiRoot is destroyed and nulled before the hero itself, so OnDestroy does not
            // destroy it a second time.
            AcMatchingHeroManager.Instance.RemoveMatchingHero(m_info);
            Destroy(m_uiRoot.gameObject); // hack
            m_uiRoot = null; // hack
            Destroy(gameObject);
        }
    }

    private IEnumerator StateChoiceNo()
    {
        // 名前さんはお気に入りにしませんでした
        string message = AcGameUtility.ConvertText("TX_TW_FRIEND_10", "name", m_labelName.text);

        m_isClickWindow = false;

        while (!m_isClickWindow)
        {
            yield return null;
        }

        // Back to WAIT, so StartMessage can run again for this hero.
        m_state = STATE.WAIT;
        g_isProcessing = false;
        yield break;
    }

    public void MessageWindowClick()
    {
        m_isClickWindow = true;
    }

    private void OnConfirmResult(bool aResult)
    {
        if (aResult)
        {
            m_result = RESULT.YES;
        }
        else
        {
            m_result = RESULT.NO;
        }
    }
    
    private enum RESULT{
        NONE,
        YES,
        NO,
    }

    private void Start()
    {
        // The UI root leaves this object's hierarchy here. That is why OnEnable, OnDisable and
        // OnDestroy apply their changes to it by hand.
        m_uiRoot.parent = Singleton<AcMatchingHeroManager>.Instance.UIContainer;
        m_uiRoot.localRotation = Quaternion.identity;
        m_uiRoot.localScale = Vector3.one;
        UIPanel panel = m_uiRoot.gameObject.GetComponent<UIPanel>();
        if (panel != null)
        {
            // The root's own UIPanel is removed, so it no longer acts as a separate panel under
            // the container.
            Destroy(panel);
        }
    }

    private void Update()
    {
        if (m_uiRoot != null)
        {
            Camera uiColorCamera = Singleton<AcMatchingHeroManager>.Instance.Camera3D;
            Camera uiCamera = Singleton<AcMatchingHeroManager>.Instance.Camera2D;
            Vector3 pos = LcUtility.ConvertOtherCameraPosition(
                this.transform.position + m_offsetUI,
                uiColorCamera,
                uiCamera
                );
            // z is zeroed to keep the label on the UI plane.
            pos.z = 0.0f;
            m_uiRoot.position = pos;
        }
    }

    private void OnDestroy()
    {
        if (m_uiRoot != null)
        {
            Destroy(m_uiRoot.gameObject);
        }
    }

    private void OnEnable()
    {
        if (m_uiRoot != null)
        {
            m_uiRoot.gameObject.SetActive(true);
        }
    }

    private void OnDisable()
    {
        if (m_uiRoot != null)
        {
            m_uiRoot.gameObject.SetActive(false);
        }
    }

    private void OnMouseDown()
    {
        m_isTouchDown = true;
    }

    private void OnMouseExit()
    {
        m_isTouchDown = false;
    }

    private void OnMouseUp()
    {
        m_isTouchDown = false;
    }
}
