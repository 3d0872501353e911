/*
 * Zooms the dungeon view by replaying one position tween. The in and out variants pass true or
 * false to choose direction. The normal and fast variants set the tween duration first, so the
 * replay uses it. Awake disables the tween so it stays still until a zoom call starts it.
 */
using UnityEngine;

/// <summary>
/// ダンジョン。コンテナ
/// カメラへ繋ぎ、全部ここから動かす
/// </summary>
public class AcDgContainer : Singleton<AcDgContainer>
{
	/// <summary>
	/// ズームTween
	/// </summary>
	[SerializeField]
	private TweenPosition m_twPosZoom;

	[SerializeField]
	private float m_zoomDuration = 1.0f;

	[SerializeField]
	private float m_zoomDurationFast = 0.3f;

	//-----------------------------------------------------
	// public
	//-----------------------------------------------------
	/// <summary>
	/// ズームインする
	/// </summary>
	public void ZoomIn()
	{
		m_twPosZoom.duration = m_zoomDuration;
		AcGameUtility.PlayTweenBeginning( m_twPosZoom , true );
	}

	/// <summary>
	/// ズームアウトする
	/// </summary>
	public void ZoomOut()
	{
		m_twPosZoom.duration = m_zoomDuration;
		AcGameUtility.PlayTweenBeginning( m_twPosZoom , false );
	}

	/// <summary>
	/// ズームインする
	/// </summary>
	public void ZoomInFast()
	{
		m_twPosZoom.duration = m_zoomDurationFast;
		AcGameUtility.PlayTweenBeginning( m_twPosZoom , true );
	}

	/// <summary>
	/// ズームアウトする
	/// </summary>
	public void ZoomOutFast()
	{
		m_twPosZoom.duration = m_zoomDurationFast;
		AcGameUtility.PlayTweenBeginning( m_twPosZoom , false );
	}
	
	protected override void Awake()
	{
		base.Awake();
		m_twPosZoom.enabled = false;
	}
}
