/*
 * Plays the gacha ball hit sound effect when this object collides fast enough.
 */
using UnityEngine;

	public class AcFurFurMatchData : MonoBehaviour
	{
		private void Start()
		{
		}

		private void Update()
		{
		}

		private void OnCollisionEnter(Collision collision)
		{
			// Contacts at or below 0.8 relative speed stay silent.
			if (collision.relativeVelocity.magnitude > 0.8f)
			{
				SingletonDontDestroyGameObject<SoundManager>.Instance.PlaySe(ESeName.se_gacha_ball_hit00.ToString(), 0f, 0f, false);
			}
		}
}
