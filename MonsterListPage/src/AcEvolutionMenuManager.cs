/*
 * Drives the evolution screen's menu flow. Initialize moves four shared windows to their parent's
 * origin, builds a map from each menu id to its prefab, and opens the base-selection menu.
 * ChangeMenu creates the prefab for an id under the root object, initializes it, and starts a
 * coroutine. That coroutine waits until the new menu reports ready, then closes the current menu
 * and opens the new one. While the new menu loads it sits 1000 units to the right, and it moves
 * back by the same amount when shown.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// モンスター進化メニューの管理クラス
/// 必要な処理を受け取ってAcMonsterListControllerを呼び出す
/// </summary>
public class AcEvolutionMenuManager : Singleton<AcEvolutionMenuManager>
{
    public bool OpenTutorialHelp3Flag { get; set; }
    
    // 各メニューインスタンス生成対象Root Object
    [SerializeField]
    private GameObject m_objectRoot = null;
    // 「基準ユニット選択」メニューPrefab
    [SerializeField]
    private GameObject m_prefabMenuBaseSelect = null;
    // 「進化する？」メニューPrefab
    [SerializeField]
    private GameObject m_prefabMenuConfirm = null;
    // 「進化素材ユニット選択」メニューPrefab
    [SerializeField]
    private GameObject m_prefabMenuMaterialSelect = null;
    // 「進化結果表示」メニューPrefab
    [SerializeField]
    private GameObject m_prefabMenuResult = null;

    // [key]enum, [value]管理しているメニューのルートオブジェクト
    private Dictionary<EvolutionDefine.EFunctionMenu, GameObject> m_dictEnumToMenu = null;    // MonoBehaviourはコンストラクタがないので前に記述
    // 管理対象メニューインスタンス
    private AcEvolutionMenuBase m_currentMenu = null;
    // 管理対象メニューID
    private EvolutionDefine.EFunctionMenu m_currentMenuId = default(EvolutionDefine.EFunctionMenu);

    /// <summary>
    /// Set in ChangeMenu right after the open coroutine starts, so it can name a menu that is still
    /// loading while m_currentMenu is still the previous one.
    /// </summary>
    public EvolutionDefine.EFunctionMenu CurrentMenu { get { return m_currentMenuId; } }

    /// <summary>
    /// 初期化処理
    /// </summary>
    public void Initialize()
    {
        // Moves each of the four shared windows to its parent's origin before the first menu is
        // built.
        AcYesNoWindow yesnoWindow = Singleton<AcYesNoWindow>.Instance;
        yesnoWindow.gameObject.transform.localPosition = Vector3.zero;

        AcPurchaseMenu purchaseMenu = Singleton<AcPurchaseMenu>.Instance;
        purchaseMenu.gameObject.transform.localPosition = Vector3.zero;

        AcMonsterListSortWindow sortWindow = Singleton<AcMonsterListSortWindow>.Instance;
        sortWindow.gameObject.transform.localPosition = Vector3.zero;

        AcMonsterDetailWindow detailWindow = Singleton<AcMonsterDetailWindow>.Instance;
        detailWindow.gameObject.transform.localPosition = Vector3.zero;

        // ChangeMenu and _createMenuObject index this map, so Initialize has to run before either
        // of them.
        m_dictEnumToMenu = new Dictionary<EvolutionDefine.EFunctionMenu, GameObject>() {
            { EvolutionDefine.EFunctionMenu.BaseSelect, m_prefabMenuBaseSelect },
            { EvolutionDefine.EFunctionMenu.Confirm, m_prefabMenuConfirm },
            { EvolutionDefine.EFunctionMenu.MaterialSelect, m_prefabMenuMaterialSelect },
            { EvolutionDefine.EFunctionMenu.Result, m_prefabMenuResult },
        };

        // 基準ユニット選択メニューを開く
        ChangeMenu(EvolutionDefine.EFunctionMenu.BaseSelect);
    }

    /// <summary>
    /// メニューを開く
    /// </summary>
    /// <param name="aMenu"></param>
    public void ChangeMenu(EvolutionDefine.EFunctionMenu aMenu)
    {
        // A null result means the prefab slot is empty or the prefab has no AcEvolutionMenuBase;
        // in that case neither the current menu nor CurrentMenu changes.
        AcEvolutionMenuBase menu = _createMenuObject(aMenu);
        if (menu == null) {
            return;
        }

        // Initialize runs before the coroutine starts, and _openMenu then polls IsReady once per
        // frame until the menu reports ready.
        menu.Initialize();
        StartCoroutine(_openMenu(menu));
        m_currentMenuId = aMenu;
    }

    /// <summary>
    /// メニューオープン処理
    /// </summary>
    /// <returns></returns>
    private IEnumerator _openMenu(AcEvolutionMenuBase aMenu)
    {
        // The previous menu stays open until the new one is ready, because the close below only
        // runs after this loop ends.
        while (!aMenu.IsReady()) {
            yield return 0;
        }

        // close
        if (m_currentMenu != null) {
            // Close is called on the outgoing menu just before its reference is overwritten.
            m_currentMenu.Close();
        }

        // open
        m_currentMenu = aMenu;
        m_currentMenu.Open();
        SingletonDontDestroyGameObject<SoundManager>.Instance.PlaySe("se_page_in");

        // set transform position
        GameObject obj = m_currentMenu.gameObject;
        Vector3 pos = obj.transform.localPosition;
        // Undoes the +1000 x offset from _createMenuObject. For example, a prefab at x=0 sits at
        // 1000 while loading and returns to 0 here.
        obj.transform.localPosition = new Vector3(pos.x - 1000.0f, pos.y, pos.z);
    }

    /// <summary>
    /// 各メニューオブジェクトを生成
    /// </summary>
    /// <param name="aMenu"></param>
    /// <returns></returns>
    private AcEvolutionMenuBase _createMenuObject(EvolutionDefine.EFunctionMenu aMenu)
    {
        // Indexing throws if aMenu has no entry in the map, while an entry with no prefab assigned
        // returns null.
        if (m_dictEnumToMenu[aMenu] == null) {
            return null;
        }
        GameObject obj = GameObject.Instantiate(m_dictEnumToMenu[aMenu]);
        AcEvolutionMenuBase menuController = obj.GetComponent<AcEvolutionMenuBase>();
        if (menuController == null) {
            // A prefab without the menu component is destroyed at once, so the instance does not
            // stay in the scene.
            GameObject.Destroy(obj);
            return null;
        }

        // 親子付け
        LcUtility.SetTransformParent(obj.transform, m_objectRoot.transform);

        // 初期位置調整
        Vector3 pos = obj.transform.localPosition;
        // Keeps the new menu off to the side while it loads; _openMenu subtracts the same 1000
        // once it is ready.
        obj.transform.localPosition = new Vector3(pos.x + 1000.0f, pos.y, pos.z);

        return menuController;
    }

    /// <summary>
    /// エリアメニューがタップされたときの処理
    /// 進化シーン以外が選ばれた場合はそのシーンへ遷移する
    /// </summary>
    /// <param name="aSceneName"></param>
    private void _onTapAreaMenu(ESceneName aSceneName)
    {
        // Tapping the evolution scene itself does nothing. Any other scene is loaded by its enum
        // name with a closing transition.
        if (aSceneName == ESceneName.MonsterEvolution) {
            return;
        }

        Singleton<SceneManager>.Instance.ChangeSeceneWithCloseTransition(aSceneName.ToString());
    }
}
