/*
 * Runs an age check before gem purchases. Opening it swaps the shared return button for its own,
 * shows a title window with three age choices, and each choice sends a server request. The
 * _checkBuyGem coroutine waits until the registered network callback stores the response. It then
 * compares the remaining chargeable amount with the type-10 shop prices and leads the player
 * through confirmation or error messages. Every path ends in _windowClose, which hands the
 * remaining amount to the caller's callback only on success and restores the saved return-button
 * state.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Protocol;

public class AcAgeVerificationWindow : AcWindowBase<AcAgeVerificationWindow>
{
	bool m_isActive;
	/// <summary>
	/// Receives the response's rest_charge_value only when the check ends in success; it is not
	/// called on cancel, refusal or the nothing-affordable message.
	/// </summary>
	System.Action<int> m_actionResult;

	/// <summary>
	/// Return-button state saved in WindowOpen and put back by _windowClose, so the button's
	/// previous sound, position and data return after this window closes.
	/// </summary>
	CommonReturnButtonSetting	m_commonReturnbackup = null;
	string m_commonReturnSeNameBackup;
	Vector3 m_commonReturnPosBackup;

	enum EState
	{
		INIT = 0,
		OK,
		WAIT,
	}
	/// <summary>
	/// Handshake between callbackCheckBuyGemResponse and _checkBuyGem: the coroutine sets WAIT
	/// before sending and loops each frame until the callback sets OK.
	/// </summary>
	EState m_state;

	S2C_CheckBuyGem  m_checkBuyGemResponse;
	bool m_result;
	/// <summary>
	/// m_select marks that an answer exists and m_result holds it; the coroutine polls m_select
	/// each frame, and the button handlers or the over-20 case set both.
	/// </summary>
	bool m_select;

	ENetworkReceiveCallbackResult callbackCheckBuyGemResponse( AcReceiveHeader aHeader, S2C_CheckBuyGem aRes ) {

		m_checkBuyGemResponse = aRes;

		if( aHeader.Header.result_code == Protocol.ResultCode.RESULT_CODE_ERROR_NONE ){
			m_state = EState.OK;
		} else {
			// Any other result code leaves the state at WAIT, so the loop in _checkBuyGem does not
			// advance on that response.
			m_state = EState.WAIT;
		}

		return ENetworkReceiveCallbackResult.SUCCESS;
	}

	protected override void Awake(){
		base.Awake();

		// Registered once per instance here and removed again in OnDestroy.
		AcNetworkManager.RegistNetworkCallbackCheckBuyGem( callbackCheckBuyGemResponse );
	}

	public bool IsActive(){
		return m_isActive;
	}


	public void WindowOpen( System.Action<int> aCallback )
	{
		// Ignored unless the base window sequence is Hide, so a second call while open neither
		// replaces the callback nor overwrites the backup.
		if ( m_sequence != ESequence.Hide ) {
			return;
		}
		m_isActive = true;
		m_actionResult = aCallback;

		// The backup must be taken before this method reconfigures the button below, or
		// _windowClose would restore this window's own settings.
		if( Singleton<AcCommonReturnButton>.IsValid ){
			//戻るボタン用情報のバックアップ
			m_commonReturnbackup = Singleton<AcCommonReturnButton>.Instance.GetBackup();
			m_commonReturnSeNameBackup = Singleton<AcCommonReturnButton>.Instance.GetSeName();
			m_commonReturnPosBackup = Singleton<AcCommonReturnButton>.Instance.transform.localPosition;

			Singleton<AcCommonReturnButton>.Instance.WindowClose();
		}

		base.WindowOpen();


		Singleton<AcAgeVerificationTopWindow>.Instance.WindowOpen( AcMasterDataText.GetText( "TX_VERIFY_AGE_TITLE" ), AcMasterDataText.GetText( "TX_VERIFY_AGE_TEXT" ), null, null );
		Singleton<AcAgeVerificationSelectionWindow>.Instance.WindowOpen( _underSixteen, _underTwenty, _overTwenty );

		Singleton<AcCommonReturnButton>.Instance.SetSe( ESeName.se_cancel.ToString() );
		Singleton<AcCommonReturnButton>.Instance.SetData( AcMasterDataText.GetText( "TX_VERIFY_AGE_TITLE" ), _onTapReturn);
		Singleton<AcCommonReturnButton>.Instance.WindowOpen();
	}


	void _underSixteen() {
		StartCoroutine( _checkBuyGem( Protocol.PlayerAgeType.PLAYER_AGE_TYPE_UNDER_16 ) );
	}

	void _underTwenty() {
		StartCoroutine( _checkBuyGem( Protocol.PlayerAgeType.PLAYER_AGE_TYPE_UNDER_20 ) );
	}

	void _overTwenty() {
		StartCoroutine( _checkBuyGem( Protocol.PlayerAgeType.PLAYER_AGE_TYPE_OVER_20 ) );
	}

	void _buttonYes() {
		m_result = true;
		m_select = true;
	}

	void _buttonNo() {
		m_result = false;
		m_select = true;
	}

	IEnumerator _checkBuyGem( Protocol.PlayerAgeType aPlayerAgeType ) {

		Singleton<AcAgeVerificationTopWindow>.Instance.WindowClose();

		// State and response are reset before sending so a previous answer cannot end the wait
		// early.
		m_state = EState.WAIT;
		m_checkBuyGemResponse = null;

		AcNetworkManager.RequestNetworkCheckBuyGem( aPlayerAgeType );
		while ( m_state == EState.WAIT ) {
			yield return 0;
		}

		// 課金可能な価格がショップの最安値より小さい場合

		bool charge = false;

		// charge becomes true if at least one type-10 record costs strictly less than the
		// remaining amount; with rest 500 and prices 120 and 600 the 120 record qualifies, with
		// rest 120 neither does.
		List<AcMasterDataShopRecord> ShopRecordList = Singleton<AcMasterDataShop>.Instance.GetAllRecord();
		foreach( AcMasterDataShopRecord shopRecord in ShopRecordList ){
			if( ( shopRecord.Type == 10 ) && ( shopRecord.Price < m_checkBuyGemResponse.rest_charge_value ) ){
				charge = true;
			}
		}

		LcLogger.Debug( "今月の課金額 = " + m_checkBuyGemResponse.monthly_charge_value );
		LcLogger.Debug( "課金可能残額 = " + m_checkBuyGemResponse.rest_charge_value );

		// Cleared only after the wait, so a tap made before this point cannot count as the answer.
		m_result = false;
		m_select = false;

		// With nothing affordable only an OK button (_buttonYes) is offered, and the window closes
		// without calling the result callback.
		if( !charge ) {

			// エラー
			Singleton<AcAgeVerificationTopWindow>.Instance.WindowOpen(
				AcMasterDataText.GetText( "TX_VERIFY_AGE_REMAINING_ERROR_TITLE" ),
				AcMasterDataText.GetText( "TX_VERIFY_AGE_REMAINING_ERROR_TEXT" ), _buttonYes, null );

			while( !m_select ) {
				yield return 0;
			}

			_windowClose(false);

		} else {
			switch( aPlayerAgeType ) {
				case Protocol.PlayerAgeType.PLAYER_AGE_TYPE_UNDER_16:
					string textUnderSixteen = AcMasterDataText.GetText( "TX_VERIFY_AGE_UNDER_16_TEXT" );
					// "#Param1" in the text becomes the remaining chargeable amount.
					textUnderSixteen = textUnderSixteen.Replace("#Param1", m_checkBuyGemResponse.rest_charge_value.ToString());

					Singleton<AcAgeVerificationTopWindow>.Instance.WindowOpen(
						AcMasterDataText.GetText( "TX_VERIFY_AGE_UNDER_16_TITLE" ),
						textUnderSixteen, _buttonYes, _buttonNo );
					break;

				case Protocol.PlayerAgeType.PLAYER_AGE_TYPE_UNDER_20:
					
					string textUnderTwenty = AcMasterDataText.GetText( "TX_VERIFY_AGE_UNDER_19_TEXT" );
					textUnderTwenty = textUnderTwenty.Replace("#Param1", m_checkBuyGemResponse.rest_charge_value.ToString());

					Singleton<AcAgeVerificationTopWindow>.Instance.WindowOpen(
						AcMasterDataText.GetText( "TX_VERIFY_AGE_UNDER_19_TITLE" ),
						textUnderTwenty, _buttonYes, _buttonNo );
					break;

				// Over-20 needs no confirmation, so the answer is set directly and the wait below
				// passes at once.
				case Protocol.PlayerAgeType.PLAYER_AGE_TYPE_OVER_20:
					m_result = true;
					m_select = true;
					break;

				default:
					m_result = false;
					m_select = true;
					break;
			}

			while( !m_select ) {
				yield return 0;
			}



			// Yes closes with success and reports rest_charge_value; No shows a refusal message
			// after half a second and then closes without reporting.
			if( m_result ) {
				_windowClose(true);
			} else {

				// 購入不可メッセージは入力画面に戻る前に表示する
				yield return new WaitForSeconds( 0.5f );

				// Cleared again so the next wait needs a fresh tap on the permission message.
				m_select = false;
				Singleton<AcAgeVerificationTopWindow>.Instance.WindowOpen(
				  AcMasterDataText.GetText( "TX_VERIFY_AGE_PERMISSION_TITLE" ),
				  AcMasterDataText.GetText( "TX_VERIFY_AGE_PERMISSION_TEXT" ), _buttonYes, null );

				while( !m_select ) {
					yield return 0;
				}

				_windowClose(false);
			}
		}
	}

	private void _windowClose( bool aResult )
	{
		// Only acts while shown, so a second close, such as the return button tapped during a
		// message, does nothing.
		if ( m_sequence != ESequence.Show ) {
			return;
		}
		m_isActive = false;

		Singleton<AcCommonReturnButton>.Instance.WindowClose();

		base.WindowClose();

		// The result callback runs after the base window has started closing but before the return
		// button is restored.
		if ( aResult ) {
			m_actionResult( m_checkBuyGemResponse.rest_charge_value );
		}

		//ボタン情報を戻す
		if ( Singleton< AcCommonReturnButton >.IsValid ) {
			Singleton< AcCommonReturnButton >.Instance.SetSe( m_commonReturnSeNameBackup );
			Singleton< AcCommonReturnButton >.Instance.transform.localPosition = m_commonReturnPosBackup;
			Singleton< AcCommonReturnButton >.Instance.SetBackupData( m_commonReturnbackup );
		}
	}

	void _onTapReturn()
	{
		_windowClose(false);
	}


	void OnDestroy(){

		AcNetworkManager.UnregistNetworkCallbackCheckBuyGem( callbackCheckBuyGemResponse );

	}
}
