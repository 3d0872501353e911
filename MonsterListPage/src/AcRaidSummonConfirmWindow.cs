/*
 * Confirmation dialog for a summon. Initialize creates one display-only raid list item under
 * m_raidListItemRoot and sets the fixed texts. OpenYesNo fills that item, the helper type and
 * detail labels and the stamina text, stores the callback, and opens the window once the item
 * reports ready. OnClickYes and OnClickNo close the window, then pass true or false to the stored
 * callback.
 */
using UnityEngine;
using System.Collections;
/// <summary>
/// ドタスカメニュー召喚確認ダイアログ
/// </summary>
public class AcRaidSummonConfirmWindow : AcWindowBase<AcRaidSummonConfirmWindow>
{
  [SerializeField]
  private UILabel m_labelTitle;
  [SerializeField]
  private Transform m_raidListItemRoot;
  [SerializeField]
  private GameObject m_pfbPbListItem;
  [SerializeField]
  private UILabel m_labelType;
  [SerializeField]
  private UILabel m_labelTitleDetail;
  [SerializeField]
  private UILabel m_labelStamina;
  [SerializeField]
  private UILabel m_labelButtonYes;
  [SerializeField]
  private UILabel m_labelButtonNo;
  
  /// <summary>
  /// イエス・ノー決める時に元に戻らないコールバック
  /// </summary>
  private System.Action<bool> m_actionSelect;
  /// <summary>
  /// リスト表示
  /// </summary>
  private AcRaidListItem m_raidListItem;

  /// <summary>
  /// Initialize this instance. 
  /// </summary>
  public void Initialize()
  {
    m_labelTitle.text       = AcMasterDataText.GetText("TX_RAID_SUMMON_CONFIRM_TITLE");
    m_labelButtonYes.text = AcGameUtility.ConvertText("TX_UI_YES");
    m_labelButtonNo.text = AcGameUtility.ConvertText("TX_UI_NO");
    
    // Created once; each OpenYesNo reuses this same item.
    GameObject goListItem = Instantiate(m_pfbPbListItem);
    m_raidListItem = goListItem.GetComponent<AcRaidListItem>();
    LcUtility.SetTransformParent( goListItem.transform , m_raidListItemRoot );
    // ダメタッチブラック
    goListItem.GetComponent<BoxCollider>().enabled = false;
    goListItem.GetComponent<UIButton>().enabled = false;
  }
  
  
  /// <summary>
  /// イエスかノーかのウィンドウを開く
  /// </summary>
  /// <returns>The yes no.</returns>
  /// <param name="aRaidInfoData"> レイドの管理情報</param>
  /// <param name="aHelperData"> 誰を選んだのか</param>
  /// <param name="aCallback"> True Yes False No</param>
  public IEnumerator OpenYesNo(Protocol.RaidInfo aRaidInfoData, RaidHelperData aHelperData, string aTextStamina, System.Action<bool> aCallback  )
  {
    
    // ボスユニット　＋　スタミナ
    m_raidListItem.SummonData(aRaidInfoData,null);
    
    // Only the random and friend types set the type and detail labels; any other type leaves the
    // texts from the previous open.
    switch(aHelperData.HelperType)
    {
      // ●さんにて○○を召喚したいですが、よろしいですか？
      // ランダム
      case Protocol.RaidHelperCallType.RAID_HELPER_CALL_TYPE_RANDOM:
        m_labelType.text = AcMasterDataText.GetText("TX_RAID_SUMMON_CONFIRM_HELPERTYPE_RANDOM"); 
        m_labelTitleDetail.text = AcMasterDataText.GetText("TX_RAID_SUMMON_CONFIRM_INFO_RANDOM"); 
        break;
      // ともだち
      case Protocol.RaidHelperCallType.RAID_HELPER_CALL_TYPE_FRIEND:
        m_labelType.text = AcMasterDataText.GetText("TX_RAID_SUMMON_CONFIRM_HELPERTYPE_FRIEND"); 
        string friendName = string.Empty;
        // 文字列結合
        for(int i =0;i<aRaidInfoData.join_player_count-1;i++ )
        {
          string joinName = AcMasterDataText.GetText("TX_RAID_SUMMON_CONFIRM_NAME").Replace("#Param1",(i+1).ToString());
          if( i < aHelperData.HelperFriendNameList.Count )
          {
            joinName = joinName.Replace("#Param2",aHelperData.HelperFriendNameList[i]);
          }
          else
          {
            joinName = joinName.Replace("#Param2",AcMasterDataText.GetText("TX_RAID_SUMMON_CONFIRM_NAME_RANDOM"));
          }
          friendName += joinName;
        }
        string DetailInfo = AcMasterDataText.GetText("TX_RAID_SUMMON_CONFIRM_INFO_FRIEND"); 
        m_labelTitleDetail.text = DetailInfo.Replace("#Param1",friendName); 
        break;
    }
    m_labelStamina.text = aTextStamina;
    
    // コールバックは確認なし
    m_actionSelect = aCallback;
    while(!m_raidListItem.GetReady())yield return null;
    // Reached only after the list item reports ready, so the dialog does not open on an unfilled
    // item.
    WindowOpen();
  }
  
  /// <summary>
  /// はいを押した
  /// </summary>
  public void OnClickYes()
  {
    // The window closes before the callback runs, so the callback can start a menu change straight
    // away.
    WindowClose();
    // はいのコールバックを呼ぶ
    if( m_actionSelect != null ) m_actionSelect(true);
  }
  /// <summary>
  /// いいえを押した
  /// </summary>
  public void OnClickNo()
  {
    WindowClose();
    // いいえのコールバックを呼ぶ
    if( m_actionSelect != null ) m_actionSelect(false);
  }
}
