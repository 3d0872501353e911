/*
 * Blocks touches during waits by switching a box collider and a background sprite together with
 * the m_enabled flag. It starts disabled.
 */
using UnityEngine;

/// <summary>
/// 待機時のタッチ禁止
/// </summary>
public class AcWaitPanel : Singleton<AcWaitPanel>
{
	[SerializeField] private BoxCollider m_collider;
	[SerializeField] private UISprite m_spBg;
	private bool m_enabled;

	public bool GetEnable()
	{
		return m_enabled;
	}

	public void SetEnable( bool aEnable )
	{
		m_enabled = aEnable;
		m_collider.enabled = aEnable;
		m_spBg.gameObject.SetActive( aEnable );
	}

	protected virtual void Awake()
	{
		base.Awake();
		SetEnable( false );
	}

}
