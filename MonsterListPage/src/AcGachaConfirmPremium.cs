/*
 * Shows the confirmation window for a gem-paid draw. Both public open methods pass their text keys
 * and button sprite to one coroutine, which loads the button effect, banner, featured monsters and
 * background, then opens the window and its return button. The gem total is shown against the cost
 * and redrawn from Update whenever it changes after setup. Confirming with enough gems sets the
 * result to true and a count of one, and cancelling sets false and zero. Either way the window
 * closes, and when its closing tween ends the stored callback receives the result.
 */
using System;
using System.Collections;
using UnityEngine;

public class AcGachaConfirmPremium : AcWindowBase<AcGachaConfirmPremium>
{
	[SerializeField]
	private GameObject m_pfbConfirmMonster;

	[SerializeField]
	private Transform m_tfConfirmMonsterRoot;

	[SerializeField]
	private Transform m_tfTempProcRoot;

	[SerializeField]
	private TweenAlpha m_tweenBg;

	[SerializeField]
	private UILabel m_lbHaveGem;

	[SerializeField]
	private UILabel m_lbCost;

	[SerializeField]
	private UILabel m_lbSalesMessage;

	[SerializeField]
	private UIButton m_btnExecGacha;

	[SerializeField]
	private UILabel m_lbExecGacha;

	[SerializeField]
	private UITexture m_banner;

	[SerializeField]
	private AcAnchorSetting m_anchorMonsterName;

	/// <summary>
	/// Set only at the end of the open coroutine, so Update leaves the gem label alone while
	/// m_gachaInfo and the labels are still being set up.
	/// </summary>
	private bool m_isReady;

	private Action<bool> m_actionResult;

	private bool m_bResult;

	private int m_count;

	private int m_pluralCount;

	/// <summary>
	/// Gem total last written to the label; Update compares against it so the label is rebuilt only
	/// when the total changes.
	/// </summary>
	private int m_updatedGem;

	/// <summary>
	/// Button effect instance, created on the first successful load and reused by later opens.
	/// </summary>
	private GameObject m_goEffectGachaBtn;

	private Protocol.GachaInfo m_gachaInfo;

	private AcGachaConfirmMonster m_confirmMonster;

	public bool Result
	{
		get
		{
			return m_bResult;
		}
	}

	/// <summary>
	/// Read by the caller after its callback fires, to learn how many draws to request.
	/// </summary>
	public int GetCount
	{
		get
		{
			return m_count;
		}
	}

	public void OpenSinglePremiumYesNo(Protocol.GachaInfo aGachaInfo, Action<bool> aCallback)
	{
		StartCoroutine(_openProc(aGachaInfo, aCallback, "TX_GACHA_TITLE_03", "TX_GACHA_SINGLE_BUTTON_01", "TX_GACHA_SINGLE_INFO_01", "btn_Pgacha01"));
	}

	public void OpenPluralPremiumYesNo(Protocol.GachaInfo aGachaInfo, Action<bool> aCallback)
	{
		StartCoroutine(_openProc(aGachaInfo, aCallback, "TX_GACHA_TITLE_04", "TX_GACHA_MULTI_BUTTON_01", "TX_GACHA_MULTI_INFO_01", "btn_Pgacha02"));
	}

	/// <summary>
	/// The cost check uses pay_1_play alone. When CheckExceedMonsterHoldLimit returns true, nothing
	/// more happens here.
	/// </summary>
	public void OnClickGacha()
	{
		if (SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.TotalGem < m_gachaInfo.pay_1_play)
		{
			Singleton<AcYesNoWindow>.Instance.OpenYesNo(AcMasterDataText.GetText("TX_GEM_SHORTAGE_TITLE"), AcMasterDataText.GetText("TX_GEM_SHORTAGE_INFO"), delegate(bool aIsYes)
			{
				if (aIsYes)
				{
					StartCoroutine(_stateBuyGem());
				}
			});
		}
		else if (!AcGameUtility.CheckExceedMonsterHoldLimit())
		{
			Singleton<AcYesNoWindow>.Instance.OpenYesNo(AcMasterDataText.GetText("TX_GACHA_PREMIUM_CONFIRM_TITLE"), AcMasterDataText.GetText("TX_GACHA_PREMIUM_CONFIRM_TEXT"), delegate(bool aIsYes)
			{
				if (aIsYes)
				{
					// Result and count are set before WindowClose, because the callback fired when
					// the closing tween ends reads m_bResult and the caller then reads GetCount.
					Singleton<AcCommonReturnButton>.Instance.WindowClose();
					m_bResult = true;
					m_count = 1;
					Singleton<AcFade>.Instance.FadeOut();
					WindowClose();
				}
			});
		}
	}

	public override void WindowClose()
	{
		// Only a showing window closes, so a second close while already closing is ignored.
		if (m_sequence != ESequence.Show)
		{
			return;
		}
		Singleton<AcGuiBg>.Instance.SetEnableScroll(false);
		// The background fade is reversed only if it has started; at factor zero there is nothing
		// to fade back.
		if (m_tweenBg.tweenFactor > 0f)
		{
			m_tweenBg.Play(false);
		}
		base.WindowClose();
	}

	public void OnClickDetail()
	{
		// The detail address is the login base URL followed by the text found under the gacha's
		// detail_text key.
		string aInfo = SingletonDontDestroyGameObject<DataHolderNew>.Instance.LoginData.BaseDataURL + AcMasterDataText.GetText(m_gachaInfo.detail_text);
		Singleton<AcGachaDetailWindow>.Instance.WindowOpen(aInfo);
	}

	private void Start()
	{
	}

	private void Update()
	{
		if (m_isReady && m_updatedGem != SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.TotalGem)
		{
			_updateHaveGem();
		}
	}

	/// <summary>
	/// Fields are reset first, and slow loads are awaited under the busy indicator. The window
	/// opens only once the background is ready, and m_isReady is set last.
	/// </summary>
	private IEnumerator _openProc(Protocol.GachaInfo aGachaInfo, Action<bool> aCallback, string aCommonReturnKey, string aBtnKey, string aSalesMessageKey, string aBtnSpriteName)
	{
		m_isReady = false;
		m_gachaInfo = aGachaInfo;
		m_count = 0;
		m_pluralCount = 0;
		AcIndicatorBase<AcActivityIndicator>.Begin();
		Singleton<AcCommonReturnButton>.Instance.SetData(AcMasterDataText.GetText(aCommonReturnKey), _close, EButtonType.NORMAL);
		m_lbExecGacha.text = AcMasterDataText.GetText(aBtnKey);
		m_btnExecGacha.normalSprite = aBtnSpriteName;
		// The load reports through a callback, so the coroutine polls isLoading each frame. If no
		// GameObject comes back, the button has no effect and the next open tries again.
		if (m_goEffectGachaBtn == null)
		{
			GameObject pfbEffectGachaBtn = null;
			bool isLoading = true;
			string pathEffect = AcMasterDataText.GetText("PATH_D_DG_EFFECT") + "Effect_UI_GacyaButton_h2d";
			LcAssetBundleLoader.Instance.Load(pathEffect, delegate(UnityEngine.Object aObj)
			{
				pfbEffectGachaBtn = (aObj as GameObject);
				isLoading = false;
			});
			while (isLoading)
			{
				yield return null;
			}
			if (pfbEffectGachaBtn != null)
			{
				m_goEffectGachaBtn = UnityEngine.Object.Instantiate(pfbEffectGachaBtn);
				m_goEffectGachaBtn.transform.SetParent(m_btnExecGacha.transform, false);
			}
		}
		m_lbSalesMessage.text = AcMasterDataText.GetText(aSalesMessageKey);
		// The banner is not awaited, so the window may open before its texture arrives.
		StartCoroutine(_setBanner("banner_gacha/bn_gacha_small_0001.png"));
		_updateHaveGem();
		m_lbCost.text = AcMasterDataText.GetText("TX_GACHA_COST").Replace("#param", aGachaInfo.pay_1_play.ToString());
		bool isEnableConfirmMonster = !LcUtility.IsNullOrEmptyList(aGachaInfo.pick_up_monster_id);
		if (isEnableConfirmMonster)
		{
			if (m_confirmMonster == null)
			{
				GameObject goConfirmMonster = UnityEngine.Object.Instantiate(m_pfbConfirmMonster);
				m_confirmMonster = goConfirmMonster.GetComponent<AcGachaConfirmMonster>();
			}
			// The featured-monster view waits under the temporary root while it initialises. It
			// moves to its visible root only after the window opens, just before its slide plays.
			m_confirmMonster.transform.SetParent(m_tfTempProcRoot, false);
			m_confirmMonster.Initialize(aGachaInfo.pick_up_monster_id, true, m_anchorMonsterName);
			while (!m_confirmMonster.IsReady)
			{
				yield return null;
			}
		}
		string path = AcResourcePathList.GetReourcePath(EResourcePathKey.PATH_D_BG) + EBgName.BgGachaGemList;
		Singleton<AcGuiBg>.Instance.SetTexture(path);
		while (!Singleton<AcGuiBg>.Instance.IsReady())
		{
			yield return null;
		}
		Singleton<AcGuiBg>.Instance.SetEnableScroll(true);
		AcIndicatorBase<AcActivityIndicator>.End();
		Singleton<AcCommonReturnButton>.Instance.WindowOpen();
		_open(aCallback);
		if (isEnableConfirmMonster)
		{
			m_confirmMonster.transform.SetParent(m_tfConfirmMonsterRoot, false);
			m_confirmMonster.PlaySlide();
		}
		m_isReady = true;
	}

	private void _open(Action<bool> aCallback)
	{
		// Opens only from the zero value of m_sequence, so a call while already open keeps the
		// first callback.
		if (m_sequence != 0)
		{
			return;
		}
		m_actionResult = aCallback;
		base.WindowOpen();
		m_tweenBg.tweenFactor = 0f;
		m_tweenBg.value = m_tweenBg.from;
		m_tweenBg.Play();
	}

	/// <summary>
	/// Cancel path bound to the return button: false and zero reach the caller through
	/// OnFinishedTween.
	/// </summary>
	private void _close()
	{
		if (m_confirmMonster != null)
		{
			m_confirmMonster.Close();
		}
		Singleton<AcCommonReturnButton>.Instance.WindowClose();
		m_bResult = false;
		m_count = 0;
		WindowClose();
	}

	protected override void OnFinishedTween()
	{
		// The opening tween finishes while the sequence is Show, so only the closing tween
		// reports.
		if (m_sequence != ESequence.Show && m_actionResult != null)
		{
			m_actionResult(m_bResult);
		}
	}

	private IEnumerator _setBanner(string aBannerUrl)
	{
		Texture2D tex = null;
		bool isEnd = false;
		string url = AcGameUtility.ConvertURL(aBannerUrl);
		Singleton<AcBannerImageManager>.Instance.RequestBannerImage(url, delegate(Texture2D aTex)
		{
			tex = aTex;
			isEnd = true;
		});
		while (!isEnd)
		{
			yield return null;
		}
		m_banner.mainTexture = tex;
	}

	/// <summary>
	/// With 50 gems and a cost of 30, #before becomes 50 and #after 20; with 20 gems the shortage
	/// text gets only #before, 20.
	/// </summary>
	private void _updateHaveGem()
	{
		int totalGem = SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.TotalGem;
		string text;
		if (totalGem < m_gachaInfo.pay_1_play)
		{
			text = AcMasterDataText.GetText("TX_GACHA_MY_GEM_SHORTAGE");
			text = text.Replace("#before", totalGem.ToString());
		}
		else
		{
			text = AcMasterDataText.GetText("TX_GACHA_MY_GEM");
			text = text.Replace("#before", totalGem.ToString());
			text = text.Replace("#after", (totalGem - m_gachaInfo.pay_1_play).ToString());
		}
		m_lbHaveGem.text = text;
		m_updatedGem = totalGem;
	}

	private IEnumerator _stateBuyGem()
	{
		Singleton<AcPurchaseMenu>.Instance.GemPurchaseOpen();
		// Waits until the purchase menu and any age verification window are both closed, then
		// repeats the whole check so the new gem total decides the next step.
		while (Singleton<AcPurchaseMenu>.Instance.IsActive() || Singleton<AcAgeVerificationWindow>.Instance.IsActive())
		{
			yield return null;
		}
		OnClickGacha();
	}
}
