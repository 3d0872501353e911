using UnityEngine;

/// <summary>
/// 3点 (始点・制御点・終点) で決まる曲線 (2次ベジェ)
/// </summary>
public class LcThreePointCurve
{
	private Vector3 m_p0;
	private Vector3 m_p1;
	private Vector3 m_p2;

	public LcThreePointCurve( Vector3 p0, Vector3 p1, Vector3 p2 )
	{
		m_p0 = p0;
		m_p1 = p1;
		m_p2 = p2;
	}

	/// <summary>
	/// 時間 (0:始点 ～ 1:終点) の位置
	/// </summary>
	public Vector3 GetPointAtTime( float t )
	{
		float u = 1.0f - t;
		return ( u * u ) * m_p0 + ( 2.0f * u * t ) * m_p1 + ( t * t ) * m_p2;
	}
}
