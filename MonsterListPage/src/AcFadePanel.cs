using System.Collections;
using UnityEngine;
/// <summary>
/// 黒フェードを行うためのパネル。
/// </summary>
public class AcFadePanel : Singleton<AcFadePanel>
{
	#region Properties

	public float Alpha
	{
		get { return GetAlpha(); }
		set { SetAlpha(value); }
	}

	public Color FadeColor
	{
		get { return GetColor(); }
		set { SetColor(value); }
	}

	#endregion

	#region Methods

	/// <summary>
	/// 透明度を直接設定する。
	/// </summary>
	/// <param name="aAlpha">設定する透明度。</param>
	public void SetAlpha(float aAlpha)
	{
		// Clamped before storing; the sprite is disabled at alpha 0 so a fully clear panel is not
		// drawn.
		if (m_sprite == null) {
			return;
		}
		m_sprite.alpha = Mathf.Clamp01(aAlpha);
		// Uses the unclamped value, so any negative input also hides the sprite.
		m_sprite.enabled = aAlpha > 0.0f;
	}

	/// <summary>
	/// 透明度を直接取得する。
	/// </summary>
	/// <returns>現在の透明度。</returns>
	public float GetAlpha()
	{
		if (m_sprite == null) {
			return 0.0f;
		}

		return m_sprite.alpha;
	}

	/// <summary>
	/// フェードカラーを直接設定する。
	/// </summary>
	/// <param name="aColor">設定するカラー。</param>
	public void SetColor(Color aColor)
	{
		if (m_sprite == null) {
			return;
		}
		m_sprite.color = aColor;
	}

	/// <summary>
	/// フェードカラーを直接取得する。
	/// </summary>
	/// <returns>現在のフェードカラー。</returns>
	public Color GetColor()
	{
		if (m_sprite == null) {
			return default(Color);
		}

		return m_sprite.color;
	}

	/// <summary>
	/// フェードイン。 (透明にしていくフェード)
	/// </summary>
	/// <param name="aCallback">完了時コールバック。</param>
	public void FadeIn(System.Action aCallback = null)
	{
		StartCoroutine(ExecFadeIn(aCallback));
	}

	/// <summary>
	/// フェードアウト。
	/// </summary>
	/// <param name="aCallback">完了時コールバック。</param>
	public void FadeOut(System.Action aCallback = null)
	{
		StartCoroutine(ExecFadeOut(aCallback));
	}

	/// <summary>
	/// Spriteの表示非表示を切り替える。
	/// </summary>
	/// <param name="aIsEnable"></param>
	public void SetIsEnable(bool aIsEnable)
	{
		if (m_sprite == null) {
			return;
		}

		m_sprite.enabled = aIsEnable;
	}

	#endregion

	#region LifeCycle

	protected override void Awake()
	{
		base.Awake();
		// Starts fully transparent and hidden.
		SetAlpha(0.0f);
	}

	// Use this for initialization
	void Start()
	{
	}

	// Update is called once per frame
	void Update()
	{
	}

	#endregion

	#region Private Methods

	/// <summary>
	/// コルーチンでのフェードインの処理本体。
	/// </summary>
	/// <param name="aCallback"></param>
	/// <returns></returns>
	IEnumerator ExecFadeIn(System.Action aCallback)
	{
		float alpha = GetAlpha();

		// Alpha falls by one per second, so a fade from fully opaque takes about one second;
		// overlapping FadeIn and FadeOut calls are not cancelled and each keeps writing the alpha.
		while (alpha > 0.0f) {
			yield return 0;
			alpha -= Time.deltaTime;
			SetAlpha(alpha);
		}
		if (aCallback != null) {
			aCallback();
		}
	}

	/// <summary>
	/// コルーチンでのフェードアウトの処理本体。
	/// </summary>
	/// <param name="aCallback"></param>
	/// <returns></returns>
	IEnumerator ExecFadeOut(System.Action aCallback)
	{
		float alpha = GetAlpha();

		// Starts from the current alpha, so a panel already at 0.5 reaches 1 in about half a
		// second.
		while (alpha < 1.0f) {
			yield return 0;
			alpha += Time.deltaTime;
			SetAlpha(alpha);
		}
		if (aCallback != null) {
			aCallback();
		}
	}

	#endregion

	[SerializeField]
	private UISprite m_sprite;
}
