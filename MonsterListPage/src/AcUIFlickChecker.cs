using System;
using UnityEngine;

/// <summary>
/// Tells a left or right flick on this object's collider: a press and release at least
/// m_flickDistance pixels apart sideways, within m_flickTime seconds. Left means the finger moved
/// to the left.
/// </summary>
public class AcUIFlickChecker : MonoBehaviour
{
	public enum EFlickDirection
	{
		Left,
		Right,
	}

	[SerializeField]
	private float m_flickDistance = 50f;	// フリックとみなす横の移動量（ピクセル）
	[SerializeField]
	private float m_flickTime = 0.5f;		// フリックとみなす押している時間（秒）

	private Action<EFlickDirection> m_callback;
	private Vector3 m_pressPosition;
	private float m_pressTime;

	/// <summary>
	/// 初期化
	/// </summary>
	/// <param name="aCallback">フリックされた時に向きを渡される</param>
	public void Initialize(Action<EFlickDirection> aCallback)
	{
		m_callback = aCallback;
	}

	private void OnPress(bool aIsPressed)
	{
		if (aIsPressed)
		{
			m_pressPosition = Input.mousePosition;
			m_pressTime = Time.time;
			return;
		}

		if (m_callback == null || Time.time - m_pressTime > m_flickTime)
		{
			return;
		}
		float diffX = Input.mousePosition.x - m_pressPosition.x;
		if (Mathf.Abs(diffX) < m_flickDistance)
		{
			return;
		}
		m_callback(diffX < 0f ? EFlickDirection.Left : EFlickDirection.Right);
	}
}
