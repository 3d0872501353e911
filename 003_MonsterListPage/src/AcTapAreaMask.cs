using UnityEngine;

/// <summary>
/// Blocks taps on the whole screen except one area (a button a guide points at): it keeps the
/// area and the object that takes the taps there. While it is enabled, the return button is held
/// back too.
/// </summary>
public class AcTapAreaMask : Singleton<AcTapAreaMask>
{
	private bool m_isEnable;

	private Vector3 TapAreaPosition { get; set; }	// タップできる範囲の中心
	private Vector3 TapAreaSize { get; set; }		// タップできる範囲の大きさ
	private GameObject TapTarget { get; set; }		// 範囲のタップを受け取るオブジェクト

	/// <summary>
	/// タップできる範囲を設定して、それ以外を塞ぐ
	/// </summary>
	/// <param name="aPosition">範囲の中心（ワールド座標）</param>
	/// <param name="aSize">範囲の大きさ</param>
	/// <param name="aTarget">範囲のタップを受け取るオブジェクト</param>
	public void SetTapArea(Vector3 aPosition, Vector3 aSize, GameObject aTarget)
	{
		TapAreaPosition = aPosition;
		TapAreaSize = aSize;
		TapTarget = aTarget;
		m_isEnable = true;
	}

	/// <summary>
	/// 塞ぐのをやめる
	/// </summary>
	public void Disable()
	{
		m_isEnable = false;
		TapTarget = null;
	}

	public bool IsEnable()
	{
		return m_isEnable;
	}
}
