/*
 * Holds the shared GUI colours and returns each one through its own getter. The fields are
 * serialized, so the values set on the scene's object can replace the defaults written here.
 */
using UnityEngine;

/// <summary>
/// GUIで使う共通の色
/// </summary>
public class AcGuiColorDefine : Singleton<AcGuiColorDefine>
{
	/// <summary>
	/// Passed through AcGameUtility.ColorToHex, this default becomes "FF8000": 0.5 × 255 = 127.5,
	/// which Math.Round rounds to the even value 128 (hex 80). The alpha is dropped, because
	/// ColorToHex reads only r, g and b.
	/// </summary>
	[SerializeField] private Color m_colOverLimit	= new Color(1.0f, 0.5f, 0.0f, 1.0f);	// 所持上限を超えた数（橙）
	[SerializeField] private Color m_colPositive	= new Color(0.4f, 1.0f, 0.4f, 1.0f);	// 上がる値（緑）
	[SerializeField] private Color m_colStatusUp	= new Color(1.0f, 0.4f, 0.2f, 1.0f);	// 攻撃力アップ中（赤）
	[SerializeField] private Color m_colStatusDown	= new Color(0.3f, 0.6f, 1.0f, 1.0f);	// 攻撃力ダウン中（青）

	public Color GetOverLimitColor()
	{
		return m_colOverLimit;
	}

	public Color GetPositiveColor()
	{
		return m_colPositive;
	}

	public Color GetStatusUpColor()
	{
		return m_colStatusUp;
	}

	public Color GetStatusDownColor()
	{
		return m_colStatusDown;
	}
}
