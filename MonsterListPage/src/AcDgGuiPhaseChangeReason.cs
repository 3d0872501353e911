/*
 * Shows a short text for why a phase changed, plays a tween, and hides its root when the tween
 * finishes. Start hides the root.
 */
using UnityEngine;

public class AcDgGuiPhaseChangeReason : Singleton<AcDgGuiPhaseChangeReason>
{
	#region field

	/// <summary>
	/// 理由のトゥイーンエフェクト
	/// </summary>
	[SerializeField]
	private AcTweenEffect m_tweenEffect;

	/// <summary>
	/// 理由のルート
	/// </summary>
	[SerializeField]
	private GameObject m_goRoot;

	/// <summary>
	/// 理由を表示するラベル
	/// </summary>
	[SerializeField]
	private UILabel m_lbText;

	#endregion

	#region public メソッド

	/// <summary>
	/// 演出を開始する
	/// </summary>
	public void Play(EPhaseChangeReason aPhaseChangeReason)
	{
		m_goRoot.SetActive(true);
		// The text is set before the tween starts, so it is in place from the first frame of the
		// effect.
		m_lbText.text = _getReasonText(aPhaseChangeReason);

		m_tweenEffect.Play(() =>
		{
			m_goRoot.SetActive(false);
		});
	}

	#endregion

	#region unity
	private void Start()
	{
		m_goRoot.SetActive(false);
	}
	#endregion

	#region private メソッド
	/// <summary>
	/// 選択された理由に応じたテキストを引く
	/// </summary>
	string _getReasonText(EPhaseChangeReason aPhaseChangeReason)
	{
		// A reason outside the three cases gives an empty string, so the tween plays with a blank
		// label.
		string result = string.Empty;

		switch (aPhaseChangeReason)
		{
			case global::EPhaseChangeReason.FirstPhase:
			{
				result = "START!";
				break;
			}
			case global::EPhaseChangeReason.TurnElapsed:
			{
				result = "ターン経過";
				break;
			}
			case global::EPhaseChangeReason.AllDefeat:
			{
				result = "敵全滅";
				break;
			}
		}

		return result;
	}
	#endregion
}
