/*
 * Shows the friends who can be asked to join a raid and lets the player pick up to
 * join_player_count minus one of them. Open requests the friend list, polls m_state until
 * callbackGetUserFriendListResponse replaces WAIT, then splits friends into those whose id is in
 * can_invite_user_id and the rest. It sorts each group with CompareAccount and builds one list
 * item per friend, invitable ones first. Selectable items report taps to _listAddRemove, which
 * keeps the chosen id and name lists and the count labels in step, while the other items report to
 * _listNotUnLock. OnClickYes hands both lists to AcRaidDataHolder and moves to the Summon menu.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// ドタスカ・ヘルプ選択画面
/// </summary>
public class AcRaidFriendHelp : AcRaidMenuBase
{
  /// <summary>
  /// Set by the network callback: WAIT while the friend list request is outstanding, OK on success,
  /// INIT on any error result.
  /// </summary>
  private enum EState
  {
    INIT,
    OK,
    WAIT,
  }
  
  [SerializeField]
  private UIGrid m_grid;
  [SerializeField]
  private UIScrollView m_scrollView;
  [SerializeField]
  private AcListEntryAnime m_listEntryAnime;
  [SerializeField]
  private GameObject m_prefabHelpUserListItem;
  [SerializeField]
  private UILabel m_labelButton;
  [SerializeField]
  private UILabel m_labelCount;

  /// <summary>
  /// Cleared before each entry or exit animation and set by _finishCutInOut, so the coroutines can
  /// wait for the animation to end.
  /// </summary>
  private bool m_finishCutInOut;
  private EState m_state = EState.WAIT;
  private Protocol.S2C_GetUserFriendListForRaid m_getUserFriendRaidListResponse;
  /// <summary>
  /// Ids of the friends picked so far. Only _listAddRemove changes it, capped at m_friendCount, and
  /// OnClickYes appends the player's own id before handing it on.
  /// </summary>
  private List<long>      m_helpUserIdList;
  /// <summary>
  /// Names kept in the same order as the picked ids; the confirm window reads them by slot index.
  /// </summary>
  private List<string>    m_helpUserNameList;
  /// <summary>
  /// Slots open to friends, one less than join_player_count; for example, a raid with
  /// join_player_count 4 allows 3 picks.
  /// </summary>
  private int m_friendCount;
  /// <summary>
  /// 画面情報を受信
  /// </summary>
  private ENetworkReceiveCallbackResult callbackGetUserFriendListResponse(AcReceiveHeader aHeader, Protocol.S2C_GetUserFriendListForRaid aRes)
  {
    // The response is stored even on error, but Open only reads it when the state is OK.
    m_getUserFriendRaidListResponse = aRes;
    if (aHeader.Header.result_code == Protocol.ResultCode.RESULT_CODE_ERROR_NONE)
    {
      m_state = EState.OK;
    }
    else
    {
      m_state = EState.INIT;
    }
    return ENetworkReceiveCallbackResult.SUCCESS;
  }
  

  /// <summary>
  /// Initialize this instance. 
  /// </summary>
  public override void Initialize()
  {
    m_returnBtnText = AcMasterDataText.GetText("TX_RAID_FRIENDHELP_TITLE");
    // Registered once here and removed in OnDestroy; Open relies on this handler to leave the WAIT
    // state.
    AcNetworkManager.RegistNetworkCallbackGetUserFriendListForRaid( new AcNetworkManager.DgNetworkCallbackGetUserFriendListForRaid(callbackGetUserFriendListResponse));
    m_ready = true;
  }
  
  /// <summary>
  /// OPEN処理
  /// </summary>
  public override IEnumerator Open(UICamera aUiCamera, System.Action aPlaySe)
  {
    m_uiCamera          = aUiCamera;
    m_uiCamera.enabled  = false;
    
    // Fresh lists on each Open, so picks from an earlier visit are dropped.
    m_helpUserIdList    = new List<long>();
    m_helpUserNameList  = new List<string>();
    m_friendCount       = Singleton<AcRaidDataHolder>.Instance.RaidInfoData.join_player_count-1;
    m_labelCount.text   = m_helpUserIdList.Count.ToString() + "/" + m_friendCount.ToString();
    m_labelButton.text  = AcMasterDataText.GetText("TX_RAID_FRIENDHELP_RANDOM_BUTTON");
    
    // Items from an earlier Open are destroyed before the new list is built.
    foreach (Transform child in m_grid.transform)
    {
      Destroy(child.gameObject);
    }
    
    m_state = EState.WAIT;
    AcMasterDataHeroRecord heroRecord = AcMasterDataHero.GetRecord((uint)SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.Level);
    // Asks for up to the hero record's MaxFriendCount for the player's level; the coroutine then
    // polls until the callback changes m_state.
    AcNetworkManager.RequestNetworkGetUserFriendListForRaid((int)heroRecord.MaxFriendCount,0 , null);
    while (m_state == EState.WAIT) yield return null;  
    
    List<Protocol.UserSimpleInfo> userInfoHelpList    = new List<Protocol.UserSimpleInfo>();
    List<Protocol.UserSimpleInfo> userInfoNotHelpList = new List<Protocol.UserSimpleInfo>();
    // Only the foreach is conditional: on an error state both groups stay empty, and the window
    // still opens with no items.
    if (m_state == EState.OK)
    foreach (Protocol.UserSimpleInfo userInfo in m_getUserFriendRaidListResponse.user_simple_info)
    {
      if( m_getUserFriendRaidListResponse.can_invite_user_id.Contains(userInfo.user_id) )
      {
        userInfoHelpList.Add(userInfo);
      }
      else
      {
        userInfoNotHelpList.Add(userInfo);
      }
    }

    // Each group is sorted on its own, so invitable friends come before the others whatever
    // CompareAccount would say across groups.
    userInfoHelpList.Sort(CompareAccount);
    userInfoNotHelpList.Sort(CompareAccount);
    // 助けられる
    foreach (Protocol.UserSimpleInfo userInfo in userInfoHelpList)
    {
      GameObject goListItem = Instantiate(m_prefabHelpUserListItem);
        
      goListItem.name = userInfo.last_login_date.ToString();
      
      LcUtility.SetTransformParent( goListItem.transform , m_grid.transform );
      
      AcRaidHelpUserListItem listItem = goListItem.GetComponent<AcRaidHelpUserListItem>();
      listItem.SetHelpFriend(userInfo,_listAddRemove);
    }
    // 助けられない
    foreach (Protocol.UserSimpleInfo userInfo in userInfoNotHelpList)
    {
      GameObject goListItem = Instantiate(m_prefabHelpUserListItem);
        
      goListItem.name = userInfo.last_login_date.ToString();
      
      LcUtility.SetTransformParent( goListItem.transform , m_grid.transform );
      
      AcRaidHelpUserListItem listItem = goListItem.GetComponent<AcRaidHelpUserListItem>();
      listItem.SetNotHelpFriend(userInfo,_listNotUnLock);
    }
    
    m_grid.Reposition();
    
    // The window opens only after the grid is filled; the entry animation and the return button
    // wait for the open to complete.
    WindowOpen();
    if (aPlaySe != null) aPlaySe();
    while (!IsOpenComplete()) yield return null;
    yield return StartCoroutine(EntryList());
    // 遷移ボタンを表示
    Singleton<AcCommonReturnButton>.Instance.gameObject.SetActive(true);
    Singleton<AcCommonReturnButton>.Instance.SetData(m_returnBtnText, _onTapReturn);
    Singleton<AcCommonReturnButton>.Instance.WindowOpen();
  }  

  /// <summary>
  /// CLOSE処理
  /// </summary>
  public override IEnumerator Close()
  {
    Singleton<AcCommonReturnButton>.Instance.gameObject.SetActive(true);
    Singleton<AcCommonReturnButton>.Instance.WindowClose();
    yield return StartCoroutine(ExitList());
    WindowClose();
  }

  /// <summary>
  /// 戻る
  /// </summary>
  protected override void _onTapReturn()
  {
    StartCoroutine( Singleton<AcRaidMenuManager>.Instance.ChangeMenu(ERaidMenu.SummonList));
  }
  
  /// <summary>
  /// アカウントの新しい順
  /// </summary>
  static private int CompareAccount(Protocol.UserSimpleInfo x, Protocol.UserSimpleInfo y)
  {
    // キャラクターのレアリティが上のもの
    AcMasterDataMonsterRecord x_m = AcMasterDataMonster.GetMonsterData((uint)x.main_monster_info.monster_id);
    AcMasterDataMonsterRecord y_m = AcMasterDataMonster.GetMonsterData((uint)y.main_monster_info.monster_id);
    // Orders by the main monster's UnitColor ascending, then by last_login_date descending;
    // returning +1 places x after y. For example, equal UnitColor with logins of 100 and 200 puts
    // the 200 entry first.
    if (x_m.UnitColor > y_m.UnitColor)
    {
      return +1;
    }
    if (x_m.UnitColor < y_m.UnitColor)
    {
      return -1;
    }
    
    if (x.last_login_date < y.last_login_date)
    {
      return +1;
    }

    if (x.last_login_date > y.last_login_date)
    {
      return -1;
    }
    return 0;
  }
  
  //--------------------------
  // ここからリスト入場処理
  
  private IEnumerator EntryList()
  {
    // アニメーション完了で使う
    // アニメするのはListに入れているものだけ
    if( m_scrollView.isActiveAndEnabled )
    {
      // 登場の時にリストの先頭にスクロールを合わせておく
      UIScrollView scrollView = m_listEntryAnime.gameObject.GetComponent<UIScrollView>();
      // Resets the animated list to its top before the entry plays; skipped if that object has no
      // UIScrollView.
      if( scrollView != null ) scrollView.ResetPosition();
      
      // EntryList and ExitList animate and wait only when m_scrollView is active and enabled;
      // otherwise they finish at once.
      m_finishCutInOut = false;
      m_listEntryAnime.Entry(_finishCutInOut,false);
      while (!m_finishCutInOut) yield return null;
    }
  }
  
  private IEnumerator ExitList()
  {
    // アニメするのはListに入れているものだけ
    if( m_scrollView.isActiveAndEnabled )
    {
      m_finishCutInOut = false;
      m_listEntryAnime.Exit(_finishCutInOut,false);
      while (!m_finishCutInOut) yield return null;
    }
  }

  
  /// <summary>
  /// インアウトの完了
  /// </summary>
  void _finishCutInOut()
  {
    m_finishCutInOut = true;
  }
  
  /// <summary>
  /// aFlg true asks to add a friend, false to remove one. An add past m_friendCount is ignored and
  /// ChangeButton is not called, so the item keeps its unselected look.
  /// </summary>
  private void _listAddRemove(bool aFlg,long aUserId,string aUserName,AcRaidHelpUserListItem aListItem)
  {
    if( aFlg )
    {
      if (m_helpUserIdList.Count < m_friendCount)
      {
        m_helpUserIdList.Add(aUserId);
        m_helpUserNameList.Add(aUserName);
        aListItem.ChangeButton(aFlg);
      }
    }
    else
    {
      m_helpUserIdList.Remove(aUserId);
      m_helpUserNameList.Remove(aUserName);
      aListItem.ChangeButton(aFlg);
    }
    
    // The button shows the random text while slots remain and the summon text once all are filled;
    // with 3 slots, 0 to 2 picks show the random text.
    if(m_helpUserIdList.Count < m_friendCount )
    {
      m_labelButton.text = AcMasterDataText.GetText("TX_RAID_FRIENDHELP_RANDOM_BUTTON");
    }
    else
    {
      m_labelButton.text = AcMasterDataText.GetText("TX_RAID_FRIENDHELP_SUMMON_BUTTON");
    }
    m_labelCount.text   = m_helpUserIdList.Count.ToString() + " / " + m_friendCount.ToString();
  }
  
  private void _listNotUnLock()
  {
    Singleton<AcYesNoWindow>.Instance.OpenYesOnly(AcMasterDataText.GetText("TX_RAID_FRIEND_NOTHELP_TITLE"),AcMasterDataText.GetText("TX_RAID_FRIEND_NOTHELP_INFO"),null,null,true);
  }

  /// <summary>
  /// ONTap
  /// </summary>
  public void OnClickYes()
  {
    // The player's own id goes only into the id list, so HelperFriendIdList ends up one entry
    // longer than HelperFriendNameList.
    m_helpUserIdList.Add(SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.UserId);
    Singleton<AcRaidDataHolder>.Instance.HelperData.HelperType            = Protocol.RaidHelperCallType.RAID_HELPER_CALL_TYPE_FRIEND;
    // The lists are handed over by reference; the next Open replaces this screen's fields with new
    // lists.
    Singleton<AcRaidDataHolder>.Instance.HelperData.HelperFriendIdList    = m_helpUserIdList;
    Singleton<AcRaidDataHolder>.Instance.HelperData.HelperFriendNameList    = m_helpUserNameList;
    StartCoroutine( Singleton<AcRaidMenuManager>.Instance.ChangeMenu(ERaidMenu.Summon) );
  }

  /// <summary>
  /// ネットワーク・クリーンアップ
  /// </summary>
  private void OnDestroy()
  {
    // Removes the handler registered in Initialize, so responses stop reaching this component once
    // it is destroyed.
    AcNetworkManager.UnregistNetworkCallbackGetUserFriendListForRaid( new AcNetworkManager.DgNetworkCallbackGetUserFriendListForRaid(callbackGetUserFriendListResponse));
  }
}
