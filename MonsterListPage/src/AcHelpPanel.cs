using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;

/// <summary>
/// ヘルプ用管理クラス
/// </summary>
public class AcHelpPanel : Singleton<AcHelpPanel>
{
	/// <summary>
	/// Hide, then Open while the background fades in, Show once the fade is done, and back to Hide
	/// when the reverse fade finishes.
	/// </summary>
	public enum ESequence
	{
		Hide = 0,
		Open,
		Show,
		Close,
	}

	/// <summary>
	/// ヘルプID (空のレイド一覧 = 合同レイド, AcHelpId.EmptyRaidJoint)
	/// </summary>
	public static class eHelpId
	{
		public const int RAID_NOT_LIST = AcHelpId.EmptyRaidJoint;
	}

	[SerializeField]
	private GameObject m_prefabHelpList;

	[SerializeField]
	private GameObject m_prefabViewLwf;

	[SerializeField]
	private GameObject m_prefabViewImage;

	[SerializeField]
	private GameObject m_prefabViewText;

	[SerializeField]
	private GameObject m_prefabViewTextLong;

	[SerializeField]
	private UISprite m_spriteBg;

	private ESequence m_sequence = ESequence.Hide;
	private AcHelpList m_helpList;
	private Action m_callbackClosedView;
	private Action m_callbackClosedList;
	private UIPanel m_panel;
	private TweenColor m_tweenFade;
	private BoxCollider m_collider;

	public ESequence NowSequence
	{ get{return m_sequence;}}

	/// <summary>
	/// ヘルプ表示中かどうか
	/// </summary>
	/// <value>true:Showing.</value>
	public bool IsOpen
	{ 
		get{return m_sequence != ESequence.Hide;}
	}

	/// <summary>
	/// ヘルプ表示完了したかどうか
	/// </summary>
	/// <value><c>true</c> if is open complete; otherwise, <c>false</c>.</value>
	public bool IsOpenComplete
	{ 
		get{return m_sequence == ESequence.Show;}
	}

	/// <summary>
	/// Called when fade finished.
	/// </summary>
	public void OnFadeFinished()
	{
		// The same handler serves both fade directions, so any sequence other than Open is taken
		// to be the end of a fade-out.
		if(m_sequence == ESequence.Open){
			m_sequence = ESequence.Show;
		
		}else{
			m_collider.enabled = false;
			m_spriteBg.enabled = false;
			m_sequence = ESequence.Hide;
			// Each view is destroyed on close, so its prefab and loaded assets can be released
			// here.
			Resources.UnloadUnusedAssets();
			// Deferred one frame so the callbacks run after this fade callback has returned.
			StartCoroutine(ExecCallback());
		}
	}

	/// <summary>
	/// 指定したヘルプIDが既読かどうかを返します.
	/// </summary>
	/// <returns><c>true</c>, if read help was ised, <c>false</c> otherwise.</returns>
	/// <param name="aHelpId">A help identifier.</param>
	public bool IsReadHelp(int aHelpId)
	{
		// Without the manager, nothing counts as read.
		if(SingletonDontDestroyGameObject<AcHelpManager>.IsValid == false){
			return false;
		}

		return SingletonDontDestroyGameObject<AcHelpManager>.Instance.ReadIds.Contains(aHelpId);
	}

	/// <summary>
	/// Open the help list.
	/// </summary>
	/// <param name="aCallback">A callback.</param>
	public void OpenList(Action aCallback = null)
	{
		// Unlike OpenHelp, this does not check IsReady on the master data.
		if(Singleton<AcMasterDataHelp>.IsValid == false){
			return;
		}

		// 一覧部分を生成して開く処理
		StartCoroutine(OpenHelpList());
		// Stored after the coroutine starts, but the coroutine waits a frame first, so the list
		// never closes before this is set.
		m_callbackClosedList = aCallback;

		m_collider.enabled = true;
		m_spriteBg.enabled = true;

		// フェードを開始
		m_tweenFade.Play(true);

		m_sequence = ESequence.Open;
	}

	/// <summary>
	/// Opens the help.
	/// </summary>
	/// <param name="aHelpId">A help identifier.</param>
	public void OpenHelp(int aHelpId, Action aCallback = null)
	{
		// Returns without calling aCallback, so a caller waiting on it is never told.
		if(Singleton<AcMasterDataHelp>.IsValid == false || Singleton<AcMasterDataHelp>.Instance.IsReady() == false){
			return;
		}

		// 設定されているヘルプデータ取得
		AcMasterDataHelpRecord helpRecord = AcMasterDataHelp.GetRecord(aHelpId);
		if(helpRecord == null){
			return;
		}

		// ヘルプの種類によって表示処理を分けて表示処理開始
		HelpDefine.EHelpType type = (HelpDefine.EHelpType)helpRecord.TypeId;
		switch(type){
		case HelpDefine.EHelpType.HLP_TYPE_LWF:
			StartCoroutine(OpenViewLwf(helpRecord));
			break;
		case HelpDefine.EHelpType.HLP_TYPE_IMAGE:
			StartCoroutine(OpenViewImage(helpRecord));
			break;
		case HelpDefine.EHelpType.HLP_TYPE_TEXT:
			StartCoroutine(OpenViewText(helpRecord, m_prefabViewText));
			break;
		case HelpDefine.EHelpType.HLP_TYPE_TEXT_LONG:
			StartCoroutine(OpenViewText(helpRecord, m_prefabViewTextLong));
			break;
		// An unknown type shows nothing, but the callback still runs at once so the caller's flow
		// continues.
		default:
			if(aCallback != null){
				aCallback();
			}
			return;
		}

		// Set only once a view has been started, so the unknown-type path above does not leave a
		// stale callback behind.
		m_callbackClosedView = aCallback;
		m_collider.enabled = true;
		m_spriteBg.enabled = true;

		m_sequence = ESequence.Open;

		// フェードを開始
		m_tweenFade.Play(true);

		// ローカルDBの既読に入れて、サーバーにも通知する
		if(_isNetworkConnectCategory(helpRecord) == true && SingletonDontDestroyGameObject<AcHelpManager>.IsValid == true){
			SingletonDontDestroyGameObject<AcHelpManager>.Instance.ChangeUserHelp(aHelpId);
		}
	}

#region MonoBehavior

	protected override void Awake()
	{
		m_panel = gameObject.GetComponent<UIPanel>();	
		m_spriteBg.enabled = false;
		m_collider = gameObject.GetComponent<BoxCollider>();
		m_collider.enabled = false;

		m_tweenFade = m_spriteBg.gameObject.GetComponent<TweenColor>();
		// Start at the tween's from colour so the first Play(true) fades in from the hidden state.
		m_tweenFade.value = m_tweenFade.from;
		m_tweenFade.enabled = false;
		base.Awake();
	}

	private void Start()
	{
		
	}

#endregion // MonoBehavior

	/// <summary>
	/// Opens the help list.
	/// </summary>
	/// <returns>The help list.</returns>
	private IEnumerator OpenHelpList()
	{
		// Waits a frame before building the view, and again before configuring it, likely so
		// instantiated components have run Awake and Start.
		yield return 0;

		GameObject go = CreateViewObject(m_prefabHelpList);
		if(go == null){
			yield break;
		}
		m_helpList = go.GetComponent<AcHelpList>();
		if(m_helpList == null){
			Destroy(go);
			yield break;
		}

		yield return 0;
		// One depth above this panel so the list draws over the dimmed background.
		m_helpList.SetPanelDepth(m_panel.depth + 1);
		m_helpList.CallbackClose = OnClosePanel;
		m_helpList.OpenHelpList(10);
	}

	/// <summary>
	/// 引数で指定されたヘルプ情報のヘルプ表示を開く.
	/// (ヘルプ表示部を作る)
	/// </summary>
	/// <param name="aHelpRecord">A help record.</param>
	private IEnumerator OpenViewLwf(AcMasterDataHelpRecord aRecord)
	{
		yield return 0;

		// ヘルプで表示するオブジェクトを生成
		GameObject go = CreateViewObject(m_prefabViewLwf);
		if(go == null){
			yield break;
		}

		yield return 0;

		// LWFを使った表示方法の場合のヘルプ生成
		AcHelpViewLwf view = go.GetComponent<AcHelpViewLwf>();
		view.SetRecord(aRecord);

		// Inside a help list, closing a view only returns to the list and the panel stays open;
		// opened alone, closing the view fades the whole panel out.
		if(Singleton<AcHelpList>.IsValid == true){
			view.CallbackClose = OnResurnList;
		}
		else{
			view.CallbackClose = OnClosePanel;
		}

		view.OpenHelp();
	}

	/// <summary>
	/// 引数で指定されたヘルプ情報のヘルプ表示を開く.
	/// (ヘルプ表示部を作る)
	/// </summary>
	/// <param name="aHelpRecord">A help record.</param>
	private IEnumerator OpenViewImage(AcMasterDataHelpRecord aRecord)
	{
		yield return 0;

		// ヘルプで表示するオブジェクトを生成
		GameObject go = CreateViewObject(m_prefabViewImage);
		if(go == null){
			yield break;
		}

		yield return 0;

		// IMAGEを使った表示方法の場合のヘルプ生成
		AcHelpViewImage view = go.GetComponent<AcHelpViewImage>();
		view.SetRecord(aRecord);

		if(Singleton<AcHelpList>.IsValid == true){
			view.CallbackClose = OnResurnList;
		}
		else{
			view.CallbackClose = OnClosePanel;
		}

		view.OpenHelp();
	}

	/// <summary>
	/// 引数で指定されたヘルプ情報のヘルプ表示を開く.
	/// (ヘルプ表示部を作る)
	/// </summary>
	/// <param name="aHelpRecord">A help record.</param>
	private IEnumerator OpenViewText(AcMasterDataHelpRecord aRecord, GameObject aPrefab)
	{
		yield return 0;

		// ヘルプで表示するオブジェクトを生成
		GameObject go = CreateViewObject(aPrefab);
		if(go == null){
			yield break;
		}

		yield return 0;

		// テキストを使った表示方法の場合のヘルプ生成
		AcHelpViewText view = go.GetComponent<AcHelpViewText>();
		view.SetRecord(aRecord);

		if(Singleton<AcHelpList>.IsValid == true){
			view.CallbackClose = OnResurnList;
		}
		else{
			view.CallbackClose = OnClosePanel;
		}

		view.OpenHelp();
	}

	/// <summary>
	/// Execs the callback.
	/// </summary>
	/// <returns>The callback.</returns>
	private IEnumerator ExecCallback()
	{
		// Both callbacks run, view first then list, whichever were set; they are cleared before running.
		yield return 0;

		Action callbackView = m_callbackClosedView;
		Action callbackList = m_callbackClosedList;
		m_callbackClosedView = null;
		m_callbackClosedList = null;

		if(callbackView != null){
			callbackView();
		}

		if(callbackList != null){
			callbackList();
		}
	}

	/// <summary>
	/// Creates the view object.
	/// </summary>
	/// <returns>The view object.</returns>
	/// <param name="aPrefab">Prefab.</param>
	private GameObject CreateViewObject(GameObject aPrefab)
	{
		// ヘルプで表示するオブジェクトを生成
		GameObject go = Instantiate( aPrefab );
		go.transform.parent = this.gameObject.transform;
		// Small negative z pulls the view just in front of the panel background.
		go.transform.localPosition = new Vector3(0.0f, 0.0f, -0.1f);
		go.transform.localScale = Vector3.one;
		UIPanel panel = go.GetComponent<UIPanel>();
		if(panel != null){
			panel.depth = m_panel.depth + 1;
		}
		
		return go;
	}

	/// <summary>
	/// Called when resurn list.
	/// </summary>
	private void OnResurnList()
	{
		// Only the view callback runs and no fade starts, so the panel stays in Show over the
		// list.
		if(m_callbackClosedView != null){
			m_callbackClosedView();
		}
	}

	/// <summary>
	/// Called when close panel.
	/// </summary>
	private void OnClosePanel()
	{
		m_sequence = ESequence.Close;
		m_tweenFade.Play(false);
	}

	/// <summary>
	/// ヘルプの既読判別パケットを送信するカテゴリかどうかを判定
	/// </summary>
	/// <returns><c>true</c>, if network connect category was ised, <c>false</c> otherwise.</returns>
	/// <param name="aHelpRecord">A help record.</param>
	private bool _isNetworkConnectCategory(AcMasterDataHelpRecord aHelpRecord)
	{
		//ホーム画面系は全て通知
		return true;
	}
}
