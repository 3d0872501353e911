/*
 * Keeps the set of help IDs the user has read and sends read or clear updates to the server.
 * InitReadHelpList seeds the set; ChangeUserHelp and ClearUserHelp each build an add list and a
 * remove list and start a request coroutine. That coroutine waits for any earlier request to
 * finish before sending, so only one request is in flight at a time. The reply comes back through
 * CallbackChangeUserHelp, registered in Start, which merges the returned IDs into the set. Newly
 * read IDs therefore appear locally only after the reply, while a clear empties the set at once.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Protocol;

/// <summary>
/// ヘルプ管理.
/// </summary>
public class AcHelpManager : SingletonDontDestroyGameObject<AcHelpManager>
{
    // ユーザーヘルプ応答ヘッダ.
    private AcReceiveHeader m_receiveHeaderChangeUserHelp;

    // ユーザーヘルプ要求エラー.
    private bool m_isRequestErrorChangeUserHelp = false;

    /// <summary>
    /// Help IDs already read. It is filled by InitReadHelpList and by server replies, and checked
    /// to skip requests for IDs it already holds.
    /// </summary>
    private List<int> m_listReadIndex = new List<int>();

    // 通信中か
    private bool m_isNetworkConnect = false;

    /// <summary>
    /// 通信を行っているか.
    /// </summary>
    public bool IsNetworkConnect
    {
        get { return m_isNetworkConnect; }
    }

    /// <summary>
    /// 既読したヘルプID.
    /// </summary>
    public List<int> ReadIds
    {
        // Returns the live list, not a copy, so changes made by callers alter the same set this
        // class checks.
        get { return m_listReadIndex; }
    }

    public void InitReadHelpList( int[] aReadList )
    {
        // Copies the array into a new list, so later changes to aReadList do not reach the set.
        m_listReadIndex = new List<int>( aReadList );
    }

    /// <summary>
    /// ヘルプを見たことを保存します。
    /// </summary>
    public void ChangeUserHelp(int aIdx)
    {
        // 読み済みの場合、通信しない
        if (m_listReadIndex.Contains(aIdx))
        {
            return;
        }

        List<int> listId = new List<int>();
        List<int> listRemove = new List<int>();
        
        listId.Add(aIdx);
        // aIdx is not added to the read list here; it only enters the list when the server reply
        // reaches CallbackChangeUserHelp.
        StartCoroutine(RequestNetworkChangeUserHelp(listId, listRemove));
    }
    
    /// <summary>
    /// ヘルプを見たことを保存します。
    /// </summary>
    public void ChangeUserHelp(List<int> aIdxList)
    {
        List<int> listId = new List<int>();
        List<int> listRemove = new List<int>();

        // Filters out IDs already read. With {1, 3} read and input [1, 2, 3], only [2] is sent; if
        // nothing is left, no request starts.
        foreach (int i in aIdxList)
        {
            if (m_listReadIndex.Contains(i) == false)
            {
                listId.Add(i);
            }
        }

        if (listId.Count == 0)
        {
            return;
        }

        StartCoroutine(RequestNetworkChangeUserHelp(listId, listRemove));
    }

    /// <summary>
    /// ヘルプの既読情報を消去します。
    /// </summary>
    public void ClearUserHelp()
    {
        List<int> listId = new List<int>();
        List<int> listRemove = new List<int>();

        listRemove.AddRange(m_listReadIndex);
        // The set is emptied locally before the request goes out, and the old IDs are sent as the
        // remove list.
        m_listReadIndex.Clear();

        StartCoroutine(RequestNetworkChangeUserHelp(listId, listRemove));
    }

    protected override void Awake ()
    {
        base.Awake ();
    }

    private void Start()
    {
        // 通信コールバック登録
        AcNetworkManager.RegistNetworkCallbackChangeUserHelp (
            new AcNetworkManager.DgNetworkCallbackChangeUserHelp (CallbackChangeUserHelp));
    }

    protected override void OnDestroy()
    {
        // 通信コールバック解除
        AcNetworkManager.UnregistNetworkCallbackChangeUserHelp (
            new AcNetworkManager.DgNetworkCallbackChangeUserHelp (CallbackChangeUserHelp));

        base.OnDestroy ();
    }

    private IEnumerator RequestNetworkChangeUserHelp(List<int> aHelpIds, List<int> aRemoveHelpIds)
    {
        // Serializes requests. A coroutine waits here while another is in flight; the first one to
        // resume sets the flag, and the rest see it set and keep waiting.
        while (m_isNetworkConnect == true)
        {
            yield return 0;
        }

        m_isNetworkConnect = true;
        // Cleared so that the wait below ends only on this request's reply or error.
        m_receiveHeaderChangeUserHelp = null;
        m_isRequestErrorChangeUserHelp = false;
        AcNetworkManager.RequestNetworkChangeUserHelp(
            SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.UserId,
            aHelpIds,
            aRemoveHelpIds,
            new AcNetworkManager.DgCallbackRequestError (CallbackRequestError));

        // Only the success callback sets the header; CallbackRequestError sets the error flag,
        // which also ends this wait.
        while (m_receiveHeaderChangeUserHelp == null && m_isRequestErrorChangeUserHelp == false)
        {
            yield return 0;
        }

        m_isNetworkConnect = false;
    }

    // ユーザーヘルプコールバック.
    private ENetworkReceiveCallbackResult CallbackChangeUserHelp(AcReceiveHeader aReceiveHeader, S2C_ChangeUserHelp aArg)
    {
        // Stored before the null check, so even an empty reply ends the wait in
        // RequestNetworkChangeUserHelp.
        m_receiveHeaderChangeUserHelp = aReceiveHeader;

        // 引数が空だった場合
        if (aArg == null)
        {
            AcResultCodeGame.ReturnWarn(EResultCodeGame.WARN_NW_EMPTY_ARGS);
            return ENetworkReceiveCallbackResult.ERROR_IGNORE;
        }

        // IDs the server reports as read are merged into the set without duplicates.
        foreach (int i in aArg.read_help_ids)
        {
            if (m_listReadIndex.Contains(i) == false)
            {
                m_listReadIndex.Add(i);
            }
        }

        return ENetworkReceiveCallbackResult.SUCCESS;
    }

    private void CallbackRequestError(Protocol.PrpgMessageID aMessageId, ProtoBuf.IExtensible aBody)
    {
        m_isRequestErrorChangeUserHelp = true;
    }
}
