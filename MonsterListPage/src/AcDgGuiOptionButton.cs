/*
 * Gates the in-dungeon option button and opens the option window when it is pressed. SetIsEnable
 * toggles its collider through the singleton. A start coroutine waits until the game controller
 * reports ready, then hides the button in the tutorial dungeon.
 */
using System.Collections;
using UnityEngine;

/// <summary>
/// オプションボタン
/// </summary>
public class AcDgGuiOptionButton : Singleton<AcDgGuiOptionButton>
{
	#region field

	/// <summary>
	/// コライダ
	/// </summary>
	[SerializeField]
	private Collider m_collider;

	/// <summary>
	/// 背景のスプライト
	/// </summary>
	[SerializeField]
	private UISprite m_spBg;

	#endregion

	#region static メソッド

	/// <summary>
	/// タップの有効無効を切り替える
	/// </summary>
	/// <param name="aIsEnable">有効かどうか</param>
	public static void SetIsEnable(bool aIsEnable)
	{
		if (!IsValid)
		{
			return;
		}

		Instance.m_collider.enabled = aIsEnable;
	}

	#endregion

	#region unity
	private void Start()
	{
		StartCoroutine(_crtnCheckIsTutorial());
	}

	/// <summary>
	/// チュートリアル判定
	/// </summary>
	private IEnumerator _crtnCheckIsTutorial()
	{
		// The coroutine waits one frame before polling, then keeps yielding each frame until the
		// controller is ready.
		yield return 0;

		while (!Singleton<AcDgGameController>.Instance.IsReady())
		{
			yield return 0;
		}

		if (AcDgInfoManager.IsTutorialDungeon())
		{
			gameObject.SetActive(false);
		}
	}
	#endregion

	#region public メソッド
	/// <summary>
	/// オプションボタンを押したときに呼ばれる
	/// </summary>
	public void OnButtonOption()
	{
		// ボタンが押せない状態だったらなにもしない
		if (!AcDgUtility.IsGuiButtonClickable())
		{
			return;
		}
		// The three checks run in order: clickable GUI, no skill running, not the tutorial
		// dungeon. Any one of them failing blocks the window.
		if (AcDgSkill.IsSkillRunning())
		{
			return;
		}

		// チュートリアルの場合は無視
		if (AcDgInfoManager.IsTutorialDungeon())
		{
			return;
		}

		// オプションウィンドウを開く
		Singleton<AcDgGuiOptionNew>.Instance.WindowOpen();
	}
	#endregion
}
