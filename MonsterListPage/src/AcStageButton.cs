/*
 * A click moves to the StageSelect scene with a close transition.
 */
using UnityEngine;

public class AcStageButton : MonoBehaviour {
	private void Start () {
	
	}
	
	/// <summary>
	/// 押した時
	/// </summary>
	private void	OnClick()
	{
		Singleton<SceneManager>.Instance.ChangeSeceneWithCloseTransition("StageSelect");
	}
}
