/*
 * Creates menu prefabs under anchor objects and layers them by priority. Initialize, called from
 * Awake, builds one UIAnchor child per UIAnchor.Side value plus a manual anchor with no UIAnchor,
 * taking the first UICamera when none is set. CreateMenu instantiates a prefab under an anchor,
 * shifts it on z by priority and gives its panels consecutive depths from a priority-based base.
 * Created menus are tracked so that RemoveMenu and OnDestroy can destroy them.
 */
using System;
using System.Linq;
using UnityEngine;
using System.Collections.Generic;
using System.Diagnostics;

using Debug = UnityEngine.Debug;

/// <summary>
/// 画面の 四隅などの Anchor の下に Menu(Prefab) を配置する。
/// Menu は 優先順位を 持つ 
/// TopMenu を優先して手前にする
/// Menu の 破棄は <see cref="RemoveMenu"/> を 呼び行う。
/// </summary>
public abstract class AcMenuSystemBase
	: MonoBehaviour
{
	protected Dictionary <UIAnchor.Side, GameObject >  m_dictAnchorObj	= new Dictionary<UIAnchor.Side, GameObject>();
	public float m_layerInterval = 10f;
	public int m_depthInterval = 10;

	protected List<GameObject>				m_listMenuObjects	= new List<GameObject>();
	public Camera				m_uiCamera;
	public int					m_depthOffset;

	protected GameObject					m_manualAnchorObj;
	
	protected bool							m_isInitialize;
	public bool IsInitialize { get { return m_isInitialize; } }

	protected virtual void Awake()
	{
		Initialize();
	}

	/// <summary>
	/// 初期化
	/// </summary>
	protected void Initialize()
	{
		if( m_uiCamera == null ) {
			UICamera uiCamera = UICamera.list [0];
			m_uiCamera = uiCamera.gameObject.GetComponent<Camera>();
		}
		
		// Casting 0 to count-1 to Side needs the enum's values to run consecutively from 0, and a
		// second Initialize call would throw on duplicate dictionary keys.
		int count = Enum.GetNames (typeof(UIAnchor.Side)).Length;
		for( int i=0; i<count; ++i ) {
			UIAnchor.Side side = (UIAnchor.Side)i;
			
			GameObject obj = new GameObject ("Anchor" + side.ToString ());
			obj.transform.parent = gameObject.transform;
			obj.transform.localScale = Vector3.one;
			obj.transform.localPosition = Vector3.zero;

			var anchor = obj.AddComponent<UIAnchor> ();
			anchor.uiCamera = m_uiCamera;
			anchor.side = side;

			m_dictAnchorObj.Add( side, obj );
		}
		
		//Manual
		m_manualAnchorObj = new GameObject ("AnchorManual");
		m_manualAnchorObj.transform.parent = gameObject.transform;
		m_manualAnchorObj.transform.localScale = Vector3.one;
		m_manualAnchorObj.transform.localPosition = Vector3.zero;

		m_isInitialize = true;
	}

	/// <summary>
	/// メニューを呼びます
	/// </summary>
	/// <returns>The menu.</returns>
	/// <param name="aPrefab">A prefab.</param>
	public GameObject CreateMenu( UIAnchor.Side aSide, GameObject aPrefab, uint aPriority )
	{
		return CreateMenuCommon( m_dictAnchorObj[aSide], aPrefab, aPriority );
	}

	/// <summary>
	/// メニューを呼びます
	/// </summary>
	/// <returns>The menu.</returns>
	/// <param name="aPrefab">A prefab.</param>
	public GameObject CreateMenu( GameObject aPrefab, uint aPriority )
	{
		return CreateMenuCommon( m_manualAnchorObj, aPrefab, aPriority );
	}
	
	protected GameObject CreateMenuCommon( GameObject aSide, GameObject aPrefab, uint aPriority )
	{
		GameObject obj = GameObject.Instantiate( aPrefab );
		if (obj == null)
		{
			return null;
		}
		obj.transform.parent = aSide.transform;
		//元々相対座標例えば(0,5,0)とかをつけて表示したい場合はこちらを使用する
		obj.transform.localPosition = new Vector3( aPrefab.transform.localPosition.x, aPrefab.transform.localPosition.y, aPriority * m_layerInterval * -1  );
		obj.transform.localScale = Vector3.one;

		// UIPanelが複数セットになっている場合のデプス設定
		UIPanel[] panelArr = obj.GetComponentsInChildren <UIPanel>();

		// deptを設定するためにz座標の降順でソート
		panelArr = panelArr.OrderByDescending(p => p.gameObject.transform.position.z).ToArray();

		// Example: priority 2 with an interval of 10 and an offset of 0 gives depths 20, 21 and
		// 22; a menu with more than 10 panels reaches into the next priority's range.
		int initDepth = ( int )aPriority * m_depthInterval + m_depthOffset;
		foreach (UIPanel panel in panelArr)
		{
			panel.depth = initDepth++;
		}

		m_listMenuObjects.Add( obj );

		return obj;
	}

	public void RemoveMenu(GameObject aMenuObject)
	{		
		// Menus this system did not create are ignored rather than destroyed.
		if (!m_listMenuObjects.Contains (aMenuObject))
			return;
		
		m_listMenuObjects.Remove (aMenuObject);
		GameObject.Destroy (aMenuObject);
	}

	void OnDestroy()
	{
		foreach( var obj in m_listMenuObjects ) {
			GameObject.Destroy( obj );
		}
		m_listMenuObjects.Clear();
	}

}
