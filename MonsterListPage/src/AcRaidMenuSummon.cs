/*
 * Confirms and sends the raid summon. OnStartMenu checks stamina against raid_create_cost_value.
 * If that passes, _tryDangon opens AcRaidSummonConfirmWindow with the stored raid and helper
 * choice, and a yes starts _summon, while a no or too little stamina returns to SummonList.
 * _summon sends the create request, polls m_state until callbackGetCreateRaidResponse sets it,
 * then moves to a menu chosen by the result.
 */
using UnityEngine;
using System.Collections;
/// <summary>
/// ドタスカメニュー.召喚確認
/// </summary>
public class AcRaidMenuSummon : AcRaidMenuBase
{
  /// <summary>
  /// Set by the network callback from the result code; _summon sets WAIT just before each request.
  /// </summary>
  private enum EState
  {
    INIT,
    OK,
    WAIT,
    ERROR_SAME,
    ERROR_HELPED_TOO_MANY,
    ERROR_TOO_MANY,
  }
  
  private EState  m_state = EState.WAIT;
  /// <summary>
  /// Read only on OK, where its raid_info replaces the stored raid.
  /// </summary>
  private Protocol.S2C_CreateRaid m_getCreateRaidResponse;
  
  /// <summary>
  /// 画面情報を受信
  /// </summary>
  private ENetworkReceiveCallbackResult callbackGetCreateRaidResponse(AcReceiveHeader aHeader, Protocol.S2C_CreateRaid aRes)
  {
    m_getCreateRaidResponse = aRes;
    // エラー時の処理
    switch( aHeader.Header.result_code )
    {
      case Protocol.ResultCode.RESULT_CODE_ERROR_NONE :
        m_state = EState.OK;
        break;
      case Protocol.ResultCode.RESULT_CODE_ERROR_RAID_SAME :
        m_state = EState.ERROR_SAME;
        break;
      case Protocol.ResultCode.RESULT_CODE_ERROR_RAID_HELPED_TOO_MANY :
        m_state = EState.ERROR_HELPED_TOO_MANY;
        break;
      case Protocol.ResultCode.RESULT_CODE_ERROR_RAID_TOO_MANY :
        m_state = EState.ERROR_TOO_MANY;
        break;
      // Any other result code sets INIT, so _summon stops polling and takes its fallback
      // branch.
      default :
        m_state = EState.INIT;
        break;
    }
    return ENetworkReceiveCallbackResult.SUCCESS;
  }
  
  
  /// <summary>
  /// Initialize this instance. 
  /// </summary>
  public override void Initialize()
  {
    Singleton<AcRaidSummonConfirmWindow>.Instance.Initialize();
    
    // Registered once here and removed in OnDestroy; _summon depends on this handler to leave
    // WAIT.
    AcNetworkManager.RegistNetworkCallbackCreateRaid(new AcNetworkManager.DgNetworkCallbackCreateRaid(callbackGetCreateRaidResponse));
    
    m_ready = true;
  }
  
  
  /// <summary>
  /// Starts the menu.
  /// </summary>
  public override void OnStartMenu()
  {
    // スタミナ大丈夫か確認
    StartCoroutine( Singleton<AcStageCheckStamina>.Instance.CheckStamina(Singleton<AcRaidDataHolder>.Instance.RaidInfoData.raid_create_cost_value,_tryDangon) );
  }
  
  
  /// <summary>
  /// OPEN処理
  /// </summary>
  public override IEnumerator Open(UICamera aUiCamera, System.Action aPlaySe)
  {
    m_uiCamera = aUiCamera;
    m_uiCamera.enabled = false;
    WindowOpen();
    if (aPlaySe != null) aPlaySe();
    while (!IsOpenComplete()) yield return null;
  }
  
  
  /// <summary>
  /// CLOSE処理
  /// </summary>
  public override IEnumerator Close()
  {
    WindowClose();
    yield return null;
  }
  
  void _tryDangon(bool aResult)
  {
    if( aResult )
    {
      string text = AcMasterDataText.GetText("TX_RAID_SUMMON_CONFIRM_TEXT");
      // Fills #Param1 with the stamina cost; the resulting text becomes the confirm window's
      // stamina label.
      text = text.Replace("#Param1",Singleton<AcRaidDataHolder>.Instance.RaidInfoData.raid_create_cost_value.ToString());
      // はい・いいえで聞く
      StartCoroutine(Singleton<AcRaidSummonConfirmWindow>.Instance.OpenYesNo(Singleton<AcRaidDataHolder>.Instance.RaidInfoData,
      Singleton<AcRaidDataHolder>.Instance.HelperData,text,(bool aIsYes)=>
      {
        // Yes starts the summon; No goes back to the summon list.
        if( aIsYes ) StartCoroutine(_summon());
        else StartCoroutine(Singleton<AcRaidMenuManager>.Instance.ChangeMenu(ERaidMenu.SummonList));
      }));
    }
    else
    {
      StartCoroutine(Singleton<AcRaidMenuManager>.Instance.ChangeMenu(ERaidMenu.SummonList));
    }
  }
  
  private IEnumerator _summon()
  {
    // Reset before the request, so the loop below waits for this response and not a state left
    // from an earlier one.
    m_state = EState.WAIT;
    // Sends the raid id, cost, helper type and friend id list from AcRaidDataHolder; after a
    // friend pick on AcRaidFriendHelp that list also ends with the player's own id.
    AcNetworkManager.RequestNetworkCreateRaid(Singleton<AcRaidDataHolder>.Instance.RaidInfoData.raid_id,0,
    Singleton<AcRaidDataHolder>.Instance.RaidInfoData.raid_create_cost_value,
    Singleton<AcRaidDataHolder>.Instance.HelperData.HelperType,
    Singleton<AcRaidDataHolder>.Instance.HelperData.HelperFriendIdList,0,null );
    while(m_state == EState.WAIT) yield return null;
    // 召喚されました。画面更新・モンスター目線
    switch( m_state )
    {
      case EState.OK:
        // The stored raid is replaced before stamina is deducted, so the cost taken is
        // raid_create_cost_value from the raid the server returned.
        Singleton<AcRaidDataHolder>.Instance.RaidInfoData = m_getCreateRaidResponse.raid_info;
        SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.UseStamina(Singleton<AcRaidDataHolder>.Instance.RaidInfoData.raid_create_cost_value);
        StartCoroutine(Singleton<AcRaidMenuManager>.Instance.ChangeMenu(ERaidMenu.SelectDetail)); break;
      // A same-raid error returns to the top menu; the two limit errors return to the summon list,
      // each after a one-button message.
      case EState.ERROR_SAME: 
        Singleton<AcYesNoWindow>.Instance.OpenYesOnly(AcMasterDataText.GetText("TX_RAID_SUMMON_ERROR_SAME_TITLE"),AcMasterDataText.GetText("TX_RAID_SUMMON_ERROR_SAME_TEXT"),(bool aIsYes)=>
        {// トップに戻る
          StartCoroutine(Singleton<AcRaidMenuManager>.Instance.ChangeMenu(ERaidMenu.Menu));
        },null,true);
        break;
      case EState.ERROR_HELPED_TOO_MANY:
        Singleton<AcYesNoWindow>.Instance.OpenYesOnly(AcMasterDataText.GetText("TX_RAID_SUMMON_ERROR_FRIEND_LIMIT_TITLE"),AcMasterDataText.GetText("TX_RAID_SUMMON_ERROR_FRIEND_LIMIT_TEXT"),(bool aIsYes)=>
        {// 一覧に戻る
          StartCoroutine(Singleton<AcRaidMenuManager>.Instance.ChangeMenu(ERaidMenu.SummonList));
        },null,true);
        break;
      case EState.ERROR_TOO_MANY:
        Singleton<AcYesNoWindow>.Instance.OpenYesOnly(AcMasterDataText.GetText("TX_RAID_SUMMON_ERROR_LIMIT_TITLE"),AcMasterDataText.GetText("TX_RAID_SUMMON_ERROR_LIMIT_TEXT"),(bool aIsYes)=>
        {// 一覧に戻る
          StartCoroutine(Singleton<AcRaidMenuManager>.Instance.ChangeMenu(ERaidMenu.SummonList));
        },null,true);
        break;
      // INIT, from any other result code, also ends at the top menu.
      default :
        // 詳細から再度やり直し
        StartCoroutine(Singleton<AcRaidMenuManager>.Instance.ChangeMenu(ERaidMenu.Menu));
        break;
    }
  }
  
  /// <summary>
  /// ネットワーク・クリーンアップ
  /// </summary>
  private void OnDestroy()
  {
    // Removes the handler registered in Initialize.
    AcNetworkManager.UnregistNetworkCallbackCreateRaid(new AcNetworkManager.DgNetworkCallbackCreateRaid(callbackGetCreateRaidResponse));
  }
}
