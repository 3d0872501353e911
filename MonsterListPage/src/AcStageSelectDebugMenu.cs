using UnityEngine;

/// <summary>
/// Holds no behavior yet.
/// </summary>
public class AcStageSelectDebugMenu : MonoBehaviour {
	// Use this for initialization
	void Start () {
	
	}
	
	/// <summary>
	/// 破棄するとき
	/// </summary>
	private void OnDestroy()
	{
	}
}
