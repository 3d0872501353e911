/*
 * Present-box button on the home screen. Awake registers a network callback that stores the
 * check-new-arrivals header and response; Initialize sends that request, waits until a header has
 * been stored, then either writes the unclaimed count on the label or hides the whole button when
 * the request failed or the count is zero. IsReady is false while this runs and true afterwards,
 * even when the button ends up hidden. Tapping changes scene to the present box, and OnDestroy
 * unregisters the callback.
 */
using UnityEngine;
using System.Collections;

public class AcHomePbButton : Singleton<AcHomePbButton>
{
	[SerializeField]
	private UILabel m_lbPresentCount = null;

	public bool IsReady { get; private set; }

	private AcReceiveHeader m_headerCheckNewArrivals;
	private Protocol.S2C_CheckNewArrivals m_resCheckNewArrivals;

	/// <summary>
	/// 初期化
	/// </summary>
	public void Initialize()
	{
		StartCoroutine(_initialize());
	}

	/// <summary>
	/// 初期化
	/// </summary>
	/// <returns></returns>
	private IEnumerator _initialize()
	{
		IsReady = false;
		// Cleared by the request coroutine's callback once a response has arrived.
		bool isWaitResponse = true;

		// プレゼント更新
		StartCoroutine(_requestCheckNewArrivals(
			(AcReceiveHeader aHeader, Protocol.S2C_CheckNewArrivals aRes) =>
			{
				isWaitResponse = false;
			}));
		while (isWaitResponse)
		{
			yield return null;
		}

		// プレゼントリストがあるか
		if (m_headerCheckNewArrivals.Header.result_code == Protocol.ResultCode.RESULT_CODE_ERROR_NONE &&
		    m_resCheckNewArrivals != null &&
		    m_resCheckNewArrivals.item_box_count > 0)
		{
			// Counts above 99 show a fixed over-count text; e.g. 150 shows that text while 99
			// shows "99".
			if (m_resCheckNewArrivals.item_box_count > 99)
			{
				m_lbPresentCount.text = AcMasterDataText.GetText("TX_BADGE_OVER_COUNT");
			}
			else
			{
				m_lbPresentCount.text = m_resCheckNewArrivals.item_box_count.ToString();
			}
		}
		else
		{
			// Hidden on a non-success result code, a null response or a count of zero.
			this.gameObject.SetActive(false);
		}

		IsReady = true;
	}

	/// <summary>
	/// PBボタンタップしたら
	/// </summary>
	public void OnTapPb()
	{
		// PBボタン
		Singleton<SceneManager>.Instance.ChangeSeceneWithCloseTransition(ESceneName.PresentBox.ToString());
	}

	/// <summary>
	/// 初期化処理
	/// </summary>
	protected override void Awake()
	{
		base.Awake();

		AcNetworkManager.RegistNetworkCallbackCheckNewArrivals(_callbackCheckNewArrivals);
	}
	
	/// <summary>
	/// 削除
	/// </summary>
	protected override void OnDestroy()
	{
		AcNetworkManager.UnregistNetworkCallbackCheckNewArrivals(_callbackCheckNewArrivals);

		base.OnDestroy();
	}

	/// <summary>
	/// 新しく届いたプレゼントのチェック
	/// </summary>
	/// <param name="aCallback"></param>
	/// <returns></returns>
	private IEnumerator _requestCheckNewArrivals(System.Action<AcReceiveHeader, Protocol.S2C_CheckNewArrivals> aCallback)
	{
		// Cleared first so the wait below ends only on a response that arrives after this request.
		m_headerCheckNewArrivals = null;
		m_resCheckNewArrivals = null;
		
		// POST生成
		AcNetworkManager.RequestNetworkCheckNewArrivals(null);
		
		// 通信完了待ち
		while (m_headerCheckNewArrivals == null)
		{
			yield return null;
		}
		
		// コールバック呼び出し
		if (aCallback != null)
		{
			// The header is non-null here because the loop waited for it; the response may still
			// be null.
			aCallback(m_headerCheckNewArrivals, m_resCheckNewArrivals);
		}
	}
	
	/// <summary>
	/// 新しく届いたプレゼントのチェックコールバック
	/// </summary>
	/// <param name="aReceiveHeader"></param>
	/// <param name="aArg"></param>
	/// <returns></returns>
	private ENetworkReceiveCallbackResult _callbackCheckNewArrivals(AcReceiveHeader aReceiveHeader, Protocol.S2C_CheckNewArrivals aArg)
	{
		// Any check-new-arrivals response delivered to the registered callback is stored here, and
		// that is what ends the wait loop.
		m_headerCheckNewArrivals = aReceiveHeader;
		m_resCheckNewArrivals = aArg;
		
		return ENetworkReceiveCallbackResult.SUCCESS;
	}
}
