/*
 * Shows a countdown number on a label for a box's appearance or escape, replaying its tweens each
 * time the number is set. It also toggles a colour-flash warning with a halo. Awake blanks the
 * label and turns the warning off.
 */
using System.Collections;
using UnityEngine;

public class AcDgGuiMidBossCountDown : Singleton<AcDgGuiMidBossCountDown>
{
	#region field

	/// <summary>
	/// 箱の登場待ちカウント
	/// </summary>
	[SerializeField]
	private	UILabel m_lbCount;

	/// <summary>
	/// 箱の登場待ちカウントのトゥイーン
	/// </summary>
	[SerializeField]
	private UITweener[] m_twCountArray;

	/// <summary>
	/// 箱の登場待ちカウント ターンごとの警告
	/// </summary>
	[SerializeField]
	private TweenColor m_twColorWarning;

	/// <summary>
	/// 箱の登場待ちカウント ターンごとの警告Halo
	/// </summary>
	[SerializeField]
	private GameObject m_goWarningHalo;

	/// <summary>
	/// カウントが更新したあとの更新処理許可時間
	/// </summary>
	[SerializeField]
	private float m_countDownExecWait = 0;
	
	#endregion

	#region public メソッド

	public void SetAppearCount(int aCount)
	{
		// StartCoroutine runs the coroutine up to its first yield, so the text and tweens are
		// applied during this call.
		StartCoroutine(_setAppearCount(aCount));
	}

	private IEnumerator _setAppearCount(int aCount)
	{
		m_lbCount.text = aCount.ToString();

		AcGameUtility.PlayTweenListBeginning(m_twCountArray, true);

		yield break;
	}

	public void SetEscapeCount(int aCount)
	{
		StartCoroutine(_setEscapeCount(aCount));
	}

	private IEnumerator _setEscapeCount(int aCount)
	{
		m_lbCount.text = aCount.ToString();

		AcGameUtility.PlayTweenListBeginning(m_twCountArray, true);

		yield break;
	}

	public void PlayTurnWarning(int aTurn)
	{
		// The flash duration grows with the turn count: aTurn 2 gives 0.3 s and aTurn 0 gives 0.1
		// s.
		m_twColorWarning.duration = (aTurn + 1) * 0.1f;
		AcGameUtility.PlayTweenBeginning(m_twColorWarning, true);

		//HALO処理の有無を常駐タイプに変化
		m_goWarningHalo.SetActive(true);
	}

	public void StopTurnWarning()
	{
		m_twColorWarning.enabled = false;
		// Disabling the tween would leave the label at whatever colour it had reached, so the
		// tween's start colour is restored explicitly.
		m_lbCount.color = m_twColorWarning.from;

		//HALO処理の有無を常駐タイプに変化
		m_goWarningHalo.SetActive(false);
	}

	#endregion

	#region unity
	private void Awake()
	{
		m_lbCount.text = string.Empty;
		m_twColorWarning.enabled = false;
		m_goWarningHalo.SetActive(false);
	}

	private void Start()
	{
	}

	#endregion
}
