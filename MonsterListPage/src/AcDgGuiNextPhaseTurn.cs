/*
 * Shows the next turn number under a root object and plays the stage tween. When the tween
 * completes, it runs the caller's callback and hides the root again. Start hides the root.
 */
using UnityEngine;

public class AcDgGuiNextPhaseTurn : Singleton<AcDgGuiNextPhaseTurn>
{
	#region field

	/// <summary>
	/// 段階
	/// </summary>
	[SerializeField]
	private AcTweenEffect m_twNextStage;

	/// <summary>
	/// ターン数
	/// </summary>
	[SerializeField]
	private AcTweenEffect m_twNextTurn;

	/// <summary>
	/// 段階ターン数のルート
	/// </summary>
	[SerializeField]
	private GameObject m_goRoot;

	/// <summary>
	/// ターン数表示ラベル
	/// </summary>
	[SerializeField]
	private UILabel m_lbTurn;

	#endregion

	#region public メソッド

	/// <summary>
	/// 演出を開始する
	/// </summary>
	public void Play(int aNextTurn, System.Action aCallback)
	{
		m_goRoot.SetActive(true);
		m_lbTurn.text = aNextTurn.ToString();

		m_twNextStage.Play(() =>
		{
			if (aCallback != null)
			{
				aCallback();
			}

			// The root is hidden only after the callback, so the callback runs while the display
			// is still visible.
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
}
