using UnityEngine;

/// <summary>
/// Button that returns to the draw scene; clicking starts a closing transition to the scene named
/// "Gacha".
/// </summary>
public class AcGachaButton : MonoBehaviour
{
	// Use this for initialization
	void Start ()
	{
	
	}

	void OnClick()
	{
		Singleton<SceneManager>.Instance.ChangeSeceneWithCloseTransition("Gacha");
	}
}
