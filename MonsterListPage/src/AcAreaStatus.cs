using System.Collections;
using UnityEngine;

/// <summary>
/// The status area of the menu scenes (the player's gems and gold at the top). PlayEffectGetGem
/// sends a gem effect from where gems were received to the gem count.
/// </summary>
public class AcAreaStatus : Singleton<AcAreaStatus>
{
	[SerializeField]
	private GameObject m_pfbEffectGetGem;	// ジェム獲得エフェクト
	[SerializeField]
	private Transform m_tfGem;				// ジェム表示の位置
	[SerializeField]
	private float m_effectTime = 0.5f;		// エフェクトが届くまでの秒数

	/// <summary>
	/// ジェム獲得演出
	/// </summary>
	/// <param name="aPosition">出発位置（ワールド座標）</param>
	public void PlayEffectGetGem(Vector3 aPosition)
	{
		SingletonDontDestroyGameObject<SoundManager>.Instance.PlaySe(ESeName.se_get_gem.ToString());
		if (m_pfbEffectGetGem == null)
		{
			return;
		}
		StartCoroutine(_playEffectGetGem(aPosition));
	}

	private IEnumerator _playEffectGetGem(Vector3 aPosition)
	{
		GameObject goEffect = Instantiate(m_pfbEffectGetGem);
		goEffect.transform.SetParent(transform, false);
		goEffect.transform.position = aPosition;
		iTween.MoveTo(goEffect, iTween.Hash(
			"position", m_tfGem.position,
			"time", m_effectTime,
			"easetype", iTween.EaseType.linear
		));
		yield return new WaitForSeconds(m_effectTime);
		Destroy(goEffect);
	}
}
