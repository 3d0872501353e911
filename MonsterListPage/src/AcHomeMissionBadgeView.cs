/*
 * Shows mission sets as a carousel of badges. Initialize sorts the sets by priority and then by
 * descending id, spawns one badge per non-null set 640 units apart, and keys both badges and set
 * infos from 1 upward in two matching dictionaries. m_nowPage starts at 0, meaning no badge has
 * been scrolled in yet, and the buttons stay disabled from Awake until the first scroll finishes.
 * Every scroll, whether from a button, a flick or the auto-scroll timer in Update, disables both
 * buttons, moves the incoming and outgoing badges and starts _waitMoveFinish, which re-enables the
 * buttons only once no badge reports IsMoving.
 */
using UnityEngine;
using System.Collections;
using System.Linq;
using System.Collections.Generic;

public class AcHomeMissionBadgeView : MonoBehaviour
{
	[SerializeField]
	private GameObject m_prefabBadgeBase = null;
	[SerializeField]
	private GameObject m_objBadgeRoot = null;
	[SerializeField]
	private UIButton m_buttonLeft = null;
	[SerializeField]
	private UIButton m_buttonRight = null;
	[SerializeField]
	private UILabel m_labelMission = null;
	[SerializeField]
	[Range(1f, 60f)]
	private float m_autoScrollInterval = 10f;
	[SerializeField]
	private AcUIFlickChecker m_flickChecker = null;

	/// <summary>
	/// Keys run 1..N in display order and match m_dictMissionSetInfo key for key, so one page
	/// number indexes both.
	/// </summary>
	private Dictionary<int, AcHomeMissionBadgeBase> m_dictBadgeBase = new Dictionary<int, AcHomeMissionBadgeBase>();
	private Dictionary<int, Protocol.MissionSetInfo> m_dictMissionSetInfo = new Dictionary<int, Protocol.MissionSetInfo>();

	/// <summary>
	/// Current page key; it is 0 only before the first scroll.
	/// </summary>
	private int m_nowPage = 0;
	private float m_autoScrollTimer = 0f;

	/// <summary>
	/// 初期化
	/// </summary>
	private void Awake()
	{
		m_buttonLeft.isEnabled = false;
		m_buttonRight.isEnabled = false;
		m_labelMission.text = string.Empty;
	}

	/// <summary>
	/// 初期化
	/// </summary>
	public void Initialize()
	{
		// サーバー側の返却順が安定しないので、一旦ソートしちゃう。
		Protocol.MissionSetInfo[] infoMissionSets =  DataHolderNew.Instance.MissionData.MissionSetList.OrderBy(n => n.priority).ThenByDescending(n => n.mission_set_id).ToArray();
		// The first badge sits one 640-wide step right of the root and each next one a further 640
		// along, e.g. the third at 1920.
		float originX = 640f;
		int key = 1;

		foreach (var missionSet in infoMissionSets)
		{
			if (missionSet == null)
			{
				continue;
			}

			GameObject obj = Instantiate(m_prefabBadgeBase);
			LcUtility.SetTransformParent(obj.transform, m_objBadgeRoot.transform);
			obj.transform.localPosition = new Vector3(originX, 0, 0);

			AcHomeMissionBadgeBase badgeBase = obj.GetComponent<AcHomeMissionBadgeBase>();
			badgeBase.Initialize(missionSet, null);
			m_dictBadgeBase[key] = badgeBase;
			m_dictMissionSetInfo[key] = missionSet;

			originX += 640f;
			key++;
		}

		// Flicks go to _callbackFlick, which reuses the button callbacks.
		m_flickChecker.Initialize(_callbackFlick);
	}

	/// <summary>
	/// 直進ボタン押下コールバック
	/// </summary>
	public void CallbackLeftButton()
	{
		int nowBadgeIndex = m_nowPage;
		// Steps back one page, wrapping from page 1 to the last; with 3 badges, page 1 becomes 3.
		if (--m_nowPage == 0)
		{
			m_nowPage = m_dictBadgeBase.Count;
		}

		string titleKey = m_dictMissionSetInfo[m_nowPage].mission_set_title;
		m_labelMission.text = AcMasterDataText.GetText(titleKey);

		m_buttonLeft.isEnabled = false;
		m_buttonRight.isEnabled = false;
		// The incoming badge is placed at -640 before MoveRight so it starts from the left side
		// wherever it was left before.
		m_dictBadgeBase[m_nowPage].gameObject.transform.localPosition = new Vector3(-640f, 0, 0);
		m_dictBadgeBase[m_nowPage].MoveRight();
		// On the first scroll nowBadgeIndex is 0, so there is no outgoing badge to move.
		if (nowBadgeIndex > 0)
		{
			m_dictBadgeBase[nowBadgeIndex].MoveRight();
		}
		SingletonDontDestroyGameObject<SoundManager>.Instance.PlaySe("se_slide_medal01", 0f, 0f, false);

		StartCoroutine(_waitMoveFinish());
	}

	/// <summary>
	/// 逆進ボタン押下コールバック
	/// </summary>
	public void CallbackRightButton()
	{
		int nowBadgeIndex = m_nowPage;
		// Steps forward one page, wrapping past the last back to 1; with 3 badges, 3 becomes 1,
		// and the initial 0 becomes 1.
		if (++m_nowPage > m_dictBadgeBase.Count)
		{
			m_nowPage = 1;
		}

		string titleKey = m_dictMissionSetInfo[m_nowPage].mission_set_title;
		m_labelMission.text = AcMasterDataText.GetText(titleKey);

		m_buttonLeft.isEnabled = false;
		m_buttonRight.isEnabled = false;
		// Mirror of the left case: the incoming badge starts at +640 and moves left.
		m_dictBadgeBase[m_nowPage].gameObject.transform.localPosition = new Vector3(640f, 0, 0);
		m_dictBadgeBase[m_nowPage].MoveLeft();
		if (nowBadgeIndex > 0)
		{
			m_dictBadgeBase[nowBadgeIndex].MoveLeft();
		}
		SingletonDontDestroyGameObject<SoundManager>.Instance.PlaySe("se_slide_medal01", 0f, 0f, false);

		StartCoroutine(_waitMoveFinish());
	}

	/// <summary>
	/// 移動完了待ち
	/// </summary>
	/// <returns></returns>
	private IEnumerator _waitMoveFinish()
	{
		m_autoScrollTimer = 0f;

		while (true)
		{
			// Yields before checking so the badges get a frame to start moving.
			yield return 0;

			bool wait = false;

			foreach (var badgeBase in m_dictBadgeBase.Values)
			{
				if (badgeBase.IsMoving())
				{
					wait = true;
				}
			}

			if (!wait)
			{
				break;
			}
		}

		// Reached only when no badge is moving, and that is what lets the next scroll or flick
		// through.
		_updateScrollButton();
	}

	/// <summary>
	/// スクロールボタン更新
	/// </summary>
	private void _updateScrollButton()
	{
		m_buttonLeft.isEnabled = true;
		m_buttonRight.isEnabled = true;
	}

	/// <summary>
	/// 更新
	/// </summary>
	private void Update()
	{
		// Nothing auto-scrolls until Initialize has created at least one badge.
		if (m_dictBadgeBase == null || m_dictBadgeBase.Count == 0)
		{
			return;
		}

		m_autoScrollTimer += Time.deltaTime;
		if (m_autoScrollTimer >= m_autoScrollInterval)
		{
			m_autoScrollTimer = 0f;
			// Auto-scroll always advances to the right and does not look at whether the buttons
			// are enabled.
			CallbackRightButton();
		}
	}

	/// <summary>
	/// 左右フリックしたら
	/// </summary>
	/// <param name="flickDirection"></param>
	private void _callbackFlick(AcUIFlickChecker.EFlickDirection flickDirection)
	{
		if (flickDirection == AcUIFlickChecker.EFlickDirection.Left)
		{
			// Both buttons are enabled and disabled together, so either one tells whether a scroll
			// is still running; a left flick advances to the next page like the right button.
			if (m_buttonLeft.isEnabled == false)
			{
				return;
			}

			CallbackRightButton();
		}
		else if (flickDirection == AcUIFlickChecker.EFlickDirection.Right)
		{
			if (m_buttonRight.isEnabled == false)
			{
				return;
			}

			CallbackLeftButton();
		}
	}
}
