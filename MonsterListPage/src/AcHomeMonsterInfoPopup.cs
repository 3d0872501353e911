/*
 * Popup showing a monster's name, rank, level, HP and power. OpenPopup fills the labels, moves the
 * contents into view, enables this object's collider and starts the window tween; FinishedTween
 * then advances the sequence from Open to Show, or from Close to Hide, in which case it moves the
 * contents back to x 640 and disables the collider. A click on the collider calls ClosePopup.
 */
using UnityEngine;

public class AcHomeMonsterInfoPopup : MonoBehaviour
{
	public enum ESequence
	{
		Hide = 0,
		Open,
		Show,
		Close,
	}

	[SerializeField]
	private GameObject m_contentsObject = null;

	[SerializeField]
	private UILabel m_labelName = null;
	[SerializeField]
	private UILabel m_labelRank = null;
	[SerializeField]
	private UILabel m_labelLevel = null;
	[SerializeField]
	private UILabel m_labelHP = null;
	[SerializeField]
	private UILabel m_labelPow = null;

	/// <summary>
	/// Runs Hide, Open, Show, Close and back to Hide; IsOpen is true in every state but Hide,
	/// including while closing.
	/// </summary>
	protected ESequence m_sequence = ESequence.Hide;

	private BoxCollider m_collider = null;

	private AcWindowTweener m_windowTweener = null;

	/// <summary>
	/// 現在のシーケンス
	/// </summary>
	public ESequence NowSequence
	{
		get { return m_sequence; }
	}

	/// <summary>
	/// ポップアップオープン
	/// </summary>
	/// <param name="aInfo"></param>
	public void OpenPopup(AcUnitInfo aInfo)
	{
		Protocol.MonsterInfo info = aInfo.ServerMonsterInfo;

		m_labelName.text = AcMasterDataMonster.GetMonsterData((uint)info.monster_id).MonsterName;
		m_labelRank.text = AcMasterDataText.GetText("TX_FRIEND_HELPER_INFO_RANK") + aInfo.Reliability;
		m_labelLevel.text = AcMasterDataText.GetText("TX_FRIEND_HELPER_INFO_LEVEL") + aInfo.Lv;
		m_labelHP.text = AcMasterDataText.GetText("TX_FRIEND_HELPER_INFO_HP") + aInfo.Life;
		m_labelPow.text = AcMasterDataText.GetText("TX_MONSTER_SORT_RULE_POW") + "：" + aInfo.MainPow;

		// The collider catches the click that closes the popup; Awake keeps it off while hidden.
		m_collider.enabled = true;
		m_contentsObject.transform.localPosition = new Vector3(0.0f, 0.0f, 0.0f);
		m_windowTweener.Open(FinishedTween);
		m_sequence = ESequence.Open;
	}

	/// <summary>
	/// ポップアップクローズ
	/// </summary>
	public void ClosePopup()
	{
		// Ignored while already closing or hidden, so repeated clicks start only one close tween.
		if (m_sequence != ESequence.Show && m_sequence != ESequence.Open)
		{
			return;
		}

		m_sequence = ESequence.Close;
		m_windowTweener.Close(FinishedTween);
	}

	/// <summary>
	/// 表示中のシーケンスに入っているか
	/// </summary>
	/// <returns></returns>
	public bool IsOpen()
	{
		return m_sequence != ESequence.Hide;
	}

	/// <summary>
	/// 初期化
	/// </summary>
	private void Awake()
	{
		m_windowTweener = m_contentsObject.GetComponent<AcWindowTweener>();

		m_collider = gameObject.GetComponent<BoxCollider>();
		m_collider.enabled = false;
	}

	/// <summary>
	/// コールバック
	/// </summary>
	private void OnClick()
	{
		this.ClosePopup();
	}

	//-------------ここから下隠蔽---------------

	/// <summary>
	/// トゥイーン終了したフラグを立てる
	/// </summary>
	private void FinishedTween()
	{
		// Open or Show ends in Show; any other state is taken as the end of a close.
		if (m_sequence == ESequence.Open || m_sequence == ESequence.Show)
		{
			m_sequence = ESequence.Show;
		}
		else
		{
			if (m_collider != null)
			{
				m_collider.enabled = false;
			}
			m_sequence = ESequence.Hide;
			m_contentsObject.transform.localPosition = new Vector3(640.0f, 0.0f, 0.0f);
		}
	}
}
