using UnityEngine;


/// <summary>
/// ヘルプリストクリックオブジェクト
/// </summary>
public class AcHelpListItem : MonoBehaviour
{
	#region Member

	[SerializeField]
	private UILabel m_labelTitle;

	private int m_id;

	/// <summary>
	/// Called with this item's id when the item is clicked; null means clicks do nothing.
	/// </summary>
	private System.Action<int> m_clickCallback;

	#endregion

	#region LifeCycle

	void Awake()
	{
	}

	// Use this for initialization
	void Start()
	{

	}

	/// <summary>
	/// ヘルプアイテムの概要を設定する
	/// </summary>
	/// <param name="aId"></param>
	/// <param name="aLabel"></param>
	/// <param name="aCallback"></param>
	public void SetInfo(int aId, string aLabel, System.Action<int> aCallback)
	{
		m_id = aId;
		m_labelTitle.text = aLabel;
		m_clickCallback = aCallback;
	}

	#endregion

	#region UIComponent Callback

	void OnClick()
	{
		if (m_clickCallback != null) {
			m_clickCallback(m_id);
		}
	}
	#endregion
}
