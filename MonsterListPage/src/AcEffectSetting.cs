/*
 * Particle effect that plays when it starts. It activates itself and turns emission on in every
 * child particle system. It can destroy itself after m_lifeTime and, when a positive stop time is
 * set, turns emission off after that delay.
 */
using UnityEngine;
using System.Collections;

public class AcEffectSetting : LcLinkModel 
{
	[SerializeField]
	protected  float m_stopParticleEmitterTime;
    [SerializeField]
    protected  float m_lifeTime;
    [SerializeField]
    protected  bool m_isAutoDestroy = true;

    /// <summary>
    /// Filled in Start. While it is empty, emission changes are skipped.
    /// </summary>
    protected ParticleSystem[] m_particleList;

    /// <summary>
    /// 再生
    /// </summary>
    public virtual void Play()
    {
        this.gameObject.SetActive(true);
        _setParticleEmissionEnable(true);

        // Destruction is scheduled on every Play call and counts from that call.
        if (m_isAutoDestroy)
        {
            Destroy(this.gameObject, m_lifeTime);
        }

        // A stop time of zero or less means no timed stop, so emission stays as Play set it.
        if (m_stopParticleEmitterTime > 0)
        {
            StartCoroutine(_crtnUpdateParticleEmission());
        }
    }

    /// <summary>
    /// パーティクルのエミッションを有効にするか
    /// </summary>
    /// <param name="aIsEnable"></param>
    public virtual void SetParticleEmissionEnable(bool aIsEnable)
    {
        _setParticleEmissionEnable(aIsEnable);
    }
    
    public float GetLifeTime()
    {
        return m_lifeTime;
    }

    void Start()
    {
        m_particleList = this.gameObject.GetComponentsInChildren<ParticleSystem>();
        this.Play();
    }

    protected IEnumerator _crtnUpdateParticleEmission()
    {
        yield return new WaitForSeconds(m_stopParticleEmitterTime);

        _setParticleEmissionEnable(false);
    }

    protected void _setParticleEmissionEnable(bool aIsEmission)
    {
        if (LcUtility.IsNullOrEmptyArray<ParticleSystem>(m_particleList)) return;
        foreach (var sParticle in m_particleList)
        {
            if (sParticle == null) continue;
            sParticle.enableEmission = aIsEmission;
        }
    }

}
