/*
 * Runs a location-based cooperative gacha matching flow as one coroutine. It gets a GPS fix,
 * checks for mock locations, asks for confirmation, plays an intro animation, sends an entry
 * request, then shows joining users until the match ends. Network callbacks registered in Awake
 * store each response and set the state fields (m_stateRunResponse, m_stateFainalResponse,
 * m_stateCancel), and the coroutine polls those fields frame by frame. Join and cancel
 * notifications are queued as fields and handled in Update. The host sends the final play request,
 * while other players wait for the broadcast result. The outcome goes to the callback passed to
 * FurfurNetWorkStart, and the result lists are read back through the getters.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class AcFurfurGachaMatchManager : MonoBehaviour
{
	// クラス internal area -------------------------------->
	// Inspector参照 ---------------------->
	[SerializeField]
	GameObject m_windowRoot;

	[SerializeField]
	Transform m_matchDataRoot;

	[SerializeField]
	GameObject m_prefabMatchDataListItem;

	[SerializeField]
	UILabel m_LabelMatchNumber;

	/// <summary>
	/// Added to the shared return button's top anchor offset while this screen is shown; the value
	/// read before the change is written back afterwards.
	/// </summary>
	[SerializeField]
	int m_commonReturnOffsetY = 110;

	[SerializeField]
	private GameObject m_userWindowListItem;

	[SerializeField]
	private Transform m_TransformCutInList;

	[SerializeField]
	private Transform m_TransformFrame;

	[SerializeField]
	private GameObject m_prefabFurfurGachaIntroLWF;

	[SerializeField]
	private GameObject m_prefabFurfurGachaWaitLWF;

	[SerializeField]
	private GameObject m_prefabFurfurGachaMatchLWF;

	[SerializeField]
	private Transform m_TransformDirection;

	[SerializeField]
	private UILabel m_LabelWaitSecond;

	[SerializeField]
	private UITexture m_banner;

	[SerializeField]
	private GameObject m_hostPlayButton;

	[SerializeField]
	private double m_debugLatitude;

	[SerializeField]
	private double m_debugLongitude;

	[SerializeField]
	private bool m_debugAddUser;

	// 残存期間定義
	private const int MAX_WAIT = 10;
	// 問い合わせの間隔
	private const int INTERVAL = 5;
	// ユーザフラッシュ
	private const string USER_FLASH_NAME = "Dungeon/Effect/Effect_UI_Furufuru_UserFlash_h2d";
	// マッチング上限数
	private const int LIMIT = 11;
	// フィーバー
	private const int FEVER = 6;
	// フィーバーエフェクト
	private const string FEVER_NAME = "Dungeon/Effect/Effect_UI_Furufuru_Fever_h2d";
	// 成功時
	private Action<bool> m_actionResult;

	// ガチャ情報
	private Protocol.GachaInfo m_gachaInfo;

	// 緯度
	private double m_latitude;

	// 経度
	private double m_longitude;

	// 強制通信用のフラグ
	private bool m_matchFlg;

	// ホストID
	private long m_hostId;

	// ユーザー状態のリスト
	private Dictionary<long, long> m_dictUser = new Dictionary<long, long>();

	// 取得通信管理フラグ
	private List<Protocol.S2C_NotifyLocationGachaMultiStatus> m_notifyLocationGachaList = new List<Protocol.S2C_NotifyLocationGachaMultiStatus>();
	// スキップフラグ
	private bool m_skipFlg;

	// カットイン表示権限
	private bool m_cutInFlg;

	// Ｘ軸のジャイロ
	private float m_gravityValueX;

	// Ｙ軸のジャイロ
	private float m_gravityValueY;

	// 最大残存期間定義
	private const int MAX_FAINAL_WAIT = 10;

	// 開始時に送信する協力ガチャのエントリー情報
	private Protocol.S2C_EntryLocationGachaMulti m_entryLocationGachaMulti;

	// 演出前に待ちを発生させるため状態を定義
	private EState m_stateRunResponse;

	// ホスト以外に結果を送信するのに使用する
	private Protocol.S2C_PlayLocationGachaMulti m_playLocationGachaMulti;

	// ホスト以外の一斉送信結果を元に演出を行う
	private Protocol.S2C_NotifyLocationGachaMultiResult m_notifyLocationGachaMultiResult;

	// 最終結果
	private EState m_stateFainalResponse;

	// 中断時に送信するデータ
	private Protocol.S2C_CancelLocationGachaMulti m_callbackCancelLocationGachaMulti;

	// 中断時のエラー通知
	private EState m_stateCancel;

	// キャンセルのエラー通知
	private bool m_cancel;

	// 新規モンスター一覧
	private List<int> m_newMonsterList;

	// ユーザリスト
	private List<Protocol.PartnerUserResult> m_partnerUserResultList;

	// モンスター情報リスト
	private List<Protocol.MonsterInfo> m_monsterInfoList;

	// LWFリスト
	private enum ELWFList
	{
		/// <summary>
		/// These values index both the prefab array and LwfPlayerList in _matchingStart, so their
		/// order must match the order of the prefabs listed there.
		/// </summary>
		INTRO,
		WAIT,
		MATCH
	}

	/// <summary>
	/// WAIT marks a request still in flight, and the polling loops spin until a callback overwrites
	/// it; INIT is only the default value of an unset field.
	/// </summary>
	private enum EState
	{
		INIT,
		OK,
		WAIT,
		MATCH,
		ERROR_GACHA_LIMIT,
		ERROR_INVALID_PARAM,
	}
	// <-------------------------------- クラス internal area



	// クラス private method area -------------------------------->
	// 疎通コールバック
	private ENetworkReceiveCallbackResult callbackEntryLocationGachaMulti(AcReceiveHeader aHeader,
	                                                                      Protocol.S2C_EntryLocationGachaMulti aRes)
	{
		// The response is kept even on error; later steps read its countdown and host id, and
		// several handlers use its null state to tell whether a session is active.
		m_entryLocationGachaMulti = aRes;

		// Any result code not listed maps to WAIT, so the coroutine's entry poll keeps waiting
		// instead of showing an error.
		switch(aHeader.Header.result_code)
		{
		case Protocol.ResultCode.RESULT_CODE_ERROR_NONE:
			m_stateRunResponse = EState.OK;
			break;
		case Protocol.ResultCode.RESULT_CODE_ERROR_GACHA_LIMIT:
			m_stateRunResponse = EState.ERROR_GACHA_LIMIT;
			break;
		case Protocol.ResultCode.RESULT_CODE_ERROR_INVALID_PARAM:
			m_stateRunResponse = EState.ERROR_INVALID_PARAM;
			break;
		default:
			m_stateRunResponse = EState.WAIT;
			break;
		}

		// SUCCESS is returned for every result code; errors are passed to the coroutine only
		// through m_stateRunResponse.
		return ENetworkReceiveCallbackResult.SUCCESS;
	}

	/**
	 * 通知の取得
	 */
	private ENetworkReceiveCallbackResult callbackNotifyLocationGachaMultiStatus(AcReceiveHeader aHeader,
	                                                                             Protocol.S2C_NotifyLocationGachaMultiStatus aRes)
	{

		// Notifications are ignored until the entry response is stored, and again once it is
		// cleared after the result, on resume from pause or on cancel. Both the entry date and the
		// host id must match, so messages for another host's session are dropped. The cancel test
		// comes first, so a message that matches both branches only raises m_cancel.
		if (aHeader.Header.result_code == Protocol.ResultCode.RESULT_CODE_ERROR_NONE && m_entryLocationGachaMulti != null)
		{
			// ゲーム開始のエントリー情報
			if (m_entryLocationGachaMulti.host_entry_date == aRes.cancel_host_entry_date
				&&	m_entryLocationGachaMulti.host_user_id == aRes.cancel_host_id)
			{
				// 中断の場合はフラッシュバック
				m_cancel = true;
			}
			else if(aRes.change_partner_user.Count > 0
				&&	m_entryLocationGachaMulti.host_entry_date == aRes.change_status_host_entry_date
				&&	m_entryLocationGachaMulti.host_user_id == aRes.change_status_host_id)
			{
				// Queued rather than applied here; Update takes one entry per frame, and the first
				// one drained sets m_matchFlg, which ends the host's wait for a first partner.
				m_notifyLocationGachaList.Add(aRes);
				LcLogger.Debug("count = " + m_notifyLocationGachaList.Count.ToString());
			}
		}
		return ENetworkReceiveCallbackResult.SUCCESS;
	}

	/**
	 * ホストの実行結果
	 */
	private ENetworkReceiveCallbackResult callbackPlayLocationGachaMulti(AcReceiveHeader aHeader,
	                                                                     Protocol.S2C_PlayLocationGachaMulti aRes)
	{
		// ホストの実行
		m_playLocationGachaMulti = aRes;

		// Only a success code lets the host's wait loop finish; that loop has no timeout, so any
		// other code leaves it polling.
		if (aHeader.Header.result_code == Protocol.ResultCode.RESULT_CODE_ERROR_NONE)
		{
			m_stateFainalResponse = EState.OK;
		}
		else
		{
			m_stateFainalResponse = EState.WAIT;
		}

		return ENetworkReceiveCallbackResult.SUCCESS;
	}

	/**
	 * キャンセルの応答
	 */
	private ENetworkReceiveCallbackResult callbackCancelLocationGachaMulti(AcReceiveHeader aHeader,
	                                                                       Protocol.S2C_CancelLocationGachaMulti aRes)
	{
		// キャンセルの実行
		m_callbackCancelLocationGachaMulti = aRes;

		// OK releases _furfurGachaDestruction so it can report failure; an error code leaves WAIT
		// in place and that coroutine keeps waiting.
		if (aHeader.Header.result_code == Protocol.ResultCode.RESULT_CODE_ERROR_NONE)
		{
			m_stateCancel = EState.OK;
		}
		else
		{
			m_stateCancel = EState.WAIT;
		}
		return ENetworkReceiveCallbackResult.SUCCESS;
	}

	/**
	 * 通知の取得(演出用)
	 */
	private ENetworkReceiveCallbackResult callbackNotifyLocationGachaMultiResult(AcReceiveHeader aHeader,
	                                                                             Protocol.S2C_NotifyLocationGachaMultiResult aRes)
	{
		// ホスト以外の実行
		m_notifyLocationGachaMultiResult = aRes;

		// Shares m_stateFainalResponse with the play callback. An OK here also ends the join
		// countdown loop early, before the final wait starts.
		if (aHeader.Header.result_code == Protocol.ResultCode.RESULT_CODE_ERROR_NONE)
		{
			m_stateFainalResponse = EState.OK;
		}
		else
		{
			m_stateFainalResponse = EState.WAIT;
		}
		return ENetworkReceiveCallbackResult.SUCCESS;
	}

	// <-------------------------------- クラス private method area



	// クラス public method area -------------------------------->
	//memo:通信で取得したモンスター情報を格納してるだけのリストです
	public List<int> GetMonsterList()
	{
		// Null until the final phase; afterwards it holds the server's new_monser_id list.
		return m_newMonsterList;
	}

	/// <summary>
	/// Parallel to GetMonsterInfoList: entry i there is the first monster of entry i here, and
	/// partners with no monsters are left out of both.
	/// </summary>
	public List<Protocol.PartnerUserResult> GetPartnerUserResultList()
	{
		return m_partnerUserResultList;
	}

	public List<Protocol.MonsterInfo> GetMonsterInfoList()
	{
		return m_monsterInfoList;
	}

	// フレファガチャ通信開始
    public void FurfurNetWorkStart(Protocol.GachaInfo aGachaInfo, Action<bool> aCallback)
    {

		// 各種データ初期化
		m_gachaInfo = aGachaInfo;
		// _matchingStart later replaces this with a wrapper that restores the return button offset
		// before calling the original.
		m_actionResult = aCallback;

		// Started by name so that StopCoroutine("_matchingStart") in the return button, pause and
		// Update handlers can stop it; Unity's string form only stops coroutines started by
		// string.
		this.StartCoroutine("_matchingStart");
    }

	// ホストが途中から始める
	public void HostButton()
	{
		// Read only by the match-phase loop; the flag is reset just before that loop, so presses
		// made earlier have no effect.
		m_skipFlg = true;
	}
	// <-------------------------------- クラス public method area

	// ステート、更新に必須な処理初め -------------------------------->
	private IEnumerator _matchingStart()
	{

		// Without a callback the flow does not start; every later exit of this coroutine reports
		// through m_actionResult.
		if (m_actionResult == null) {
			yield break;
		}
		
		// 重力、装飾初期値
		Physics.gravity = new Vector3(0f, -0.2f);

		// ---------------------------> 帰還ボタン
		m_windowRoot.SetActive(true);


		// ========================================> バナー
		this.StartCoroutine("_setBanner", m_gachaInfo.gacha_url_text);
		// <======================================== バナー


		UIWidget commonReturnWidget = Singleton<AcCommonReturnButton>.Instance.gameObject.GetComponent<UIWidget>();
		// The original top offset is kept and put back once matching starts or the flow reports
		// its result, so the shared return button leaves this screen at its usual position.
		int commonReturnTopBackup = commonReturnWidget.topAnchor.absolute;
		commonReturnWidget.topAnchor.absolute += m_commonReturnOffsetY;
		// The original callback is copied to a local first; if the lambda read m_actionResult it
		// would call itself endlessly.
		Action<bool> actionResult = m_actionResult;
		m_actionResult = (bool aSuccess) => { commonReturnWidget.topAnchor.absolute = commonReturnTopBackup; actionResult(aSuccess); };

		// The return button runs OnReturnbuttonFurfurGacha, which acts only for the host once the
		// entry response has arrived.
		Singleton<AcCommonReturnButton>.Instance.SetData(AcMasterDataText.GetText("TX_GACHA_TITLE_06"), OnReturnbuttonFurfurGacha, EButtonType.NORMAL, String.Empty);
		Singleton<AcCommonReturnButton>.Instance.WindowOpen();
		// <--------------------------- 帰還ボタン
		
		m_latitude = 0;
		m_longitude = 0;

		// ---------------------------> 端末のGPS機能
		// ========================================> GPS機能有無
		// GPS機能が許可されているか
		if(Input.location.isEnabledByUser == false) {
			// Location services are turned off for the app: a notice is shown and closing it
			// reports false.
			Singleton<AcYesNoWindow>.Instance.OpenYesOnly(AcMasterDataText.GetText("TX_GACHA_GPS_ERROR_04_TITLE"),
				                                                          AcMasterDataText.GetText("TX_GACHA_GPS_ERROR_04_INFO"),
				                                                          (bool aIsYes)=> { m_actionResult(false); },
				                                                          null,
				                                                          true);
			yield break;
		}

		// GPSを開始
		Input.location.Start(1f);

		// 最大定義時間(10s)を定義
		int maxWait = 10;

		// GPSが使用可能になるまで待機
		while (Input.location.status == LocationServiceStatus.Initializing && maxWait > 0)
		{
			// Polls once a second for at most ten seconds; maxWait ends at 0 only when all ten
			// waits run out, and that sends control into the retry loop.
			yield return new WaitForSeconds(1f);
			maxWait--;
		}
		
		// リトライ処理
		while (maxWait < 1)
		{
			// Each pass stops the service and asks the user. Yes restarts it with a fresh
			// ten-second budget, and the loop repeats while that also runs out; No reports false.
			Input.location.Stop();
			bool retry = false;							// True ： リトライ / False ： リトライしない
			bool isSelect = false;
			
			// 確認ダイアログ
			Singleton<AcYesNoWindow>.Instance.OpenYesNo(AcMasterDataText.GetText("TX_GACHA_GPS_RETRY_TITLE"),
			                                            AcMasterDataText.GetText("TX_GACHA_GPS_RETRY_INFO"),
			                                            (bool aIsYes)=> 
			                                            {
				retry = aIsYes;
				isSelect = true;
			},
			                                            null,
			                                            true);
			// The dialog answers through its callback, so the coroutine yields each frame until
			// isSelect is set.
			while (!isSelect)
			{
				yield return null;
			}
			
			// リトライ
			if(retry) {
				Input.location.Start(1f);
				
				// 最大定義時間(10s)を定義
				maxWait = 10;
				
				while (Input.location.status == LocationServiceStatus.Initializing && maxWait > 0)
				{
					yield return new WaitForSeconds(1f);
					maxWait--;
				}

			} else {
				m_actionResult(false);
				yield break;
			}
		}
			
		// 位置情報サービス画面でGPSオフの場合は必ずFailedになる
		if (Input.location.status == LocationServiceStatus.Failed)
		{
			// A Failed status after startup gets the same notice as a disabled service.
			Singleton<AcYesNoWindow>.Instance.OpenYesOnly(AcMasterDataText.GetText("TX_GACHA_GPS_ERROR_04_TITLE"),
			                                              AcMasterDataText.GetText("TX_GACHA_GPS_ERROR_04_INFO"),
			                                              (bool aIsYes)=> { m_actionResult(false); },
			                                              null,
			                                              true);
			yield break;
		}

		//緯度経度の取得
		m_latitude = Input.location.lastData.latitude;
		m_longitude = Input.location.lastData.longitude;
		// GPSの使用を終了
		Input.location.Stop();
		// <======================================== GPS機能有無
		// 確認ダイアログ

		// ========================================> 確認ダイアログ
		bool isEnd = false;
		bool result = false;

		// Help entry 2130 is opened only if it has not been read, and the flow waits until it is
		// closed.
		if (!Singleton<AcHelpPanel>.Instance.IsReadHelp(2130))
		{
			Singleton<AcHelpPanel>.Instance.OpenHelp(2130, null);

			// 開いている間待機
			while (Singleton<AcHelpPanel>.Instance.IsOpen)
			{
				yield return null;
			}
		}

		// 偽装GPSチェックを追加
		bool mockLocationEnabled = false;
		bool mockLocationAppInstalled = false;

		// When mock locations are allowed at system level, the package scan is skipped because the
		// dialog will be the same.
		mockLocationEnabled = Util.CheckIsMockLocationAllowed();

		if (!mockLocationEnabled)
		{
			// 偽装GPSアプリチェック
			List<string> listFakeGPSApp = _splitString(AcMasterDataText.GetText("TX_DEVICE_CHK_ANDROID_FAKE_GPS_APP"), ';');
			List<string> listFakeGPSPack = _splitString(AcMasterDataText.GetText("TX_DEVICE_CHK_ANDROID_FAKE_GPS_PACKAGE"), ';');

			// プログラムユーザーインストール済みの偽装GPSアプリチェック
			foreach(string app in listFakeGPSApp)
			{
				if(Util.CheckInstalledPackage(app, false))
				{
					mockLocationAppInstalled = true;
					break;
				}
			}

			// システムインストール済みの偽装GPSアプリチェック
			foreach(string app in listFakeGPSPack)
			{
				if(Util.CheckInstalledPackage(app, true))
				{
					mockLocationAppInstalled = true;
					break;
				}
			}

		}
		
		// The dialog result only sets flags, so the coroutine goes on to load the animations while
		// the dialog is open and waits for the answer afterwards. The mock-location path always
		// leaves result false.
		if (mockLocationEnabled || mockLocationAppInstalled)
		{
			Singleton<AcYesNoWindow>.Instance.OpenYesOnly(
				AcMasterDataText.GetText("TX_DEVICE_CHK_FAKE_GPS_DIALOG_TITLE"),
				AcMasterDataText.GetText("TX_DEVICE_CHK_FAKE_GPS_DIALOG_MESSAGE"),
				(bool aIsYes)=> { result = false; isEnd = true; },
				null,
				true);
		}
		else
		{
			// 偽装ＧＰＳチェックに問題がない場合はフレンド申請ダイアログを開く
			Singleton<AcYesNoWindow>.Instance.OpenYesNo(AcMasterDataText.GetText("TX_LOCATION_GACHA_CONFIRM_TITLE")
				, AcMasterDataText.GetText("TX_LOCATION_GACHA_CONFIRM_TEXT")
				, (bool aResult)=> { result = aResult; isEnd = true; }
				, null
				, true
			);
		}

		// <======================================== 確認ダイアログ

		// ========================================> 演出初期化処理
		// ガチャLWFリスト
		GameObject[] furfurGachaLWFList = { 
			m_prefabFurfurGachaIntroLWF,
			m_prefabFurfurGachaWaitLWF,
			m_prefabFurfurGachaMatchLWF
		};

		// リソースのロード
		int listNum = furfurGachaLWFList.Length;
		// Slots are filled by position, so LwfPlayerList[(int)ELWFList.X] matches the prefab at
		// the same position.
		AcLwfPlayer[] LwfPlayerList = new AcLwfPlayer[listNum];
		for(int i = 0; i < listNum; i++) {
			GameObject goLwf = Instantiate(furfurGachaLWFList[i]);
			if(goLwf != null)
			{
				LcUtility.SetTransformParent(goLwf.transform, m_TransformDirection);
				AcLwfPlayer player = goLwf.GetComponent<AcLwfPlayer>();
				LwfPlayerList[i] = player;
			}
		}

		// 演出名を取得
		LwfPlayerList[(int)ELWFList.INTRO].lwfName += "_1_";
		LwfPlayerList[(int)ELWFList.WAIT].lwfName += "_1a";
		LwfPlayerList[(int)ELWFList.MATCH].lwfName += "_1b";

		// ロードが完了するまで待機
		foreach(AcLwfPlayer player in LwfPlayerList)
		{
			// All three players must finish loading before the flow goes on; a slot is checked
			// only after the one before it reports loaded.
			while(!player.IsLoaded)
			{
				yield return null;
			}
		}

		// リセリト待機
		while (!isEnd)
		{
			// Waits here for the confirmation dialog that was opened before loading began.
			yield return null;
		}

		// 確認ダイアログの表示結果
		if (result == false)
		{
			m_actionResult(false);
			yield break;
		}

		// バトル演出中の状況に戻す
		bool isPlaying = true;

		// ====== 演出スタート  ======
		// イントロ演出開始
		LwfPlayerList[(int)ELWFList.INTRO].Play(false, () => { isPlaying = false; } );

		// The intro is played once and its completion callback clears isPlaying.
		while (isPlaying) {
			yield return null;
		}

		// リクエスト状態を待機に変更
		m_stateRunResponse = EState.WAIT;
		m_stateFainalResponse = EState.WAIT;

		AcNetworkManager.RequestNetworkEntryLocationGachaMulti(
			m_gachaInfo.gacha_id,
			m_latitude,
			m_longitude
			);

		// 受信チェック
		while (m_stateRunResponse == EState.WAIT)
		{
			// Ends on OK or on one of the two error states; unlisted result codes also map to WAIT
			// and keep it waiting.
			yield return null;
		}

		// ステータスでエラー虚
		if (m_stateRunResponse == EState.ERROR_GACHA_LIMIT)
		{
			Singleton<AcYesNoWindow>.Instance.OpenYesOnly(AcMasterDataText.GetText("TX_GACHA_GPS_ERROR_09_TITLE"),
			                                              AcMasterDataText.GetText("TX_GACHA_GPS_ERROR_09_INFO"),
			                                              (bool aIsYes)=> { m_actionResult(false); },
			                                              null,
			                                              true);
			yield break;
		}
		if (m_stateRunResponse == EState.ERROR_INVALID_PARAM)
		{
			Singleton<AcYesNoWindow>.Instance.OpenYesOnly(AcMasterDataText.GetText("TX_GACHA_GPS_ERROR_10_TITLE"),
			                                              AcMasterDataText.GetText("TX_GACHA_GPS_ERROR_10_INFO"),
			                                              (bool aIsYes)=> { m_actionResult(false); },
			                                              null,
			                                              true);
			yield break;
		}

		// リクエスト結果を基に演出開始

		#region SetData
		// 待ち時間格納
		int waitSecond = m_entryLocationGachaMulti.enry_rest_second;
		m_LabelWaitSecond.text = waitSecond.ToString();
		// 内部にカットインやユーザ情報を投入
		_setData(m_entryLocationGachaMulti.host_user_id, m_entryLocationGachaMulti.partner_user);
		#endregion SetData

		// マッチング中状態
		LwfPlayerList[(int)ELWFList.INTRO].gameObject.SetActive(false);

		// Only the host waits for a first partner; other players go straight to the match
		// animation.
		if(m_entryLocationGachaMulti.host_user_id == DataHolderNew.Instance.UserData.UserId)
		{
			// マッチング演出開始
			LwfPlayerList[(int)ELWFList.WAIT].Play(true, null);

			// ホストは開始まで待機通知を確認する ( 15秒定義時間 )
			while (!m_matchFlg && waitSecond > 0)
			{
				// m_matchFlg is set in Update when the first join notification is processed.
				yield return new WaitForSeconds(1f);
				waitSecond--;
				m_LabelWaitSecond.text = waitSecond.ToString();
			}
			
			// マッチング状況
			if (m_matchFlg == false)
			{
				// No partner joined before time ran out. Closing the notice sends a cancel request
				// and reports false once the cancel reply arrives.
				m_LabelWaitSecond.text = string.Empty;
				Singleton<AcYesNoWindow>.Instance.OpenYesOnly(AcMasterDataText.GetText("TX_GACHA_GPS_ERROR_05_TITLE"),
				                                              AcMasterDataText.GetText("TX_GACHA_GPS_ERROR_05_INFO"),
				                                              (bool aIsYes)=> { _cancelFurfurGacha(); StartCoroutine(_furfurGachaDestruction()); },
				                                              null,
				                                              true);
				yield break;
			}

			// マッチング演出開始
			LwfPlayerList[(int)ELWFList.WAIT].Stop();
			LwfPlayerList[(int)ELWFList.WAIT].gameObject.SetActive(false);
		}

		// 帰還ボタン
		Singleton<AcCommonReturnButton>.Instance.WindowClose();
		// Writes back the offset read at the start; the result wrapper writes the same value again
		// later.
		commonReturnWidget.topAnchor.absolute = commonReturnTopBackup;

		// スキップを初期化
		m_skipFlg = false;

		// 演出開始
		LwfPlayerList[(int)ELWFList.MATCH].Play(true, null);

		// ホストの場合スキップボタン
		if (m_entryLocationGachaMulti.host_user_id == DataHolderNew.Instance.UserData.UserId)
		{
			// Uses the first UILabel under the button, inactive ones included.
			m_hostPlayButton.GetComponentsInChildren<UILabel>(true)[0].text = AcMasterDataText.GetText("TX_LOCATION_GACHA_SKIP_BUTTON");
			m_hostPlayButton.SetActive(true);
		}

		// 演出は11人集まれば終了
		while (waitSecond > 0 && m_dictUser.Count < LIMIT && !m_skipFlg && m_stateFainalResponse != EState.OK)
		{
			yield return new WaitForSeconds(1f);
			waitSecond--;
			m_LabelWaitSecond.text = waitSecond.ToString();
		}

		// 同時通信
		m_newMonsterList = new List<int>();
		m_partnerUserResultList = new List<Protocol.PartnerUserResult>();
		m_monsterInfoList = new List<Protocol.MonsterInfo>();

		// The state is set back to WAIT first because a broadcast result may already have set OK,
		// and the host must wait for the reply to its own play request.
		if (SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.UserId == m_entryLocationGachaMulti.host_user_id)
		{
			m_stateFainalResponse = EState.WAIT;
			AcNetworkManager.RequestNetworkPlayLocationGachaMulti(m_gachaInfo.gacha_id,
			                                                      DataHolderNew.Instance.UserData.TotalGem,
			                                                      DataHolderNew.Instance.UserData.FriendPoint,
			                                                      DataHolderNew.Instance.UserData.TotalGold);
			// The host waits with no timeout.
			while (m_stateFainalResponse != EState.OK)
			{
				yield return null;
			}
			
			// モンスター情報を格納する
			m_newMonsterList = m_playLocationGachaMulti.new_monser_id;
			
			// Partners without monsters are skipped, and only the first monster of each is kept,
			// so the two lists stay aligned by index.
			foreach (Protocol.PartnerUserResult res in m_playLocationGachaMulti.partner_user)
			{
				if (res.monster_info.Count == 0)
				{
					continue;
				}
				m_partnerUserResultList.Add(res);
				m_monsterInfoList.Add(res.monster_info[0]);
			}
		}
		else
		{
			// Other players wait up to MAX_FAINAL_WAIT one-second ticks; a result that arrived
			// during the match phase passes at once.
			int waitFainalSecond = MAX_FAINAL_WAIT;
			while (m_stateFainalResponse != EState.OK && waitFainalSecond > 0)
			{
				yield return new WaitForSeconds(1f);
				waitFainalSecond--;
			}
			

			if (m_stateFainalResponse != EState.OK)
			{
				Singleton<AcYesNoWindow>.Instance.OpenYesOnly(AcMasterDataText.GetText("TX_GACHA_GPS_ERROR_06_TITLE"),
				                                              AcMasterDataText.GetText("TX_GACHA_GPS_ERROR_06_INFO"),
				                                              (bool aIsYes)=> { m_actionResult(false); },
				                                              null,
				                                              true);
				yield break;
			}

			m_LabelWaitSecond.text = string.Empty;
			
			// モンスター情報を格納する
			m_newMonsterList = m_notifyLocationGachaMultiResult.new_monser_id;
			
			foreach (Protocol.PartnerUserResult res in m_notifyLocationGachaMultiResult.partner_user)
			{
				if (res.monster_info.Count == 0)
				{
					continue;
				}
				m_partnerUserResultList.Add(res);
				m_monsterInfoList.Add(res.monster_info[0]);
			}
		}

		// メモリ解放 
		m_entryLocationGachaMulti = null;
		// 通信の登録解除
		OnDestroy();

		// 終了処理
		LwfPlayerList[(int)ELWFList.MATCH].Stop();
		LwfPlayerList[(int)ELWFList.MATCH].gameObject.SetActive(false);

		m_windowRoot.SetActive(false);

		// Every partner was dropped for having no monsters, so failure is reported.
		if (m_partnerUserResultList.Count == 0)
		{
			Singleton<AcYesNoWindow>.Instance.OpenYesOnly(AcMasterDataText.GetText("TX_GACHA_GPS_ERROR_07_TITLE"),
			                                              AcMasterDataText.GetText("TX_GACHA_GPS_ERROR_07_INFO"),
			                                              (bool aIsYes)=> { m_actionResult(false); },
			                                              null,
			                                              true);
			yield break;
		}
		// 演出完了したら結果返却して抜ける
		m_actionResult(true);
	}
	// <-------------------------------- ステート、更新に必須な処理初め

	// 帰還ボタン押下時ガチャキャンセル -------------------------------->
	private void OnReturnbuttonFurfurGacha()
	{
		// HOSTの場合
        if (m_entryLocationGachaMulti != null && m_entryLocationGachaMulti.host_user_id == DataHolderNew.Instance.UserData.UserId)
        {
            // Only the host, and only after the entry response exists, can cancel; the main
            // coroutine is stopped first so it cannot report a second outcome.
            StopCoroutine("_matchingStart");
            _cancelFurfurGacha();
            StartCoroutine(_furfurGachaDestruction());
        }
	}
	

	/// <summary>
	/// Needs m_entryLocationGachaMulti to be non-null. m_stateCancel is set to WAIT before the
	/// request so _furfurGachaDestruction waits for its reply.
	/// </summary>
	private void _cancelFurfurGacha()
	{
		// HOSTの場合
		if (m_entryLocationGachaMulti.host_user_id == DataHolderNew.Instance.UserData.UserId)
		{
			m_stateCancel = EState.WAIT;
			AcNetworkManager.RequestNetworkCancelLocationGachaMulti();
		}
	}

	private IEnumerator _furfurGachaDestruction()
	{
		// If no cancel was ever requested the state is still INIT, so the loop is skipped and
		// failure is reported at once.
		while (m_stateCancel == EState.WAIT)
		{
			yield return null;
		}
		m_actionResult(false);
	}
	// <-------------------------------- 帰還ボタン押下時ガチャキャンセル

	// 子クラス生成など -------------------------------->
	// ========================================> Parent

	private void _setData(long aHostId, List<Protocol.PartnerUser> aPartnerUserList) {
		// Set before the list items are built so the crown test in _addListItem can read it.
		m_hostId = aHostId;
		
		// 出演者一覧の表示準備
		PartnerUserUpdate(aPartnerUserList);

		// 重力演出
		this.StartCoroutine(_gravity());

		// カットイン表示
		m_cutInFlg = true;
		// StartCoroutine runs _userName up to its first yield at once. Users added by the call
		// above saw m_cutInFlg still false and got no cut-in; this message and later joins do.
		this.StartCoroutine(_userName(AcMasterDataText.GetText("TX_LOCATION_GACHA_JOIN")));
	}

	/**
	 * ユーザの表示一覧追加
	 */
	private void PartnerUserUpdate(List<Protocol.PartnerUser> aPartnerUserList)
	{
		foreach(Protocol.PartnerUser user in aPartnerUserList)
		{
			_addListItem(user.user_id, user.user_name);
		}
	}


	private void _addListItem(long aUserId, string aUserName) 
	{
		// The dictionary serves as a set of user ids, so a repeated id from a later notification
		// adds nothing and does not change the count.
		if(!m_dictUser.ContainsKey(aUserId)) {
			m_dictUser[aUserId] = aUserId;
			
			// リストの再表示
			m_LabelMatchNumber.text = m_dictUser.Count.ToString() + "/" + LIMIT.ToString();
			
			// カットイン表示
			string userText = AcMasterDataText.GetText("TX_LOCATION_GACHA_ADD_USER");
			// The text's #Param1 placeholder is replaced with the user's name.
			userText = userText.Replace("#Param1", aUserName);
			this.StartCoroutine(_userName(userText));
			
			// 規定の数に達したらフィーバー演出
			if (m_dictUser.Count == FEVER)
			{
				// Runs once, at the moment the sixth distinct user is added.
				this.StartCoroutine(_loadPlayEffect(FEVER_NAME, m_TransformFrame));
			}

			GameObject goItem = Instantiate(m_prefabMatchDataListItem);
			LcUtility.SetTransformParent(goItem.transform, m_matchDataRoot);

			// The quadrant cycles with the count, and the offset grows by 5 per user. For example,
			// a count of 6 gives 6 % 4 = 2 and a position of (-30, -30).
			switch(m_dictUser.Count % 4)
			{
			case 0:
				LcLogger.Debug("右上");
				goItem.transform.localPosition = new Vector3(5 * m_dictUser.Count, 5 * m_dictUser.Count);
				break;
			case 1:
				LcLogger.Debug("右下");
				goItem.transform.localPosition = new Vector3(5 * m_dictUser.Count, -5 * m_dictUser.Count);
				break;
			case 2:
				LcLogger.Debug("左下");
				goItem.transform.localPosition = new Vector3(-5 * m_dictUser.Count, -5 * m_dictUser.Count);
				break;
			case 3:
				LcLogger.Debug("左上");
				goItem.transform.localPosition = new Vector3(-5 * m_dictUser.Count, 5 * m_dictUser.Count);
				break;
			default:
				LcLogger.Debug("その他");
				goItem.transform.localPosition = Vector3.zero;
				break;
			}

			// ユーザフラッシュ表示
			this.StartCoroutine(_loadPlayEffect(USER_FLASH_NAME, goItem.transform));

			AcFurfurGachaMatchListItem acItem = goItem.GetComponent<AcFurfurGachaMatchListItem>();
			// ホストならば、王冠　表示
			acItem.SetData(aUserName, m_hostId == aUserId);

			// Touch On
			if (SystemInfo.supportsGyroscope) {
				// Added only on devices with a gyroscope, the same test _gravity uses.
				goItem.AddComponent<AcFurfurGachaAddForce>();
			}
		}
	}

	// 重力演出
	private IEnumerator _gravity() {

		// ジャイロスコープが使えるなら、感知する
		if (SystemInfo.supportsGyroscope)
		{
			// The gyro's gravity vector times 3 becomes the global Physics.gravity every 0.5 s.
			// The loop has no exit and stops only when the coroutine is stopped.
			Input.gyro.enabled = true;
			while(true) {
				m_gravityValueX = Input.gyro.gravity.x * 3f;
				m_gravityValueY = Input.gyro.gravity.y * 3f;

				Physics.gravity = new Vector3(m_gravityValueX, m_gravityValueY);
				yield return new WaitForSeconds(0.5f);
			}
		}
		else
		{
			// Without a gyroscope, a fixed cycle of three gravity directions repeats every 5.7 s
			// (0.7 + 1 + 4).
			while(true) {
				// 左下
				Physics.gravity = new Vector3(-0.5f, 0.5f, 0.0f);
				yield return new WaitForSeconds(0.7f);
				// 右下
				Physics.gravity = new Vector3(2f, 0.5f, 0.0f);
				yield return new WaitForSeconds(1f);
				// 下
				Physics.gravity = new Vector3(0f, -2f, 0.0f);
				yield return new WaitForSeconds(4f);
			}
		}
	}

	// カットイン表示
	private IEnumerator _userName(string aText) {

		// Skips the sound and the cut-in entirely while m_cutInFlg is false.
		if(m_cutInFlg)
		{
			// 効果音
			SingletonDontDestroyGameObject<SoundManager>.Instance.PlaySe(ESeName.se_join_player00.ToString(), 0.0f, 0.0f, false);
			GameObject goItem = Instantiate(m_userWindowListItem);
			LcUtility.SetTransformParent(goItem.transform, m_TransformCutInList);
			// Each cut-in starts 100 units below its parent.
			goItem.transform.localPosition = new Vector3(0.0f, -100f);
			
			UILabel label= goItem.gameObject.GetComponentInChildren<UILabel>();
			label.text = aText;
			yield return null;
		}
	}

	// エフェクト読込
	private IEnumerator _loadPlayEffect(string aPrefabName, Transform aParent) {

		if(string.IsNullOrEmpty(aPrefabName))
		{
			yield break;
		}

		GameObject prefab = null;
		bool isLoading = true;
		
		// The asset is loaded through a callback and polled each frame. A null result ends the
		// coroutine without creating anything; otherwise the instance is parented when a parent is
		// given.
		LcAssetBundleLoader.Instance.Load(aPrefabName, (UnityEngine.Object aObj)=>{
			prefab = (GameObject)aObj;
			isLoading =false;
		}, false);
		
		while (isLoading)
		{
			yield return 0;
		}

		if(prefab == null)
		{
			yield break;
		}

		GameObject go = Instantiate(prefab);

		if (aParent != null) { 
			LcUtility.SetTransformParent(go.transform, aParent);
		}
	}

	// バナー読込
	private IEnumerator _setBanner(string aBannerUrl) {
		Texture2D tex = null;
		bool isEnd = false;
		// The URL is converted before the request, and the texture is assigned only after the
		// callback returns, whether or not it holds a texture.
		string url = AcGameUtility.ConvertURL(aBannerUrl);
		Singleton<AcBannerImageManager>.Instance.RequestBannerImage(url,
		                                                            (Texture2D aTex) =>
		                                                            {
			tex = aTex;
			isEnd = true;
		});
		
		while (isEnd == false)
		{
			yield return null;
		}
		
		m_banner.mainTexture = tex;
	}
	// <-------------------------------- 子クラス生成など 

	private void OnApplicationPause(bool pauseStatus)
	{
		// Acts only while a session's entry response is held. Pausing stops the main coroutine;
		// resuming clears the session and shows a notice whose close reports false.
		if (m_entryLocationGachaMulti != null) {


			if(pauseStatus) {
				StopCoroutine("_matchingStart");
			}
			else
			{
				m_entryLocationGachaMulti = null;
				Singleton<AcYesNoWindow>.Instance.OpenYesOnly(AcMasterDataText.GetText("TX_GACHA_GPS_ERROR_03_TITLE"),
				                                              AcMasterDataText.GetText("TX_GACHA_GPS_ERROR_03_INFO"),
				                                              (bool aIsYes)=> { m_actionResult(false); },
				                                              null,
				                                              true);
			}
		}
	}

	// ライフサイクル -------------------------------->
	private void Awake()
	{
		// Awake registers all five response callbacks, and OnDestroy unregisters the same five.
		AcNetworkManager.RegistNetworkCallbackEntryLocationGachaMulti(callbackEntryLocationGachaMulti);
		AcNetworkManager.RegistNetworkCallbackNotifyLocationGachaMultiStatus(callbackNotifyLocationGachaMultiStatus);
		AcNetworkManager.RegistNetworkCallbackPlayLocationGachaMulti(callbackPlayLocationGachaMulti);
		AcNetworkManager.RegistNetworkCallbackNotifyLocationGachaMultiResult(callbackNotifyLocationGachaMultiResult);
		AcNetworkManager.RegistNetworkCallbackCancelLocationGachaMulti(callbackCancelLocationGachaMulti);
	}

	private void OnDestroy()
	{
		AcNetworkManager.UnregistNetworkCallbackEntryLocationGachaMulti(callbackEntryLocationGachaMulti);
		AcNetworkManager.UnregistNetworkCallbackPlayLocationGachaMulti(callbackPlayLocationGachaMulti);
		AcNetworkManager.UnregistNetworkCallbackCancelLocationGachaMulti(callbackCancelLocationGachaMulti);
		AcNetworkManager.UnregistNetworkCallbackNotifyLocationGachaMultiResult(callbackNotifyLocationGachaMultiResult);
		AcNetworkManager.UnregistNetworkCallbackNotifyLocationGachaMultiStatus(callbackNotifyLocationGachaMultiStatus);
	}

	private void Update()
	{
		// 通知一覧の参加者追加
		if (m_notifyLocationGachaList.Count > 0)
		{
			// Handles at most one queued notification per frame, oldest first; any notification
			// drained sets m_matchFlg.
			m_matchFlg = true;

			Protocol.S2C_NotifyLocationGachaMultiStatus notifyLocationGacha = m_notifyLocationGachaList[0];
			m_notifyLocationGachaList.Remove(notifyLocationGacha);
			// The status callback only queues messages whose change_partner_user is non-empty, so
			// index 0 exists here.
			LcLogger.Debug("notifyLocationGacha = " + notifyLocationGacha.change_partner_user[0].user_name);
			PartnerUserUpdate(notifyLocationGacha.change_partner_user);
		}
		// 通知一覧のキャンセル
		if (m_cancel)
		{
			// Cleared first so the notice opens once. The entry response is also cleared so later
			// notifications and the return button are ignored.
			m_cancel = false;
            // 既にキャンセル済みの場合の処理
            m_entryLocationGachaMulti = null;
			StopCoroutine("_matchingStart");
			Singleton<AcYesNoWindow>.Instance.OpenYesOnly(AcMasterDataText.GetText("TX_GACHA_GPS_ERROR_08_TITLE"),
			                                              AcMasterDataText.GetText("TX_GACHA_GPS_ERROR_08_INFO"),
			                                              (bool aIsYes)=> { m_actionResult(false); },
			                                              null,
			                                              true);
		}
	}
	// <-------------------------------- ライフサイクル

	#region private

	private List<string> _splitString(string text, char delimiter)
	{
		// Empty pieces are dropped and the rest are trimmed. For example, "a; b;;c" gives a, b, c,
		// but "a; ;b" gives a, an empty string and b, because " " is trimmed only after the
		// emptiness test.
		List<string> retList = new List<string>();

		if(string.IsNullOrEmpty(text)) return retList;

		string[] splitText = text.Split(delimiter);

		foreach(string t in splitText)
		{
			if(string.IsNullOrEmpty(t)) continue;
			
			retList.Add(t.Trim());
		}

		return retList;
	}

	#endregion private

}
