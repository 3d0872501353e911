using UnityEngine;

/// <summary>
/// Destroys its GameObject time seconds after Start.
/// </summary>
public class SelfDestroy : MonoBehaviour {
	public float			time;

	// Use this for initialization
	void Start () 
	{
		// Time is read once at Start; later changes have no effect.
		Destroy( this.gameObject, time );
	}
	
	// Update is called once per frame
	void Update () 
	{
	}
}
