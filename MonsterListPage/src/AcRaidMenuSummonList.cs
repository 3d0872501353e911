/*
 * Lists the raids the player can summon. Open requests the list, polls until
 * callbackGetRaidSummonListResponse sets m_state, sorts the raids with CompareData and has
 * updateItem show them. At first the list is capped at RAID_SCROLL_LIST_COUNT rows, with an all
 * button that toggles to the full list. Row objects come from AcRaidListItemPoolManager, go back
 * to it when no longer needed, and stay in m_itemList between opens. Tapping a row stores that
 * raid in AcRaidDataHolder and opens AcRaidMenuHelpWindow.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
/// <summary>
/// ドタスカメニュー.召喚一覧
/// </summary>
public class AcRaidMenuSummonList : AcRaidMenuBase
{
  /// <summary>
  /// Polled by Open. WAIT means the summon list has not arrived; INIT means it came back with an error.
  /// </summary>
  private enum EState
  {
    INIT,
    OK,
    WAIT,
  }

  [SerializeField]
  private GameObject m_objButtonAll;
  [SerializeField]
  private UILabel m_lbRaidListViewBotton;
  [SerializeField]
  private UILabel m_lbStorage;
  [SerializeField]
  private UIGrid m_grid;
  [SerializeField]
  private UIScrollView m_scrollView;
  [SerializeField]
  private AcListEntryAnime m_listEntryAnime;

  private EState m_state = EState.WAIT;
  private Protocol.S2C_GetRaidSummonList m_getRaidSummonListResponse;
  /// <summary>
  /// Sorted list from the last response; updateItem, OnClickAllData and fuka all read it.
  /// </summary>
  private List<Protocol.RaidInfo> m_raidInfoList;
  /// <summary>
  /// Pooled row objects currently in the grid, in order; their count follows the number of rows
  /// shown.
  /// </summary>
  private List<AcRaidListItem> m_itemList;
  private bool m_finishCutInOut;
  /// <summary>
  /// Row cap from master data, used both for the short view and as the count Close trims back to.
  /// </summary>
  private int m_raidListCount;
  /// <summary>
  /// True while every raid is shown; updateItem changes it only when the list is longer than
  /// m_raidListCount.
  /// </summary>
  private bool m_allData;

  /// <summary>
  /// 画面情報を受信
  /// </summary>
  private ENetworkReceiveCallbackResult callbackGetRaidSummonListResponse(AcReceiveHeader aHeader, Protocol.S2C_GetRaidSummonList aRes)
  {
    m_getRaidSummonListResponse = aRes;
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
    m_returnBtnText = AcMasterDataText.GetText("TX_RAID_SUMMONLIST_TITLE");
    
    AcNetworkManager.RegistNetworkCallbackGetRaidSummonList(new AcNetworkManager.DgNetworkCallbackGetRaidSummonList(callbackGetRaidSummonListResponse));
    m_itemList = new List<AcRaidListItem>();
    
    m_raidListCount = Singleton<AcMasterDataAll>.Instance.GetValue("RAID_SCROLL_LIST_COUNT");
    
    m_ready = true;
  }


  /// <summary>
  /// OPEN処理
  /// </summary>
  public override IEnumerator Open(UICamera aUiCamera, System.Action aPlaySe)
  {
    m_uiCamera = aUiCamera;
    m_uiCamera.enabled = false;
    m_state = EState.WAIT;
    AcNetworkManager.RequestNetworkGetRaidSummonList(null);
    LcLogger.Debug("一覧リスト取得待ち");
    while (m_state == EState.WAIT) yield return null;
    // Any error result leaves for the top menu without opening the window.
    if (m_state != EState.OK)
    {
      _onTapReturn();
      yield break;
    }
    m_raidInfoList = m_getRaidSummonListResponse.raid_info;
    m_raidInfoList.Sort(CompareData);
    WindowOpen();
    while (!IsOpenComplete()) yield return null;
    // リスト表示
    m_allData = false;
    // updateItem returns false on an empty list, so no entry animation runs and the return button
    // stays hidden; the help panel it opens leads back to the menu.
    if( updateItem(m_raidInfoList,m_allData) )
    {
      yield return StartCoroutine(EntryList());
      // UISCrollViewPanelを開閉してスクロールバーを更新させる
      if (m_scrollView.shouldMoveVertically == true)
      {
        m_scrollView.enabled = false;
        m_scrollView.enabled = true;
      }
      // 遷移ボタンを表示
	  Singleton<AcCommonReturnButton>.Instance.gameObject.SetActive(true);
      Singleton<AcCommonReturnButton>.Instance.SetData(m_returnBtnText, _onTapReturn);
      Singleton<AcCommonReturnButton>.Instance.WindowOpen();
    }
  }

  


  /// <summary>
  /// CLOSE処理
  /// </summary>
  public override IEnumerator Close()
  {
    Singleton<AcCommonReturnButton>.Instance.gameObject.SetActive(true);
    Singleton<AcCommonReturnButton>.Instance.WindowClose();
    Singleton<AcRaidMenuHelpWindow>.Instance.WindowClose();
    yield return StartCoroutine(ExitList());
	
    // Rows beyond m_raidListCount go back to the pool from the front of the list; for example, 25
    // rows with a cap of 10 returns 15 and keeps 10 for the next open.
    int listObjDiff = 0;
    if( m_itemList.Count > m_raidListCount ) listObjDiff = m_itemList.Count - m_raidListCount;
    for(int i=0;i<Mathf.Abs(listObjDiff);++i)
    {
      if( listObjDiff > 0 )
      {
        AcRaidListItem item = m_itemList[0];
        m_itemList.Remove(item);
        Singleton<AcRaidListItemPoolManager>.Instance.Push(item);
      }
    }
    WindowClose();
  }
  
  /// <summary>
  /// 戻る
  /// </summary>
  protected override void _onTapReturn()
  {
    StartCoroutine( Singleton<AcRaidMenuManager>.Instance.ChangeMenu(ERaidMenu.Menu));
  }

  /// <summary>
  /// スクロールを再配置
  /// </summary>
  public void OnClickAllData()
  {
    Singleton<AcWaitPanel>.Instance.SetEnable(true);
    // Asks for the opposite of the current view; if the list is no longer than the cap, every raid
    // is shown either way and m_allData does not change.
    updateItem(m_raidInfoList,!m_allData);
    Singleton<AcWaitPanel>.Instance.SetEnable(false);
  }

    /// <summary>
    /// Replaces the raid list with 100 raids drawn at random from it, repeats allowed, then sorts
    /// them and shows them all.
    /// </summary>
    public void fuka()
  {
    Singleton<AcWaitPanel>.Instance.SetEnable(true);
    List<Protocol.RaidInfo> raidInfoList = new List<Protocol.RaidInfo>();

    System.Random r2 = new System.Random();
    for (int i = 0; i < 100; i++)
    {
      raidInfoList.Add(m_raidInfoList[r2.Next(m_raidInfoList.Count)]);
    }

    m_raidInfoList = raidInfoList;
    m_raidInfoList.Sort(CompareData);
    updateItem(m_raidInfoList,true);
    Singleton<AcWaitPanel>.Instance.SetEnable(false);
  }

  /// <summary>
  /// インアウトの完了
  /// </summary>
  void _finishCutInOut()
  {
    m_finishCutInOut = true;
  }
  
  //--------------------------
  // ここからリスト入場処理
  
  private IEnumerator EntryList()
  {
    // アニメーション完了で使う
    // アニメするのはListに入れているものだけ
    if( m_scrollView.isActiveAndEnabled )
    {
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

  private bool updateItem(List<Protocol.RaidInfo> aRaidInfoList,bool aAllData)
  {
    bool isScroll = false;
    // An empty list hides the all button, clears the count and opens help instead of rows.
    if( aRaidInfoList.Count > 0 ){
      
      int size = aRaidInfoList.Count;
      
      isScroll = true;
      // ALLボタン
      if( size <= m_raidListCount) 
      {
        // With no more raids than the cap, all of them are shown and the all button is hidden.
        m_objButtonAll.SetActive(false);
      }
      else
      {
        m_objButtonAll.SetActive(true);
        if( aAllData )
        {
          // Full view keeps size at the whole count and leaves the scroll position alone; the
          // short view caps size at m_raidListCount and resets the scroll to the top.
          m_allData = true; 
          // OFかつALLを求められた
          isScroll = false;
          m_lbRaidListViewBotton.text = AcMasterDataText.GetText("TX_RAID_LIST_VIEWBUTTON_DEFAULT");
        }
        else
        {// ONかつDEFAULTを求められた
          m_allData = false; 
          m_lbRaidListViewBotton.text = AcMasterDataText.GetText("TX_RAID_LIST_VIEWBUTTON_ALL");
          size = m_raidListCount;
        }
      }
      
      // 中身
      //ゴミ処理を減らすためにリストに入れておく
      int listDiff = m_itemList.Count - size;
      // listDiff is rows held minus rows needed: positive returns that many to the pool from the
      // front, negative pops that many new ones; for example, 10 held and 25 needed pops 15.
      LcLogger.Debug("誤差 = " + listDiff.ToString());
      LcLogger.Debug("リスト = " + m_itemList.Count);
      LcLogger.Debug("サイズ = " + size.ToString());
      for( int i = 0 ; i <  Mathf.Abs(listDiff) ; i++ )
      {
        if( listDiff > 0 )
        {// リスト削減処理（減らすべき個数>0）
          AcRaidListItem item = m_itemList[0];
          m_itemList.Remove(item);
          Singleton<AcRaidListItemPoolManager>.Instance.Push(item);
        }
        else if( listDiff < 0 )
        {//リスト追加処理（減らすべき個数<0）
          AcRaidListItem item = Singleton<AcRaidListItemPoolManager>.Instance.Pop(m_grid.transform);
          m_itemList.Add(item);
        }
      }
        
      // Row i gets raid i, so after the resize every held row matches one of the first size raids.
      for( int i =0 ; i < size  ; i++){
        m_itemList[i].SummonData(aRaidInfoList[i],OnClickRaidList);
      }
        
      // テキスト上書き
      m_grid.Reposition();
      if( isScroll == true ){
        m_scrollView.ResetPosition();
      }
      
      string text = AcMasterDataText.GetText("TX_RAID_LIST_COUNT");
      // #Param1 is the number of rows shown and #Param2 the total number of raids, for example 10
      // and 25 in the short view.
      text = text.Replace("#Param1",m_itemList.Count.ToString());
      text = text.Replace("#Param2",aRaidInfoList.Count.ToString());
      m_lbStorage.text = text;
      return true;
    }
    else
    {
      m_objButtonAll.SetActive(false);
      m_lbStorage.text = string.Empty;
      LcLogger.Debug("召喚リスト0");
      // 召喚のヘルプを見せたい
      Singleton<AcHelpPanel>.Instance.OpenHelp(3070,()=>{_onTapReturn();});
      return false;
    }
  }
  
  /// <summary>
  /// ONTap
  /// </summary>
  private void OnClickRaidList( Protocol.RaidInfo aRaidData )
  {
    // Stores the tapped raid for the screens that follow.
    Singleton<AcRaidDataHolder>.Instance.RaidInfoData = aRaidData;
    // 詳細を開く
    Singleton<AcRaidMenuHelpWindow>.Instance.WindowOpen();
  }
  
  /// <summary>
  /// ネットワーク・クリーンアップ
  /// </summary>
  private void OnDestroy()
  {
    AcNetworkManager.UnregistNetworkCallbackGetRaidSummonList(new AcNetworkManager.DgNetworkCallbackGetRaidSummonList(callbackGetRaidSummonListResponse));
  }

  /// <summary>
  /// Higher priority first, then smaller create_limit_second first; for example, equal priority
  /// with 60 and 30 puts the 30 entry first.
  /// </summary>
  static private int CompareData(Protocol.RaidInfo x, Protocol.RaidInfo y)
    {
      if (x.priority < y.priority)
      {
        return +1;
      }

      if (x.priority > y.priority)
      {
        return -1;
      }

      if (x.create_limit_second > y.create_limit_second)
      {
        return +1;
      }
      if (x.create_limit_second < y.create_limit_second)
      {
        return -1;
      }

      return 0;
    }
}
