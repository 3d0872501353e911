/*
 * Runs a yes/no dialog for a gacha play paid with friend points or gems. Each Open method resets
 * the count, fills the balance and info labels by replacing placeholders in master text, then
 * picks a button layout through _setButtonPlacement, which rebinds each button's click to a
 * handler named by string. WindowOpen stores the callbacks and starts the background fade. A click
 * sets Result and GetCount, closes the window and calls the select callback at once; the result
 * callback fires later, when the closing tween ends. The return button is opened and closed
 * alongside the dialog.
 */
using System;
using UnityEngine;
using Protocol;

public class AcGachaAskDialog : AcWindowBase<AcGachaAskDialog>
{
	/// <summary>
	/// Chooses the layout: SINGLE shows one centered yes button, PLURAL shows single and plural yes
	/// buttons side by side, SHORTAGE shows only the no button.
	/// </summary>
	private enum EButtonList
	{
		SINGLE,
		PLURAL,
		SHORTAGE,
	};

	//================================================================================
	// メンバー変数
	//================================================================================
	[SerializeField]
	private GameObject m_buttonSingleYes;
	[SerializeField]
	private GameObject m_buttonPluralYes;

	[SerializeField]
	private GameObject m_buttonShortageNo;
	[SerializeField]
	private TweenAlpha	m_tweenBg;
	[SerializeField]
	private UILabel		m_labelInfo;
	[SerializeField]
	private UILabel		m_labelMyPoint;

	/// <summary>
	/// Called from OnFinishedTween once the close tween ends, with the final m_bResult.
	/// </summary>
	private Action<bool> m_actionResult;
	/// <summary>
	/// Called from each click handler right after WindowClose starts, before the close tween has
	/// finished.
	/// </summary>
	private Action<bool> m_actionSelect;
	private bool m_bResult;
	/// <summary>
	/// Plays chosen: 0 on no or cancel, 1 for single, m_Pluralcount for plural.
	/// </summary>
	private int	m_count;
	/// <summary>
	/// Plural play count shown on the plural button and copied into m_count by _OnClickPluralYes.
	/// </summary>
	private int	m_Pluralcount;

	public bool Result
	{
		get
		{
			return m_bResult;
		}
	}

	public int GetCount
	{
		get
		{
			return m_count;
		}
	}

	//================================================================================
	// メンバー関数
	//================================================================================
	public void OpenNomalYesNo(bool aShortage, int aGachaFriendPoint, Protocol.GachaInfo aGachaInfo, Action<bool> aCallback, Action<bool> aCallbackSelect = null, bool aEnableFade = true)
	{
		//リターンボタンマネージャーに情報をセットして、リターンボタンを作成する。
		Singleton<AcCommonReturnButton>.Instance.SetData(AcMasterDataText.GetText("TX_GACHA_TITLE_02"), this._OnClickNo, EButtonType.NORMAL, String.Empty, null);
		// m_count is reset on every open, so GetCount reads 0 until a yes button is pressed.
		this.m_count = 0;

		// 自分の無料ポイント
		string myPoint = AcMasterDataText.GetText("TX_GACHA_MY_FRIEND_POINT");
		// The placeholder is swapped for the live friend-point balance when the dialog opens, not
		// updated afterwards.
		myPoint = myPoint.Replace("#[MY_FRIEND_POINT]", SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.FriendPoint.ToString());
		m_labelMyPoint.text = myPoint;

		// 購入確認
		if (aShortage == true)
		{
			// 無料ポイント
			m_Pluralcount = aGachaFriendPoint;

			// 単数購入プレイ
			string singleFriend = AcMasterDataText.GetText("TX_GACHA_FRIEND_INFO_01");
			// A true aShortage leads to the purchase choice; a false one jumps to the shortage
			// text with only a close button.
			singleFriend = singleFriend.Replace("#[GACHA_VALUE_FRIEND]", aGachaInfo.pay_1_play.ToString());

			// 複数購入Yerか
			if (m_Pluralcount > 1)
			{
				// 複数購入プレイ
				string pluralFriend = AcMasterDataText.GetText("TX_GACHA_FRIEND_INFO_02");
				pluralFriend = pluralFriend.Replace("#[GACHA_FRIEND_COUNT]", m_Pluralcount.ToString());
				// Total is price times count: pay_1_play 200 with a count of 5 shows 5 plays for
				// 1000.
				pluralFriend = pluralFriend.Replace("#[GACHA_FRIEND_COUNT_VALUE]", (aGachaInfo.pay_1_play * m_Pluralcount).ToString());

				// 無料ポイントが足りている
				m_labelInfo.text = singleFriend + "\r\n" + pluralFriend;

				// 単数・複数ボタン
				string button = AcMasterDataText.GetText("TX_GACHA_FRIEND_BUTTON_02");
				button = button.Replace("#[GACHA_FRIEND_COUNT]", m_Pluralcount.ToString());
				// Handler names go in as strings because _setButtonText binds them through
				// EventDelegate by method name, so renaming _OnClickYes or _OnClickPluralYes
				// breaks the buttons without a compile error.
				this._setButtonPlacement(EButtonList.PLURAL, AcMasterDataText.GetText("TX_GACHA_FRIEND_BUTTON_01"), "_OnClickYes", button, "_OnClickPluralYes");
			}
			else
			{
				// 単数ボタン
				this._setButtonPlacement(EButtonList.SINGLE, AcMasterDataText.GetText("TX_GACHA_FRIEND_BUTTON_01"), "_OnClickYes");
				// 無料ポイントが足りている
				m_labelInfo.text = singleFriend;
			}

		}
		else
		{
			// 不足はっけん
			this._setButtonPlacement(EButtonList.SHORTAGE, AcMasterDataText.GetText("TX_UI_COMMON_CLOSE"), "_OnClickNo");
			// The lone button calls _OnClickNo, so this path always ends with Result false and
			// count 0.
			m_labelInfo.text = AcMasterDataText.GetText("TX_GACHA_SHORTAGE_01");
		}

		//リターンボタンを開く。

		Singleton<AcCommonReturnButton>.Instance.WindowOpen();

		// The callbacks and fade flag are handed to the protected overload, which ignores the call
		// unless the window is fully hidden.
		this.WindowOpen(aCallback, aCallbackSelect, aEnableFade);
	}

	// プレミアasPointガチャ　単数　Yes No
	public void OpenSinglePremiumYesNo(bool aShortage, Protocol.GachaInfo aGachaInfo, Action<bool> aCallback, Action<bool> aCallbackSelect = null, bool aEnableFade = true)
	{
		//リターンボタンマネージャーに情報をセットして、リターンボタンを作成する。
		Singleton<AcCommonReturnButton>.Instance.SetData(AcMasterDataText.GetText("TX_GACHA_TITLE_03"), this._OnClickNo, EButtonType.NORMAL, String.Empty, null);
		this.m_count = 0;
		// Clearing the plural count keeps a value left over from a friend-point dialog out of this
		// gem dialog.
		this.m_Pluralcount = 0;

		// 自分のジェム表示
		string myGem = AcMasterDataText.GetText("TX_GACHA_MY_GEM");
		myGem = myGem.Replace("#[MY_GEM]", SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.TotalGem.ToString());
		m_labelMyPoint.text = myGem;

		// ジェム購入確認
		if (aShortage == true)
		{
			// One centered button calls _OnClickYes, so a confirmed play gives GetCount 1.
			this._setButtonPlacement(EButtonList.SINGLE, AcMasterDataText.GetText("TX_GACHA_SINGLE_BUTTON_01"), "_OnClickYes");

			// 単数購入プレイ
			string singleGem = AcMasterDataText.GetText("TX_GACHA_SINGLE_INFO_01");
			singleGem = singleGem.Replace("#[GACHA_VALUE_SINGLE]", aGachaInfo.pay_1_play.ToString());
			m_labelInfo.text = singleGem;
		}
		else
		{
			// ジェム不足ボタン
			this._setButtonPlacement(EButtonList.SHORTAGE, AcGameUtility.ConvertText("TX_UI_NO"), "_OnClickGemShortageNo");

			// ジェム不足メッセージ
			m_labelInfo.text = AcMasterDataText.GetText("TX_GACHA_SHORTAGE_02");
		}

		//リターンボタンを開く。
		Singleton<AcCommonReturnButton>.Instance.WindowOpen();

		this.WindowOpen(aCallback, aCallbackSelect, aEnableFade);
	}

	// プレミアasPointガチャ　複数　Yes No
	public void OpenPluralPremiumYesNo(bool aShortage, Protocol.GachaInfo aGachaInfo, Action<bool> aCallback, Action<bool> aCallbackSelect = null, bool aEnableFade = true)
	{
		//リターンボタンマネージャーに情報をセットして、リターンボタンを作成する。
		Singleton<AcCommonReturnButton>.Instance.SetData(AcMasterDataText.GetText("TX_GACHA_TITLE_04"), this._OnClickNo, EButtonType.NORMAL, String.Empty, null);
		this.m_count = 0;
		this.m_Pluralcount = 0;

		// 自分のジェム表示
		string myGem = AcMasterDataText.GetText("TX_GACHA_MY_GEM");
		myGem = myGem.Replace("#[MY_GEM]", SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.TotalGem.ToString());
		m_labelMyPoint.text = myGem;

		// ジェム購入確認
		if (aShortage == true)
		{
			// This multi-play dialog reuses the SINGLE layout, so its one button also calls
			// _OnClickYes and sets GetCount to 1.
			this._setButtonPlacement(EButtonList.SINGLE, AcMasterDataText.GetText("TX_GACHA_MULTI_BUTTON_01"), "_OnClickYes");

			// 複数購入プレイ
			string multiGem = AcMasterDataText.GetText("TX_GACHA_MULTI_INFO_01");
			// The placeholder is filled with pay_1_play unchanged, with no multiplication by a
			// count.
			multiGem = multiGem.Replace("#[GACHA_VALUE_MULTI]", aGachaInfo.pay_1_play.ToString());
			m_labelInfo.text = multiGem;
		}
		else
		{
			// 不足はっけん
			this._setButtonPlacement(EButtonList.SHORTAGE, AcGameUtility.ConvertText("TX_UI_NO"), "_OnClickGemShortageNo");

			// ジェム不足メッセージ
			m_labelInfo.text = AcMasterDataText.GetText("TX_GACHA_SHORTAGE_02");
		}

		//リターンボタンを開く。
		Singleton<AcCommonReturnButton>.Instance.WindowOpen();

		this.WindowOpen(aCallback, aCallbackSelect, aEnableFade);
	}

	// ボタンの配置
	private void _setButtonPlacement(EButtonList aButtonList, string aSingleLabel, string aSingleButton, string aPluralLabel = null, string aPluralButton = null)
	{
		// 単独か一緒にする
		switch (aButtonList)
		{
			//-----------
			// 単独
			//-----------
			case EButtonList.SINGLE:
				// 表示物を表示する
				this.m_buttonSingleYes.SetActive(true);
				// 表示位置を変更する
				this.m_buttonSingleYes.transform.localPosition = new Vector3(0.0f, -144.0f);
				// ラベル物取得
				UIButton[] singleButton = this.m_buttonSingleYes.gameObject.GetComponentsInChildren<UIButton>(true);
				// Only the first UIButton under the root, inactive ones included, is relabeled and
				// rebound.
				this._setButtonText(singleButton[0], aSingleLabel, aSingleButton);

				// 表示物を非表示にする
				this.m_buttonPluralYes.SetActive(false);
				// 表示物を非表示にする
				this.m_buttonShortageNo.SetActive(false);

				break;

			//-----------
			// 複数
			//-----------
			case EButtonList.PLURAL:
				// 表示物を表示する
				this.m_buttonSingleYes.SetActive(true);
				// 表示位置を変更する
				this.m_buttonSingleYes.transform.localPosition = new Vector3(-100.0f, -144.0f);
				// ラベル物取得
				singleButton = this.m_buttonSingleYes.gameObject.GetComponentsInChildren<UIButton>(true);
				this._setButtonText(singleButton[0], aSingleLabel, aSingleButton);

				// 表示物を表示する
				this.m_buttonPluralYes.SetActive(true);
				// 表示位置を変更する
				this.m_buttonPluralYes.transform.localPosition = new Vector3(100.0f, -144.0f);
				// ラベル物取得
				UIButton[] pluralButton = this.m_buttonPluralYes.gameObject.GetComponentsInChildren<UIButton>(true);
				this._setButtonText(pluralButton[0], aPluralLabel, aPluralButton);

				// 表示物を非表示にする
				this.m_buttonShortageNo.SetActive(false);
				break;

			//-----------
			// なし
			//-----------
			case EButtonList.SHORTAGE:
				// 表示物を非表示にする
				this.m_buttonSingleYes.SetActive(false);
				// 表示物を非表示にする
				this.m_buttonPluralYes.SetActive(false);

				// 表示物を表示する
				this.m_buttonShortageNo.SetActive(true);
				// ラベル物取得
				UIButton[] aShortageButton = this.m_buttonShortageNo.gameObject.GetComponentsInChildren<UIButton>(true);
				// Both SHORTAGE callers pass the button's label and handler in the single-button
				// arguments, so the plural arguments are unused here.
				this._setButtonText(aShortageButton[0], aSingleLabel, aSingleButton);
				break;

			//-----------
			// エラー
			//-----------
			default:
				// Only reachable with a value outside the three enum members; the buttons keep
				// whatever state the last open left them in.
				LcLogger.Debug("エラー");
				break;
		}

	}

	// ボタンの色々
	private void _setButtonText(UIButton aButton, string aText, string aMethodName)
	{
		UILabel[] aLabels = aButton.gameObject.GetComponentsInChildren<UILabel>(true);
		// The text is set only when the button has at least one UILabel; the click binding below
		// is replaced either way.
		if (!LcUtility.IsNullOrEmptyArray(aLabels))
		{
			aLabels[0].text = aText;
		}

		// Clearing first matters because the dialog is reused: without it every open would add one
		// more delegate, and a single click would then run several handlers.
		aButton.onClick.Clear();
		EventDelegate anEvent = new EventDelegate
		{
			target = this,
			methodName = aMethodName,
		};
		aButton.onClick.Add(anEvent);
	}

	// ウィンドウオープン、必ずデリゲートとフェードのセットは必須です
	protected void WindowOpen(Action<bool> aCallback, Action<bool> aCallbackSelect, bool aEnableFade)
	{
		// Opening is ignored unless the window is fully hidden, so a second open while showing or
		// closing neither replaces the callbacks nor restarts the fade.
		if (m_sequence != ESequence.Hide)
		{
			return;
		}

		m_actionResult = aCallback;
		m_actionSelect = aCallbackSelect;

		this.WindowOpen();

		// Rewinding the tween makes each fade start from its from alpha, even after a previous
		// close left it reversed; with aEnableFade false the background stays at that alpha.
		m_tweenBg.tweenFactor = 0.0f;
		m_tweenBg.alpha = m_tweenBg.from;

		if (aEnableFade)
		{
			m_tweenBg.Play(true);
		}
	}

	// ウィンドウオープンの終了
	protected override void OnFinishedTween()
	{
		// The same tween end handles both directions: Show means the open finished, anything else
		// means the close finished and the result can be reported.
		if (m_sequence == ESequence.Show)
		{
			this.SendEvent("OnWindowOpen");
		}
		else
		{
			this.SendEvent("OnWindowClose");

			if (m_actionResult != null)
			{
				m_actionResult(m_bResult);
			}
		}
	}

	private void _OnClickYes()
	{
		// When the monster holding limit check returns true, nothing happens and the dialog stays
		// open for another choice.
		if (!AcGameUtility.CheckExceedMonsterHoldLimit())
		{
			//リターンボタンを閉じる。
			Singleton<AcCommonReturnButton>.Instance.WindowClose();

			// The result is set before WindowClose so that OnFinishedTween, which runs when the
			// close tween ends, reports true.
			m_bResult = true;
			m_count = 1;

			this.WindowClose();

			if (m_actionSelect != null)
			{
				m_actionSelect(m_bResult);
			}
		}
	}

	private void _OnClickPluralYes()
	{
		if (!AcGameUtility.CheckExceedMonsterHoldLimit())
		{
			//リターンボタンを閉じる。
			Singleton<AcCommonReturnButton>.Instance.WindowClose();

			m_bResult = true;
			// Copies the count set when the dialog opened, e.g. 5 when OpenNomalYesNo received 5.
			m_count = this.m_Pluralcount;

			this.WindowClose();

			if (m_actionSelect != null)
			{
				m_actionSelect(m_bResult);
			}
		}
	}

	private void _OnClickNo()
	{
		//リターンボタンを閉じる。
		Singleton<AcCommonReturnButton>.Instance.WindowClose();

		// Also the return button's handler, so backing out gives the same false result and zero
		// count as pressing no.
		m_bResult = false;
		m_count = 0;

		this.WindowClose();

		if (m_actionSelect != null)
		{
			m_actionSelect(m_bResult);
		}
	}

	private void _OnClickGemShortageNo()
	{
		//リターンボタンを閉じる。
		Singleton<AcCommonReturnButton>.Instance.WindowClose();

		m_bResult = false;
		m_count = 0;

		this.WindowClose();

		// Apart from this log line it does the same as _OnClickNo.
		LcLogger.Debug("購入催促画面に行くよ");

		if (m_actionSelect != null)
		{
			m_actionSelect(m_bResult);
		}
	}

	//================================================================================
	// 既存クローズは使用禁止のメソッドを上書き
	//================================================================================

	public override void WindowClose()
	{
		// すでにクローズ処理が動いている
		if (m_sequence != ESequence.Show)
		{
			// Only a fully shown window can close, so repeated clicks during the close tween are
			// ignored.
			return;
		}

		// The fade is reversed only if it had moved; with aEnableFade false the factor stays 0 and
		// no reverse is played.
		if (m_tweenBg.tweenFactor > 0.0f)
		{
			m_tweenBg.Play(false);
		}

		base.WindowClose();
	}

	void Start()
	{

	}
}
