using UnityEngine;

/// <summary>
/// Empty placeholder component; Start and OnDestroy do nothing.
/// </summary>
public class AcGachaDebugMenu : MonoBehaviour
{
	// Use this for initialization
	void Start ()
	{
	}

	void OnDestroy ()
	{
	}
}
