using UnityEngine;

/// <summary>
/// Blocks taps on the whole screen except one area (a button a guide points at). No tap is
/// blocked here (there is no screen), so only whether it is enabled is kept. While it is enabled,
/// the return button is held back too.
/// </summary>
public class AcTapAreaMask : Singleton<AcTapAreaMask>
{
	private bool m_isEnable;

	/// <summary>
	/// タップできる範囲を設定して、それ以外を塞ぐ
	/// </summary>
	/// <param name="aPosition">範囲の中心（ワールド座標）</param>
	/// <param name="aSize">範囲の大きさ</param>
	/// <param name="aTarget">範囲のタップを受け取るオブジェクト</param>
	public void SetTapArea(Vector3 aPosition, Vector3 aSize, GameObject aTarget)
	{
		m_isEnable = true;
	}

	/// <summary>
	/// 塞ぐのをやめる
	/// </summary>
	public void Disable()
	{
		m_isEnable = false;
	}

	public bool IsEnable()
	{
		return m_isEnable;
	}
}
