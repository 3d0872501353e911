/*
 * A present-box row. SetData fills the title, content and remaining time from an ItemBoxInfo and
 * keeps it, and OnTap acts on that stored info, so SetData must run before any tap. A tap checks
 * holding limits, asks the server to open just this box, shows a result or expiry window, and then
 * removes the row through AcPbMenuManager.
 */
using System;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class AcPbListItem : MonoBehaviour
{
	
	//====================================
	// serialize
	//====================================
	[SerializeField]
	private UILabel m_lbTitle;
	[SerializeField]
	private UILabel m_lbTime;
	[SerializeField]
	private UILabel m_lbContent;

	Protocol.ItemBoxInfo m_itemBoxInfo;


	public void SetData( Protocol.ItemBoxInfo aItemBoxInfo )
	{
		this.m_itemBoxInfo = aItemBoxInfo;

		// Content text depends on the box type; monster boxes always show a count of 1, and an
		// unknown type logs an error and leaves the content label unchanged.
		switch( aItemBoxInfo.inventory_type )
		{
		case Protocol.InventoryType.INVENTORY_TYPE_GEM:
			m_lbContent.text = AcMasterDataText.GetText("TX_PB_LIST_TYPE_GEM").Replace("#num", aItemBoxInfo.gem.ToString());
			break;
		case Protocol.InventoryType.INVENTORY_TYPE_GOLD:
			m_lbContent.text = AcMasterDataText.GetText("TX_PB_LIST_TYPE_GOLD").Replace("#num", aItemBoxInfo.gold.ToString());
			break;
		case Protocol.InventoryType.INVENTORY_TYPE_MONSTER:
		{
			// The monster record is looked up by the box's monster_id to get the displayed name.
			AcMasterDataMonsterRecord _monD = AcMasterDataMonster.GetMonsterData((uint) aItemBoxInfo.monster_info.monster_id );
			m_lbContent.text = AcMasterDataText.GetText("TX_PB_LIST_TYPE_MONSTER").Replace("#name", _monD.MonsterName).Replace("#num", "1");
			break;
		}
		default:
			LcLogger.Error("invalid inventory type : " + aItemBoxInfo.inventory_type.ToString());
			break;
		}
		
		// mail_title is used as a text key, not shown as-is.
		m_lbTitle.text = AcMasterDataText.GetText(aItemBoxInfo.mail_title);
		DateTime _limitTime = AcGameUtility.ConvertServerTime(aItemBoxInfo.limit_time);
		m_lbTime.text =  AcGameUtility.ConvertLimitDayText(_limitTime, Singleton<AcServerTimer>.Instance.GetDate());
	}

	public void OnTap()
	{
		StartCoroutine(_onTap());
	}

	private IEnumerator _onTap()
	{
		// A monster box returns here without any dialog when CheckExceedMonsterHoldLimit reports
		// the limit is exceeded.
		if (m_itemBoxInfo.inventory_type == Protocol.InventoryType.INVENTORY_TYPE_MONSTER && AcGameUtility.CheckExceedMonsterHoldLimit()) {
			yield break;
		}

		// For gem and gold boxes, current total plus box amount is compared with the master
		// maximum; for example TotalGold 9950 + 100 = 10050 > GOLD_MAX 10000 shows the limit
		// dialog and leaves the box unopened. Other types keep 0 > 0, so they pass.
		int _count = 0;
		int _limit = 0;
		switch( m_itemBoxInfo.inventory_type )
		{
		case Protocol.InventoryType.INVENTORY_TYPE_GEM:
			_count = SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.TotalGem + m_itemBoxInfo.gem;
			_limit = Singleton<AcMasterDataAll>.Instance.GetValue("GEM_MAX");
			break;
		case Protocol.InventoryType.INVENTORY_TYPE_GOLD:
			_count = SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.TotalGold + m_itemBoxInfo.gold;
			_limit = Singleton<AcMasterDataAll>.Instance.GetValue("GOLD_MAX");
			break;
		}
		if( _count > _limit )
		{
			string title_message = AcGameUtility.ConvertText("TX_MI_LIMIT_TITLE");
			string text_message = AcGameUtility.ConvertText("TX_MI_LIMIT_TEXT");
			Singleton<AcYesNoWindow>.Instance.OpenYesOnly(title_message, text_message, null, null, true);
			yield break;
		}

		List<long> targetItemBoxId = new List<long>(){m_itemBoxInfo.id};
		Protocol.S2C_OpenUserItemBox openUserItemBox = null;

		// The activity indicator stays up while the request is pending; the wait loop has no
		// timeout.
		AcIndicatorBase<AcActivityIndicator>.Begin(true);
		bool isConnecting = true;
		Singleton<AcPbNetworkManager>.Instance.RequestOpenUserItemBox(targetItemBoxId, ( AcReceiveHeader aHeader, Protocol.S2C_OpenUserItemBox aRes ) => {
			openUserItemBox = aRes;
			isConnecting = false;
		});

		while (isConnecting) {
			yield return null;
		}
		AcIndicatorBase<AcActivityIndicator>.End();

		// With dummy data, the response is replaced by one that lists this box as opened.
		if( Singleton<AcPresentBoxSceneManager>.Instance.UseDummyData )
		{
			openUserItemBox = new Protocol.S2C_OpenUserItemBox();
			openUserItemBox.opend_item_box_id_list.Add( m_itemBoxInfo.id );
		}

		bool isWaitInput = true;
		// An empty opened-list is shown as an expiry message; the row is removed after either
		// window closes.
		if( openUserItemBox.opend_item_box_id_list.Count > 0 )
		{
			Singleton<AcPbSingleReceiveWindow>.Instance.WindowOpen( m_itemBoxInfo, openUserItemBox, () =>{ 
				isWaitInput = false;
			});
		}
		else
		{
			Singleton<AcYesNoWindow>.Instance.OpenYesOnly( AcMasterDataText.GetText("TX_PB_OPEN_ERR_EXPIRE_TITLE"), AcMasterDataText.GetText("TX_PB_OPEN_ERR_EXPIRE_BODY"),
			                                              ( bool aIsYes ) => {
				isWaitInput = false;
			},aEnableFade: true);
		}

		while( isWaitInput )
		{
			yield return null;
		}

		Singleton<AcPbMenuManager>.Instance.RemoveItem( targetItemBoxId );
	}

	// Use this for initialization
	void Start()
	{
	}
}
