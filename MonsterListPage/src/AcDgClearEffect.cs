/*
 * Emits fireworks particles one at a time, each with a random lifetime and a sound matching that
 * lifetime. Start stops the system's own emission and picks an initial rate from its emission
 * range. Update then spaces emissions evenly across each one-second window, at most one per frame.
 */
using UnityEngine;

public class AcDgClearEffect : MonoBehaviour
{
	[SerializeField]
	private ParticleSystem m_fireworks;
	
	[SerializeField]
	private float m_startLifeTimeMin;
	
	[SerializeField]
	private float m_startLifeTimeMax;

	private float m_elapsedTime;
	
	private float m_emitPerSecond;
	
	private int m_emittedCount;
	
	
	
	private void Start()
	{
		m_fireworks.Stop();
		
		m_emitPerSecond = Random.Range( m_fireworks.emission.rate.constantMin, m_fireworks.emission.rate.constantMax );
	}
	
	private void Update()
	{
		m_elapsedTime += Time.deltaTime;
		
		if( 1.0f <= m_emitPerSecond )
		{
			// Example: a rate of 3.4 emits at elapsed 0, 0.333 and 0.667 seconds. A rate below 1
			// emits nothing in that window.
			if( (1.0f / m_emitPerSecond) * m_emittedCount <= m_elapsedTime )
			{
				float randomLifeTime = Random.Range( m_startLifeTimeMin, m_startLifeTimeMax );
				m_fireworks.startLifetime = randomLifeTime;
				m_fireworks.Emit( 1 );
				// SE鳴らす
				SingletonDontDestroyGameObject<SoundManager>.Instance.PlaySe( ESeName.se_fireworks.ToString() , randomLifeTime , 0.0f , false );
				++m_emittedCount;
			}
		}
		
		if( 1.0f <= m_elapsedTime )
		{
			m_elapsedTime -= 1.0f;
			// The fractional rate carries into the next window. For example, 3.4 keeps 0.4 and
			// adds a fresh random rate.
			m_emitPerSecond %= 1.0f;
			m_emitPerSecond += Random.Range( m_fireworks.emission.rate.constantMin, m_fireworks.emission.rate.constantMax );
			m_emittedCount = 0;
		}
	}
}
