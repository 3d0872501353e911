using UnityEngine;

public class AcFurFurEgg : MonoBehaviour {
	// Use this for initialization

	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnCollisionEnter( Collision collision )
	{
		// The impact speed limit keeps small contacts, such as resting or rolling, from triggering
		// the hit sound.
		if( collision.relativeVelocity.magnitude > 0.4f ) 
		{
			SingletonDontDestroyGameObject<SoundManager>.Instance.PlaySe( ESeName.se_egg_hit00.ToString() );
		}
	}
}
