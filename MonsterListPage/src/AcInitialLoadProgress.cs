using UnityEngine;

/// <summary>
/// Progress bar of the first download at login: a title and a bar from 0 to 1.
/// </summary>
public class AcInitialLoadProgress : MonoBehaviour
{
	[SerializeField]
	private GameObject m_goRoot;		// 表示ルート

	[SerializeField]
	private UISlider m_sliderProgress;	// 進捗バー

	[SerializeField]
	private UILabel m_labelTitle;		// タイトル

	public void SetDisp(bool aIsDisp)
	{
		m_goRoot.SetActive(aIsDisp);
	}

	/// <summary>
	/// 進捗（0～1）
	/// </summary>
	public void SetProgress(float aProgress)
	{
		m_sliderProgress.value = Mathf.Clamp01(aProgress);
	}

	public void SetTitle(string aTitle)
	{
		m_labelTitle.text = aTitle;
	}
}
