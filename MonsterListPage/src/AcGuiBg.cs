using UnityEngine;

/// <summary>
/// Full-screen background of the menu scenes. SetTexture loads the texture by path from the asset
/// bundles; IsReady is false until it has arrived. The same path twice keeps the texture shown.
/// </summary>
public class AcGuiBg : Singleton<AcGuiBg>
{
	[SerializeField]
	private UITexture m_texBg;				// 背景テクスチャ

	private bool m_isReady = true;			// 読み込み済みか
	private int m_requestCount;				// 最後の要求を見分ける番号

	/// <summary>
	/// 表示中（読み込み中）のテクスチャのパス
	/// </summary>
	public string CurrentTexPath { get; private set; }

	/// <summary>
	/// 背景テクスチャを変更
	/// </summary>
	/// <param name="aPath">テクスチャのパス</param>
	public void SetTexture(string aPath)
	{
		if (aPath == CurrentTexPath)
		{
			return;
		}

		CurrentTexPath = aPath;
		m_isReady = false;
		// Only the latest request sets the texture; an earlier load that arrives later is dropped.
		int requestCount = ++m_requestCount;
		LcAssetBundleLoader.Instance.Load(aPath, (aObj) =>
		{
			if (requestCount != m_requestCount)
			{
				return;
			}
			m_texBg.mainTexture = aObj as Texture;
			m_isReady = true;
		});
	}

	/// <summary>
	/// 背景の準備ができたか
	/// </summary>
	public bool IsReady()
	{
		return m_isReady;
	}

	/// <summary>
	/// 背景のスクロールの有効/無効（描画が無いので何もしない）
	/// </summary>
	public void SetEnableScroll(bool aEnable)
	{
	}
}
