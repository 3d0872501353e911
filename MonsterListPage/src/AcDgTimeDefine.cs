/*
 * Holds the scene's durations in seconds as serialized base values on a singleton. Each static
 * property reads the instance and divides its base value by TimeScale. Durations are recomputed on
 * every read, so a change to TimeScale takes effect at once. A TimeScale above 1 shortens every
 * duration, and one below 1 lengthens it.
 */
using UnityEngine;

/// <summary>
/// シーン内で利用する秒数定義もろもろ
/// </summary>
public class AcDgTimeDefine : Singleton<AcDgTimeDefine>
{
	#region 定数
	#endregion


	#region its_is テーブル
	/// <summary>
	/// 時間の進む速さの倍率
	/// </summary>
	public static float TimeScale
	{
		// TimeScale itself is returned unscaled; a value of zero would make every derived float
		// property return positive infinity.
		get { return Instance.m_timeScale; }
		// Writes the shared instance field, so the new scale applies to all callers on their next
		// read.
		set { Instance.m_timeScale = value; }
	}
	/// <summary>
	/// ブロックが落ちる時間
	/// </summary>
	public static float FallTimeBlock { get { return Instance.m_fallTimeBlock / TimeScale; } }
	/// <summary>
	/// ブロック以外のものが落ちる時間
	/// </summary>
	public static float FallTimeOther { get { return Instance.m_fallTimeOther / TimeScale; } }
	/// <summary>
	/// 落下エフェクトの行ごと遅延時間
	/// </summary>
	public static float FallTimeDelayPerRow { get { return Instance.m_fallTimeDelayPerRow / TimeScale; } }
	/// <summary>
	/// 落下エフェクトの列ごと遅延時間
	/// </summary>
	public static float FallTimeDelayPerCol { get { return Instance.m_fallTimeDelayPerCol / TimeScale; } }
	/// <summary>
	/// リフトギミックの上下移動時間
	/// </summary>
	public static float GimmickLiftMoveTime { get { return Instance.m_gimmickLiftMoveTime / TimeScale; } }
	/// <summary>
	/// 炎が別のブロックに移る速さ
	/// </summary>
	public static float FireSpeed { get { return Instance.m_fireSpeed / TimeScale; } }
	/// <summary>
	/// 炎エフェクトが消えるまでの時間
	/// </summary>
	public static float FireEffectDestroyDelay { get { return Instance.m_fireEffectDestroyDelay / TimeScale; } }
	/// <summary>
	/// モンスターの移動時間
	/// </summary>
	public static float MonsterMoveTime { get { return Instance.m_monsterMoveTime / TimeScale; } }
	/// <summary>
	/// 主人公の移動時間
	/// </summary>
	public static float HeroMoveTime { get { return Instance.m_heroMoveTime / TimeScale; } }
	/// <summary>
	/// 主人公の跳躍時間
	/// </summary>
	public static float HeroJumpTime { get { return Instance.m_heroJumpTime / TimeScale; } }
	/// <summary>
	/// ダメージ適用までの時間
	/// </summary>
	public static float DamageApplyDelay { get { return Instance.m_damageApplyDelay / TimeScale; } }
	/// <summary>
	/// ダメージ適用までの最大時間
	/// </summary>
	public static float DamageApplyDelayMax { get { return Instance.m_damageApplyDelayMax / TimeScale; } }
	/// <summary>
	/// 攻撃が当たった時にHitStopをかけるまでの時間
	/// </summary>
	public static float HitStopDelayDamage { get { return Instance.m_hitStopDelayDamage / TimeScale; } }
	/// <summary>
	/// 攻撃で倒した時にHitStopをかけるまでの時間
	/// </summary>
	public static float HitStopDelayDeath { get { return Instance.m_hitStopDelayDeath / TimeScale; } }
	/// <summary>
	/// 主人公の足音を鳴らす間隔
	/// </summary>
	public static float HeroFootStepInterval { get { return Instance.m_heroFootStepInterval / TimeScale; } }
	#endregion


	#region ユニティ標準関数
	#endregion


	#region メンバ変数
	//その他
	[SerializeField] private float m_timeScale = 1.0f;
	/// <summary>
	/// Initializers are defaults only; values saved in the Inspector replace them. With TimeScale
	/// 2, FallTimeBlock yields 0.4 / 2 = 0.2.
	/// </summary>
	[SerializeField] private float m_fallTimeBlock = 0.4f;
	[SerializeField] private float m_fallTimeOther = 0.4f;
	[SerializeField] private float m_fallTimeDelayPerRow = 0.1f;
	/// <summary>
	/// Per-row and per-column delays scale alike, so at TimeScale 2 they become 0.05 and 0.025.
	/// </summary>
	[SerializeField] private float m_fallTimeDelayPerCol = 0.05f;
	[SerializeField] private float m_gimmickLiftMoveTime = 0.3f;
	[SerializeField] private float m_fireSpeed = 0.2f;
	/// <summary>
	/// At TimeScale 2 the fire effect destroy delay becomes 3.0 / 2 = 1.5 seconds.
	/// </summary>
	[SerializeField] private float m_fireEffectDestroyDelay = 3.0f;
	[SerializeField] private float m_monsterMoveTime = 0.5f;
	[SerializeField] private float m_heroMoveTime = 0.4f;
	[SerializeField] private float m_heroJumpTime = 0.4f;
	[SerializeField] private float m_damageApplyDelay = 0.2f;
	/// <summary>
	/// Both damage delays share the same divisor, so their 1:5 ratio holds at any TimeScale.
	/// </summary>
	[SerializeField] private float m_damageApplyDelayMax = 1.0f;
	[SerializeField] private float m_hitStopDelayDamage = 0.15f;
	[SerializeField] private float m_hitStopDelayDeath = 0.3f;
	/// <summary>
	/// At TimeScale 0.5 the footstep interval stretches to 0.3 / 0.5 = 0.6 seconds.
	/// </summary>
	[SerializeField] private float m_heroFootStepInterval = 0.3f;
	#endregion
}
