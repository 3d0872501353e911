/*
 * Toggles a single star sprite's visibility; Awake starts it hidden.
 */
using UnityEngine;

public class AcDgGuiResultStar : MonoBehaviour
{
	#region field

	/// <summary>
	/// 星
	/// </summary>
	[SerializeField]
	private UISprite m_spStar;

	#endregion

	#region public メソッド

	/// <summary>
	/// 星の表示判定
	/// </summary>
	public void SetIsStarEnable(bool aIsEnable)
	{
		m_spStar.enabled = aIsEnable;
	}
	#endregion

	#region unity
	void Awake()
	{
		SetIsStarEnable(false);
	}
	#endregion
}
