/*
 * Advances the particle system by hand each frame using unscaled time, so it keeps animating while
 * Time.timeScale is 0. Awake also moves its renderer to the foreground sorting layer.
 */
using UnityEngine;

public class AcTapParticle : MonoBehaviour {

	[SerializeField]
	private ParticleSystem m_ps;

	private void Awake()
	{
		Renderer renderer = m_ps.GetComponent<Renderer>();
		if( renderer != null ){
			renderer.sortingLayerName = ESortingLayerName.foreground.ToString();
		}
	}

	void Update()
	{
		// Simulate's arguments are the time to advance, whether children are included (true), and
		// whether to restart (false).
		m_ps.Simulate( Time.unscaledDeltaTime, true, false );
	}
}
