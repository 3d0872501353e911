/*
 * Drives a help window with two lists: an index of help categories and the help entries of one
 * category. Awake builds the category table from master data. The Open methods fill a list and
 * open the window through AcWindowTweener, and OnFadeFinished moves the sequence from Open to Show
 * or from Close to Hide. Picking an entry closes the window and opens AcHelpPanel, and the entry
 * list reopens when that panel closes. The close button tears the lists down and destroys the
 * object.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

public class AcHelpList : Singleton<AcHelpList>
{
	#region Enum

	public enum ESequence
	{
		Hide,
		Open,
		Show,
		Close,
	}

	public enum ListType {
		IndexList = 0,	// インデックスリスト
		HelpList		// ヘルプリスト
	}
	#endregion

	public ESequence NowSequence { get { return m_sequence; } }

	public bool IsOpen { get { return !(m_sequence == ESequence.Hide); } }


	/// <summary>
	/// Indexed by ListType cast to int, so element 0 must be the index list and element 1 the help
	/// list.
	/// </summary>
	[SerializeField] private AcHelpListController[] m_listController;
	[SerializeField] private GameObject m_prefabItemObject;
	[SerializeField] private UIButton m_buttonClose;

	[System.Serializable]
	public class AcHelpParam
	{
		public int CategoryId;
		public string TitleKey;
	}
	[SerializeField] private List<AcHelpParam> m_helpParamList;

	private ListType m_nowDispListType;
	/// <summary>
	/// Category id to title text key, built once in Awake; an empty key gives an empty label.
	/// </summary>
	private Dictionary<int, string> m_dictIndexLabel = new Dictionary<int, string>();
	private ESequence m_sequence;
	protected System.Action m_callbackClose;
	protected AcWindowTweener m_windowTweener;
	private UIPanel m_panel;
	private UILabel m_buttonLabel;
	/// <summary>
	/// Category whose entries the help list holds now; it starts at 0 and index categories are
	/// never 0, so the first category picked from the index always builds its list.
	/// </summary>
	private int m_nowListIndex;
	#region Property

	public System.Action CallbackClose
	{
		set { m_callbackClose = value; }
	}

	#endregion

	protected override void Awake()
	{
		base.Awake();

		m_panel = this.gameObject.GetComponent<UIPanel>();
		m_buttonLabel = m_buttonClose.GetComponentInChildren<UILabel>();

		m_windowTweener = this.gameObject.GetComponent<AcWindowTweener>();

		//　インデックスリストを呼び出す
		var dataList =AcMasterDataHelp.GetAllRecord().Where( (record) => record.Idx != 0 ).ToList();
		// Records sharing an Idx give one entry; the first one seen wins.
		foreach (var data in dataList) {
			var categoryId = (int)data.Idx;
			var title = string.Empty;
			if (m_dictIndexLabel.ContainsKey(categoryId)) {
				continue;
			}
			var param = m_helpParamList.FirstOrDefault( (item) => item.CategoryId == categoryId );
			if (param != null) {
				title = param.TitleKey;
			}

			m_dictIndexLabel.Add(categoryId, title);
		}

	}

	private void Start()
	{
		// Stays hidden until OnFadeFinished reports the open animation done.
		m_buttonClose.gameObject.SetActive( false );
	}
	public void SetPanelDepth(int aDepth)
	{
		m_panel.depth = aDepth;
		foreach (AcHelpListController controller in m_listController) {
			if (controller != null && controller.Panel != null) {
				// The list panels sit one depth above the window panel so NGUI draws them over it.
				controller.Panel.depth = aDepth + 1;
			}
		}
	}

	// 外部から呼び出す


	public void OpenIndexList()
	{
		CreateIndexList();
		StartCoroutine(OpenListCoroutine(ListType.IndexList));

	}

	public void OpenHelpList(int aId)
	{
		// Reopening the same category reuses its existing items instead of rebuilding them.
		if(m_nowListIndex != aId) {
			CreateHelpList((HelpDefine.EHelpIndex)aId);
			m_nowListIndex = aId;
		}

		StartCoroutine(OpenListCoroutine(ListType.HelpList));
	}

	public void OnClickCloseButton()
	{
		HideAllList();

		StartCoroutine(CloseWindowAndDestroy());
		// The close callback runs right away, while the list teardown and close animation are
		// still pending in the coroutine.
		if (m_callbackClose != null) {
			m_callbackClose();
		}
	}

	/// <summary>
	/// Completion handler for both tween directions: Open becomes Show, and any other state becomes
	/// Hide.
	/// </summary>
	public void OnFadeFinished()
	{
		// オープン時だった場合

		if (m_sequence == ESequence.Open) {
			m_buttonClose.gameObject.SetActive( true );

			m_sequence = ESequence.Show;
		} else {
			m_sequence = ESequence.Hide;
		}
	}

	/// <summary>
	/// リストの作成
	/// </summary>
	private void CreateIndexList()
	{
		var itemList = new List<GameObject>();
		foreach(int index in m_dictIndexLabel.Keys) {
			AcHelpListItem item = CreateListItem();
			if (item == null) {
				continue;
			}

			string label = string.Empty;
			if ( !string.IsNullOrEmpty( m_dictIndexLabel[index] ) ) {
				label = AcMasterDataText.GetText( m_dictIndexLabel[index] );
			}

			item.SetInfo(index, label, OpenHelpList);
			itemList.Add(item.gameObject);
		}

		m_listController[0].SetItemObjects(itemList.ToArray());
	}

	private void CreateHelpList(HelpDefine.EHelpIndex aIndex)
	{
		var helpItemData = AcMasterDataHelp.GetRecordFromIndex((int)aIndex);
		var itemList = new List<GameObject>();
		foreach (AcMasterDataHelpRecord data in helpItemData) {
			// Only records with Category 10 become entries; their Id, not the category, is passed
			// to OnClickHelpItem.
			if( data.Category != 10 ) {
				continue;
			}

			AcHelpListItem item = CreateListItem();
			if (item == null) {
				continue;
			}
			var title = AcMasterDataText.GetText(data.IdxKey);
			item.SetInfo((int)data.Id, title, OnClickHelpItem);
			itemList.Add(item.gameObject);
		}

		m_listController[1].SetItemObjects(itemList.ToArray());
	}

	private IEnumerator OpenListCoroutine(ListType aListType)
	{
		this.OpenWindow();
		// If the window is already shown, OpenWindow does nothing and this loop passes at once.
		while (m_sequence != ESequence.Show) {
			yield return 0;
		}

		m_buttonLabel.text = AcMasterDataText.GetText("TX_UI_BACK");

		// リスト表示
		m_listController[(int)aListType].ShowList();
		m_nowDispListType = aListType;
	}

	private IEnumerator CloseWindowAndDestroy()
	{
		// Waits a frame before clearing, then waits for the close animation, so the object is
		// destroyed only after it finishes.
		yield return 0;
		ClearAllList();
		this.CloseWindow();

		while (m_sequence != ESequence.Hide) {
			yield return 0;
		}

		GameObject.Destroy(this.gameObject);
	}

	/// <summary>
	/// ウィンドウを開く。
	/// （開くアニメーションを行うのみ）
	/// </summary>
	private void OpenWindow()
	{
		if (m_sequence != ESequence.Hide) {
			return;
		}

		m_windowTweener.Open(OnFadeFinished);
		m_sequence = ESequence.Open;
	}

	/// <summary>
	/// ウィンドウを閉じる。
	/// （実際には閉じるアニメーションを行うのみで、
	/// 閉じるアニメーションの完了時に処理終了とする。）
	/// </summary>
	private void CloseWindow()
	{
		if (m_sequence != ESequence.Show) {
			return;
		}
		// リスト非表示
		this.HideAllList();

		m_buttonClose.gameObject.SetActive( false );

		m_windowTweener.Close(OnFadeFinished);
		m_sequence = ESequence.Close;
	}

	// リスト制御
	private void HideAllList()
	{
		foreach (AcHelpListController controller in m_listController) {
			controller.HideList();
		}
	}

	private void ClearAllList()
	{
		foreach (AcHelpListController controller in m_listController) {
			controller.ClearItemObjects();
		}
	}

	// ヘルプアイテムクリック
	private void OnClickHelpItem(int aId)
	{
		// The list closes, the help panel opens 0.3 s later, and when it closes
		// ReturnListCoroutine reopens the help list after another 0.3 s.
		CloseWindow();
		StartCoroutine(OpenHelpCoroutine(aId));
	}

	private IEnumerator OpenHelpCoroutine(int aId)
	{
		yield return new WaitForSeconds(0.3f);
		Singleton<AcHelpPanel>.Instance.OpenHelp(aId, OnCloseHelpView);

	}

	private void OnCloseHelpView()
	{
		StartCoroutine(ReturnListCoroutine());
	}

	private IEnumerator ReturnListCoroutine()
	{
		yield return new WaitForSeconds(0.3f);
		// The help list items were not cleared, so they reappear unchanged.
		StartCoroutine(OpenListCoroutine(ListType.HelpList));
	}


	private AcHelpListItem CreateListItem()
	{
		var instanceObject = GameObject.Instantiate(m_prefabItemObject);
		instanceObject.transform.localPosition = new Vector3(0.0f, 0.0f, -0.1f);
		instanceObject.transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);

		var item = instanceObject.GetComponent<AcHelpListItem>();
		// A prefab without AcHelpListItem yields null, and callers skip that entry.
		if (item == null) {
			GameObject.Destroy(instanceObject);
			return null;
		}

		return item;
	}
}
