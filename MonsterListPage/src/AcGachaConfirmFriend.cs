/*
 * Runs the confirmation dialog for a friend-point gacha. OpenNomalYesNo starts a coroutine that,
 * when the gacha lists pick-up monsters, builds a preview while a busy indicator shows and waits
 * for it to report ready, then lays out the single or single-plus-plural buttons and opens the
 * window. The preview loads under a temporary parent and only moves into the dialog once the
 * window is open. A yes click sets Result and GetCount, starts a screen fade-out and closes;
 * cancelling through the return button sets a false result and closes the preview. The stored
 * callback fires once the close tween ends.
 */
using System.Collections;
using System;
using UnityEngine;
using Protocol;

public class AcGachaConfirmFriend : AcWindowBase<AcGachaConfirmFriend>
{
	private enum EButtonList
	{
		SINGLE,
		PLURAL,
	};

	//================================================================================
	// public variable
	//================================================================================
	public bool Result
	{
		get { return m_bResult; }
	}

	public int GetCount
	{
		get { return m_count; }
	}

	//================================================================================
	// メンバー変数
	//================================================================================
	[SerializeField]
	private GameObject m_pfbConfirmMonster;

	[SerializeField]
	private Transform m_tfConfirmMonsterRoot;
	[SerializeField]
	private Transform m_tfTempProcRoot;

	[SerializeField]
	private GameObject m_buttonSingleYes;
	[SerializeField]
	private UIButton m_buttonSingleYesAdjuster;
	[SerializeField]
	private UILabel m_lbCaptionSingle;
	[SerializeField]
	private UILabel m_lbCostSingle;

	[SerializeField]
	private GameObject m_buttonPluralYes;
	[SerializeField]
	private UIButton m_buttonPluralYesAdjuster;
	[SerializeField]
	private UILabel m_lbCaptionPlural;
	[SerializeField]
	private UILabel m_lbCostPlural;

	[SerializeField]
	private TweenAlpha m_tweenBg;
	[SerializeField]
	private UILabel m_lbHaveFriendPoint;

	[SerializeField]
	private Vector3 m_singleButtonPos;
	[SerializeField]
	private Vector3 m_pluralButtonPos;
	[SerializeField]
	private Vector3 m_singleOnlyButtonPos;

    [SerializeField]
    private AcAnchorSetting m_anchorMonsterName;


    private Action<bool> m_actionResult;
	private bool m_bResult;
	private int m_count;
	private int m_pluralCount;
	private AcGachaConfirmMonster m_confirmMonster;
	private bool m_shortage;

	public void OpenNomalYesNo(bool aShortage, int aPluralCount, Protocol.GachaInfo aGachaInfo, Action<bool> aCallback)
	{
		// The coroutine runs on this component, so the open proceeds across frames and the method
		// returns before the window is shown.
		base.StartCoroutine(_openNomalYesNo(aShortage, aPluralCount, aGachaInfo, aCallback));
	}

	private IEnumerator _openNomalYesNo(bool aShortage, int aPluralCount, Protocol.GachaInfo aGachaInfo, Action<bool> aCallback)
	{
        //リターンボタンマネージャーに情報をセットして、リターンボタンを作成する。
		Singleton<AcCommonReturnButton>.Instance.SetData(AcMasterDataText.GetText("TX_GACHA_TITLE_02"), this._close, EButtonType.NORMAL, String.Empty, null);    
 
        // m_count is reset here, so GetCount reads 0 until a yes button is pressed.
        m_count = 0;
		m_pluralCount = aPluralCount;

		// 保有フレンドポイント
        m_lbHaveFriendPoint.text = DataHolderNew.Instance.UserData.FriendPoint.ToString();

		// The preview is built only when the gacha has a non-empty pick-up monster list.
		bool isEnableConfirmMonster = !LcUtility.IsNullOrEmptyList(aGachaInfo.pick_up_monster_id);
		
		// モンスター選択があるならここで選択されたモンスターを表示する
		if (isEnableConfirmMonster)
		{
			// The preview object is created once and reused on later opens.
			if (m_confirmMonster == null)
			{
				GameObject goConfirmMonster = GameObject.Instantiate(m_pfbConfirmMonster);
				m_confirmMonster = goConfirmMonster.GetComponent<AcGachaConfirmMonster>();
			}

			// Loading happens under the temporary root so the preview is not placed in the dialog
			// before the window opens.
			m_confirmMonster.transform.SetParent(m_tfTempProcRoot, false);

			AcIndicatorBase<AcActivityIndicator>.Begin(false);

			m_confirmMonster.Initialize(aGachaInfo.pick_up_monster_id, false, m_anchorMonsterName);

			// Polls once per frame until the preview reports ready; the indicator stays up for the
			// whole wait.
			while (!m_confirmMonster.IsReady)
			{
				yield return null;
			}

			AcIndicatorBase<AcActivityIndicator>.End();
		}

		// Plural buttons appear only when more than one play is offered; a count of 0 or 1 gives
		// the centered single button.
		if(aPluralCount > 1)
		{
			_setSingleAndPluralButton(aGachaInfo, aPluralCount);
		}
		else
		{
			_setSingleOnlyButton(aGachaInfo);
		}

		// Stored for OnClickSingleYes, which shows a shortage notice instead of playing when this
		// is true.
		m_shortage = aShortage;

		//リターンボタンを開く。
		Singleton<AcCommonReturnButton>.Instance.WindowOpen();

		this._open(aCallback);

		if (isEnableConfirmMonster)
		{
			// The preview moves into the dialog and starts its slide only after the window has
			// begun opening.
			m_confirmMonster.transform.SetParent(m_tfConfirmMonsterRoot, false);
			m_confirmMonster.PlaySlide();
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
			return;
		}

		if (m_tweenBg.tweenFactor > 0.0f)
		{
			m_tweenBg.Play(false);
		}

		base.WindowClose();
	}

	public void OnClickSingleYes()
	{
		if (m_shortage)
		{
			// The notice's callback is empty, so this dialog stays open and nothing changes after
			// it is dismissed.
			Singleton<AcYesNoWindow>.Instance.OpenYesOnly(AcMasterDataText.GetText("TX_FP_SHORTAGE_TITLE"), AcMasterDataText.GetText("TX_FP_SHORTAGE_INFO"), delegate (bool aIsYes)
			{
			}, null, true);
		}
		else
		{
			if (!(AcGameUtility.CheckExceedMonsterHoldLimit()))
			{
				//リターンボタンを閉じる。
				Singleton<AcCommonReturnButton>.Instance.WindowClose();

				// Set before WindowClose so that OnFinishedTween reports true once the close tween
				// ends.
				m_bResult = true;
				m_count = 1;

                // The screen fade-out starts together with the dialog's close, and no callback is
                // passed to it.
                Singleton<AcFade>.Instance.FadeOut(null);
				WindowClose();
			}
        }
    }

	public void OnClickPluralYes()
	{
		// Unlike the single button, this handler does not check m_shortage.
		if (!(AcGameUtility.CheckExceedMonsterHoldLimit()))
		{
			//リターンボタンを閉じる。
			Singleton<AcCommonReturnButton>.Instance.WindowClose();

			m_bResult = true;
			// Copies the count received when the dialog opened, e.g. 10 gives GetCount 10.
			m_count = m_pluralCount;

            Singleton<AcFade>.Instance.FadeOut(null);
			WindowClose();
		}
	}

	/// <summary>
	/// Hides the plural button and moves the single button to its serialized centered position.
	/// </summary>
	private void _setSingleOnlyButton(Protocol.GachaInfo aGachaInfo)
	{

		// 表示物を表示する
		m_buttonSingleYes.SetActive(true);
		// 表示物を非表示にする
		m_buttonPluralYes.SetActive(false);
		// 表示位置を変更する
		m_buttonSingleYesAdjuster.transform.localPosition = m_singleOnlyButtonPos;
		// ラベル物取得
		m_lbCaptionSingle.text = AcMasterDataText.GetText("TX_GACHA_FRIEND_BUTTON_01");
		// コスト
		m_lbCostSingle.text = aGachaInfo.pay_1_play.ToString();

	}

	/// <summary>
	/// Cost is price times count: pay_1_play 200 with a count of 10 shows 2000 on the plural
	/// button.
	/// </summary>
	private void _setSingleAndPluralButton(Protocol.GachaInfo aGachaInfo, int aPluralCount)
    {

        // 表示物を表示する
        m_buttonSingleYes.SetActive(true);
        // 表示位置を変更する
        m_buttonSingleYesAdjuster.transform.localPosition = m_singleButtonPos;
        // ラベル物取得
        m_lbCaptionSingle.text = AcMasterDataText.GetText("TX_GACHA_FRIEND_BUTTON_01");
        // コスト
        m_lbCostSingle.text = aGachaInfo.pay_1_play.ToString();


        // 表示物を表示する
        m_buttonPluralYes.SetActive(true);
        // 表示位置を変更する
        m_buttonPluralYesAdjuster.transform.localPosition = m_pluralButtonPos;
		// ラベル物取得
		string pluralFriend = AcMasterDataText.GetText("TX_GACHA_FRIEND_BUTTON_02");
		pluralFriend = pluralFriend.Replace("#[GACHA_FRIEND_COUNT]", aPluralCount.ToString());
		m_lbCaptionPlural.text = pluralFriend;
		// コスト
		m_lbCostPlural.text = (aGachaInfo.pay_1_play * aPluralCount).ToString();
	}

	//================================================================================
	// ローカルメソッド
	//================================================================================
	private void _open(Action<bool> aCallback)
	{
		// Opening is ignored unless the window is fully hidden, so the callback is not replaced
		// during a show or close.
		if (m_sequence != ESequence.Hide)
		{
			return;
		}

		m_actionResult = aCallback;

		this.WindowOpen();

		m_tweenBg.tweenFactor = 0.0f;
		// Rewinding the tween each time makes the fade start from its from value; here the fade
		// always plays.
		m_tweenBg.value = m_tweenBg.from;
		m_tweenBg.Play(true);
	}

	/// <summary>
	/// Return-button handler: the only path here that closes the pick-up preview.
	/// </summary>
	private void _close()
	{
		// モンスターの後始末
		if (m_confirmMonster != null)
		{
			m_confirmMonster.Close();
		}

		//リターンボタンを閉じる。
		Singleton<AcCommonReturnButton>.Instance.WindowClose();

		m_bResult = false;
		m_count = 0;

		this.WindowClose();
	}

	protected override void OnFinishedTween()
	{
		// Only the closing tween reports the result; the opening one does nothing here.
		if (m_sequence != ESequence.Show)
		{
			if (m_actionResult != null)
			{
				m_actionResult(m_bResult);
			}
		}
	}

	void Start()
	{

	}
}
