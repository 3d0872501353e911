/*
 * Fills the Other menu grid with one AcOtherListItem per entry, and ties each entry to a handler
 * that opens a web view, a dialog or another scene. After building, it animates the list in and
 * shows the return button. A wait panel stays up from the start of building until the entry
 * animation ends. The appear and disappear coroutines share m_finishCutInOut, which the animation
 * callback sets. Account mapping runs as a guarded coroutine through a chain of dialogs.
 */
using System;
using UnityEngine;
using System.Collections;
using Protocol;

public class AcOtherWindowManager :  MonoBehaviour
{
	[SerializeField]
	private AcListEntryAnime m_listEntryAnime;

	[SerializeField]
	private GameObject m_otherListItem;

	[SerializeField]
	private UIGrid m_grid;

	/// <summary>
	/// Shared by the entry and exit coroutines: each resets it to false, and _finishCutInOut sets
	/// it to true when the animation reports completion.
	/// </summary>
	private bool m_finishCutInOut;

	/// <summary>
	/// Blocks a second mapping run while one is in progress; it is cleared on cancel and at the end
	/// of the coroutine.
	/// </summary>
	private	bool m_isMappingToAccountRunning;

	public void Initialize()
	{
		StartCoroutine(_creatOtherList());
	}

	private IEnumerator _creatOtherList()
	{
		// The wait panel stays enabled until the entry animation has finished and the return
		// button is shown.
		Singleton<AcWaitPanel>.Instance.SetEnable(true);
		// お知らせ
		_addOtherList(AcMasterDataText.GetText("TX_ETC_TITLE_INFOMATION"),"icon_o_menu03",_onClickInfo,ESeName.se_page_out);
		// プレゼント箱
		_addOtherList(AcMasterDataText.GetText("TX_ETC_TITLE_PRESENT"),"icon_o_menu02",_onClickPresentBox,ESeName.se_page_out);
		// 友達
		_addOtherList(AcMasterDataText.GetText("TX_ETC_TITLE_FRIEND"),"icon_o_menu01",_onClickfriend,ESeName.se_ok);
		// プレイヤー名
		_addOtherList(AcMasterDataText.GetText("TX_ETC_TITLE_NAME"),null,_onClickChangeName,ESeName.se_ok);
		// お問い合わせ
		_addOtherList(AcMasterDataText.GetText("TX_ETC_TITLE_SUPPORT"),null,_sport,ESeName.se_ok);

		// ヘルプ
		_addOtherList(AcMasterDataText.GetText("TX_ETC_TITLE_HELP"),null,_help,ESeName.se_ok);
		// 設定
		_addOtherList(AcMasterDataText.GetText("TX_ETC_TITLE_OPTION"),null,_onClickOption,ESeName.se_ok);
		// データのバックアップ
		_addOtherList(AcMasterDataText.GetText("TX_ETC_TITLE_BACKUP"),null,_onOpenMappingToAccount,ESeName.se_ok);
		// 購入情報
		_addOtherList(AcMasterDataText.GetText("TX_ETC_TITLE_BUY_INFO"),null,_onClickPurchaseInformation,ESeName.se_ok);
		// ライセンス
		_addOtherList(AcMasterDataText.GetText("TX_LAW_TITLE_LICENSE"),null,_license,ESeName.se_ok);

		// 利用規約
		_addOtherList(AcMasterDataText.GetText("TX_FIRSTTERM_BTN_TERM"),null,_termsOfService,ESeName.se_ok);
		// 特定商取引法
		_addOtherList(AcMasterDataText.GetText("TX_LAW_TITLE_COMMERCIALACT"),null,_specifiedCommercialTransactionsLaw,ESeName.se_ok);
		// 有償ランダム的アイテム頒布に関する表示
		_addOtherList(AcMasterDataText.GetText("TX_LAW_TITLE_RANDOMITEMOFFER"),null,_operationPolicy,ESeName.se_ok);
		// プライバシーポリシー
		_addOtherList(AcMasterDataText.GetText("TX_LAW_TITLE_PRIVACY"),null,_privacyProtection,ESeName.se_ok);
		
		// The grid lays out all created rows first; one frame passes before the scroll view is
		// reset, and another before the entry animation.
		m_grid.Reposition();
		yield return 0;

		// The scroll view is optional; without one, the reset and its extra frame are skipped.
		UIScrollView _scrollView = m_listEntryAnime.gameObject.GetComponent<UIScrollView>();
		if( _scrollView != null )
		{
			_scrollView.ResetPosition();
			yield return 0;
		}

		// Waits here until the list entry animation calls _finishCutInOut.
		yield return StartCoroutine(_otherAppearance());

		// The return button is set up and opened only after the list has finished appearing.
		Singleton<AcCommonReturnButton>.Instance.SetData(AcMasterDataText.GetText("TX_ETC_TITLE"), _onClickReturn);
		Singleton<AcCommonReturnButton>.Instance.WindowOpen();
		Singleton<AcWaitPanel>.Instance.SetEnable(false);
	}

	/// <summary>
	/// アイテムを生成し、画像等を変更
	/// </summary>
	private void _addOtherList(string aTitle, string aSpriteName, Action aCallback,ESeName aSeName)
	{
		// Each row is a new instance of the prefab, placed under the grid so Reposition lays it
		// out.
		GameObject _otherListItem = Instantiate(m_otherListItem);
		LcUtility.SetTransformParent(_otherListItem.transform, m_grid.transform);

		AcOtherListItem _acOtherList = _otherListItem.GetComponent<AcOtherListItem>();
		_acOtherList.SetInfo(aTitle,aSpriteName, aCallback,aSeName);
	}

	private IEnumerator _otherAppearance()
	{
		m_finishCutInOut = false;
		m_listEntryAnime.Entry(_finishCutInOut);
		while( !m_finishCutInOut )
		{
			yield return null;
		}
	}

	private IEnumerator _otherDisappearance()
	{
		m_finishCutInOut = false;
		m_listEntryAnime.Exit(_finishCutInOut);
		while( !m_finishCutInOut )
		{
			yield return null;
		}
	}

	private void _finishCutInOut()
	{
		m_finishCutInOut = true;
	}

	// ファーストビュー戻る
	private void _onClickReturn()
	{
		// The exit animation is started but not awaited; the scene change is requested in the same
		// call.
		StartCoroutine(_otherDisappearance());
		Singleton<SceneManager>.Instance.ChangeSeceneWithCloseTransition(ESceneName.Home.ToString());
	}
	
	// お知らせ
	private void _onClickInfo()
	{
		string _url = AcGameUtility.ConvertURL("information/informaition.html");
		Singleton<AcWebViewWindow>.Instance.WindowOpen(_url);
	}

	// プレゼント箱
	private void _onClickPresentBox()
	{
		Singleton<SceneManager>.Instance.ChangeSeceneWithCloseTransition(ESceneName.PresentBox.ToString());
	}

	// 友達
	private void _onClickfriend()
	{
		Singleton<SceneManager>.Instance.ChangeSeceneWithCloseTransition(ESceneName.Friend.ToString());
	}

	// プレイヤー名
	private void _onClickChangeName()
	{
		// Relies on an AcChangeNameManager component on this same GameObject.
		var changeName = this.gameObject.GetComponent<AcChangeNameManager>();
		changeName.ChangeName();
	}

	// お問い合わせ
	private void _sport()
	{
		// The inquiry mail opens only if Yes is chosen, and it carries the user's HelpId.
		Singleton<AcYesNoWindow>.Instance.OpenYesNo(
			AcMasterDataText.GetText("TX_ETC_CONFIRM_TITLE"),
			AcMasterDataText.GetText("TX_ETC_CONFIRM_TEXT"),
			_aIsYes =>
		{
			if (_aIsYes)
			{
				AcGameUtility.OpenInquiryMail(SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.HelpId);
			}
		}, aEnableFade: true);		
	}

	// ヘルプ
	private void _help()
	{
		Singleton<AcHelpPanel>.Instance.OpenList(null);
	}

	// 設定
	private void _onClickOption()
	{
		Singleton<AcDgGuiWindowGameConfig>.Instance.WindowOpen();
	}

	// 購入情報
	private void _onClickPurchaseInformation()
	{
		// Each template's #Param1 is replaced by a count, the paid line with GemArt and the free
		// line with Gem; for example "Paid: #Param1" with GemArt 120 reads "Paid: 120".
		string paidGemInfo = AcMasterDataText.GetText("TX_ETC_BUY_INFO_PAID_GEM");
		paidGemInfo = paidGemInfo.Replace("#Param1", SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.GemArt.ToString());
		
		string freeGemInfo = AcMasterDataText.GetText("TX_ETC_BUY_INFO_FREE_GEM");
		freeGemInfo = freeGemInfo.Replace("#Param1", SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.Gem.ToString());

		Singleton<AcYesNoWindow>.Instance.OpenYesOnly(AcMasterDataText.GetText("TX_ETC_TITLE_BUY_INFO"), paidGemInfo + "\n" + freeGemInfo,null, null, true);
	}

	// ライセンス
	private void _license()
	{
		string url = AcGameUtility.ConvertURL(AcMasterDataText.GetText("TX_LAW_URL_LICENSE"));
		Singleton<AcWebViewWindow>.Instance.WindowOpen(url);
	}

	// GOOGLEアカウントに紐づけ
	private void _onOpenMappingToAccount()
	{
		// Repeated taps are ignored while a mapping run is in progress.
		if( m_isMappingToAccountRunning )
		{
			return;
		}

		StartCoroutine(_coroutineMappingToAccount());
	}

	private IEnumerator _coroutineMappingToAccount()
	{	
		m_isMappingToAccountRunning = true;

		bool result = false;

		// 注意
		{
			string title = AcGameUtility.ConvertText("TX_HSP_MAPPING_NOTICE_TITLE");
			string text = AcGameUtility.ConvertText("TX_HSP_MAPPING_NOTICE_TEXT");
			bool isEnd = false;
			Singleton<AcYesNoWindow>.Instance.OpenYesNo(title,text,
			(_result)=> { 
				result = _result;
				isEnd=true; 
			}, aCallbackSelect:null,aEnableFade:true);
			
			while( isEnd == false )
			{
				yield return null;
			}
		}

		//======================
		if( result == false )
		{
			// On cancel the flag is cleared before the cancel notice opens, so a tap during the
			// notice can start a new run.
			m_isMappingToAccountRunning = false;

			string canceltitle = AcGameUtility.ConvertText("TX_HSP_MAPPING_CANCEL_TITLE");
			string canceltext = AcGameUtility.ConvertText("TX_HSP_MAPPING_CANCEL_TEXT");
			bool isCancelEnd = false;
			Singleton<AcYesNoWindow>.Instance.OpenYesOnly(canceltitle,canceltext,(_result)=> 
			{
				isCancelEnd = true;
			},aCallbackSelect:null,aEnableFade:true);
			while(isCancelEnd == false )
			{
				yield return null;
			}
			yield break;
		}

		//=======================
		// 小部屋へ紐づけの結果
		EHspMappingResult mapping_result = EHspMappingResult.SUCCESS;

		// BSでは、コードを有効にするために、チェックする。
		if( AcHspManager.IsIdpLogined() == false )
		{
			bool isEnd = false;
			AcHspManager.RequestMappingToGoogleAccount(true,(EHspMappingResult _aResult)=>
			                                           {
				mapping_result = _aResult;
				isEnd=true; 
			});
			
			while( isEnd == false )
			{
				yield return null;
			}
		}

		LcLogger.Debug("#### AcOtherWindowManager._coroutineMappingToAccount: mapping_result=" + mapping_result);
		// If the user is already logged in with an identity provider, no request is made and
		// mapping_result stays SUCCESS, so the login type is still saved and the success notice
		// still shows.
		if( mapping_result == EHspMappingResult.SUCCESS )
		{
			// 保存
			SingletonDontDestroyGameObject<DataHolderNew>.Instance.LoginData.LoginType = ELOGIN_TYPE.GOOGLE;
			// Records Google as the login type and persists it before the success notice opens.
			SingletonDontDestroyGameObject<DataHolderNew>.Instance.LoginData.Save();

			// 小部屋へ紐づけ成功
			string text_title = AcGameUtility.ConvertText("TX_HSP_MAPPING_SUCCESS_TITLE");
			string text_message = AcGameUtility.ConvertText("TX_HSP_MAPPING_SUCCESS_TEXT");
			bool isEnd = false;
			Singleton<AcYesNoWindow>.Instance.OpenYesOnly(text_title,text_message,(_result)=> 
			{
				isEnd=true; 
			},aCallbackSelect:null,aEnableFade:true);
			
			while( isEnd == false )
			{
				yield return null;
			}
			
		}else if( mapping_result == EHspMappingResult.ERROR )
		{
			// 異常
			string text_title = AcGameUtility.ConvertText("TX_HSP_MAPPING_ERROR_TITLE");
			string text_message = AcGameUtility.ConvertText("TX_HSP_MAPPING_ERROR_TEXT");
			bool isEnd = false;
			Singleton<AcYesNoWindow>.Instance.OpenYesOnly(text_title,text_message,(_result)=> 
			{
				isEnd=true; 
			},aCallbackSelect:null,aEnableFade:true);
			
			while( isEnd == false )
			{
				yield return null;
			}
		}

		// Results other than SUCCESS and ERROR show no dialog and only clear the flag here.
		m_isMappingToAccountRunning = false;
	}

	// 利用規約
	private void _termsOfService()
	{
		AcHspManager.OpenTermsHsp();
	}

	// 特定商取引法
	private void _specifiedCommercialTransactionsLaw()
	{
		AcHspManager.OpenLegalHsp();
	}

	// 省令
	private void _fundSettlementLaw()
	{
		AcHspManager.OpenFundSettlementLawHsp();
	}

	// 有償ランダムアイテム頒布に関する表示
	private void _operationPolicy()
	{
		AcHspManager.OpenRandomItemOfferHsp();
	}

	// プライバシーポリシー
	private void _privacyProtection()
	{
		AcHspManager.OpenPrivacyHsp();
	}
}
