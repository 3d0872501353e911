/*
 * Base for friend-scene menus. It adds to window open and close the shared return button, touch
 * registration and an optional list entry or exit animation. When the window tween ends, it waits
 * until the list animation reports it is done, then sets the sequence to Show or Hide, disabling
 * the collider and contents on hide. Finally it unregisters from touch handling and destroys the
 * object if the sequence is Close.
 */
using System.Collections;
using UnityEngine;

public abstract class AcFriendMenuBase : AcWindowBaseMultiple
{
	protected AcListEntryAnime m_listEntryAnime = null;
	/// <summary>
	/// Set true when an entry or exit animation starts and false by its finish callback; the wait
	/// coroutine polls it every frame.
	/// </summary>
	protected bool m_isActiveEntryAnime = false;

	protected bool m_ready = false;
	public bool IsReady()
	{
		return m_ready;
	}

	protected string m_returnBtnText;
	/// <summary>
	/// Must be called before Open, which passes this text to the return button.
	/// </summary>
	public void SetReturnBtnText(string aText)
	{
		m_returnBtnText = aText;
	}

	public virtual void Initialize()
	{
		m_ready = true;
	}

	public virtual void OnStartMenu()
	{
	}

	public virtual void OnUpdateFriend()
	{
	}

	public virtual void Open()
	{
		WindowOpen();

		Singleton<AcCommonReturnButton>.Instance.gameObject.SetActive(true);
		Singleton<AcCommonReturnButton>.Instance.SetData(m_returnBtnText, _onTapReturn,  EButtonType.NORMAL);
		Singleton<AcCommonReturnButton>.Instance.WindowOpen();
		Singleton<AcUITouchManager>.Instance.RegistWindow(this);

		if (m_listEntryAnime != null)
		{
			m_isActiveEntryAnime = true;
			m_listEntryAnime.Entry(_callbackFinishListAnime, true);
		}
	}

	public virtual void Close()
	{
		WindowClose();
		Singleton<AcCommonReturnButton>.Instance.gameObject.SetActive(true);
		Singleton<AcCommonReturnButton>.Instance.WindowClose();
		Singleton<AcUITouchManager>.Instance.RegistWindow(this);

		if (m_listEntryAnime != null)
		{
			m_isActiveEntryAnime = true;
			m_listEntryAnime.Exit(_callbackFinishListAnime, true);
		}
	}

	protected override void FinishedTween()
	{
		if (m_listEntryAnime != null)
		{
			StartCoroutine(_waitListEntryAnime());
		}
		else
		{
			_finishedTween();
		}
	}

	private IEnumerator _waitListEntryAnime()
	{
		while (m_isActiveEntryAnime)
		{
			yield return 0;
		}

		_finishedTween();
	}

	private void _finishedTween()
	{
		// Open or Show ends as Show; any other sequence, Close included, ends as Hide.
		if (m_sequence == ESequence.Open
			|| m_sequence == ESequence.Show)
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
			m_contentsObject.SetActive(false);
		}

		OnFinishedTween();
	}

	protected override void OnFinishedTween()
	{
		Singleton<AcUITouchManager>.Instance.UnregistWindow(this);

		if (NowSequence == ESequence.Close)
		{
			Destroy(this.gameObject);
		}
	}

	private void _callbackFinishListAnime()
	{
		m_isActiveEntryAnime = false;
	}

	protected virtual void Awake()
	{
		base.Awake();
	}

	protected virtual void Start()
	{
	}

	protected virtual void _onTapReturn()
	{
	}
}
