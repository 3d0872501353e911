/*
 * Applies global runtime settings. Every instance sets the time scale. Only the instance the
 * singleton resolves to goes on to disable multi-touch, enable save encryption, leave fullscreen
 * on Android, and survive scene loads.
 */
using UnityEngine;

public class AcGameStatus : Singleton<AcGameStatus>
{
	[SerializeField]
	private int ScreenHeight = 960;

	[SerializeField]
	private int ScreenWidth = 640;

	[SerializeField]
	private float DefaultTimeScale = 1f;

	[SerializeField]
	public bool MasterDataThreadLoad = true;

	[HideInInspector]
	public float HeightRate = 1f;

	[HideInInspector]
	public float WidthRate = 1f;

	protected override void Awake()
	{
		base.Awake();

		Time.timeScale = this.DefaultTimeScale;
		if (Singleton<AcGameStatus>.Instance != this)
		{
			return;
		}
		Input.multiTouchEnabled = false;
		AcSaveData.EnableEncryption();
		MasterDataThreadLoad = true;
		if (Application.platform == RuntimePlatform.Android)
		{
			Screen.fullScreen = false;
		}
		UnityEngine.Object.DontDestroyOnLoad(base.gameObject);
	}
}
