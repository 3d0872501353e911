/*
 * Runs monster-scene navigation. Initialize maps each EMonsterMenu value to its serialized menu
 * and gives every menu the shared UICamera before initializing it. It then opens the start menu
 * from the scene-change options and resets that option to FunctionList, so later entries start at
 * the function list unless it is set again. ChangeMenu closes the current menu, opens the new one
 * and calls its OnStartMenu. UpdateHaveMonster clears shared selections except the base unit and
 * notifies every menu. Area-menu taps either return to the function list or hand the scene change
 * to the current menu.
 */
using System.Collections.Generic;
using UnityEngine;


// モンスターシーンのメニュー遷移を行う
public class PrivaNoMenuManager : Singleton<PrivaNoMenuManager>
{
    // --------------------------
    // serializeField

    // 1.機能一覧
    [SerializeField]
    PrivaNoMenuFunctionList m_menuFunctionList;

    // 素体化 1.素体化モンスター選択
    [SerializeField]
    PrivaNoMenuSynBaseSelect m_menuBaseSelect;

    // 素体化 2.素体化確認
    [SerializeField]
    PrivaNoMenuSynConfirm m_menuSynConfirm;

    // 素体化 3.素材モンスター選択
    [SerializeField]
    PrivaNoMenuSynMaterialSelect m_menuMaterialSelect;

    // 素体化 4.素体演出
    [SerializeField]
    PrivaNoMenuSynDirection m_menuSynDirection;

    // 素体化 5.素体結果
    [SerializeField]
    PrivaNoMenuSynResult m_menuSynResult;

    // 売却 1.売却モンスター選択
    [SerializeField]
    PrivaNoMenuSaleMonsterSelect m_menuSaleMonsterSelect;

    // 売却 2.売却確認
    [SerializeField]
    PrivaNoMenuSaleConfirm m_menuSaleConfirm;

    // UICamera
    [SerializeField]
    UICamera m_uiCamera;

    // フェード用ObjのTween
    [SerializeField]
    TweenAlpha m_twFade;

    // --------------------------


    // 番号からMenuScriptを取得
    Dictionary<EMonsterMenu, PrivaNoMenuBase> m_dictEnumToMenu;

    // 現在のメニュースクリプト
    PrivaNoMenuBase m_currentMenu;

    // 現在のメニュー番号
    EMonsterMenu m_currentMenuId;

    // -------------------------------
    // public method

    // 初期化
    public void Initialize()
    {
        // The fade object starts off; FadeIn and FadeOut reactivate it.
        m_twFade.enabled = false;
        m_twFade.gameObject.SetActive(false);

        Singleton<AcMenuButton>.Instance.SetOnTapCallback(_onTapAreaMenu);

        m_currentMenu = null;

        // Each of the eight menus has one entry; ChangeMenu with an unmapped value throws
        // KeyNotFoundException.
        m_dictEnumToMenu = new Dictionary<EMonsterMenu, PrivaNoMenuBase>()
        {
            // 機能一覧
            { EMonsterMenu.FunctionList, m_menuFunctionList },

            // 素体化 1.素体化モンスター選択
            { EMonsterMenu.SynBaseSelect, m_menuBaseSelect },

            // 素体化 2.素体化確認
            { EMonsterMenu.SynConfirm, m_menuSynConfirm },

            // 素体化 3.素材モンスター選択
            { EMonsterMenu.SynMaterialSelect, m_menuMaterialSelect },

            // 素体化 4.素体演出
            { EMonsterMenu.SynDirection, m_menuSynDirection },

            // 素体化 5.素体結果
            { EMonsterMenu.SynResult, m_menuSynResult },

            // 売却 1.売却モンスター選択
            { EMonsterMenu.Sale, m_menuSaleMonsterSelect },

            // 売却 2.売却確認
            { EMonsterMenu.SaleConfirm, m_menuSaleConfirm },
        };

        foreach (KeyValuePair<EMonsterMenu, PrivaNoMenuBase> pair in m_dictEnumToMenu)
        {
            // The camera is set before Initialize, so menus can rely on it from then on.
            pair.Value.SetUiCamera(m_uiCamera);
            pair.Value.Initialize();
        }

        // 最初のシーンを開く
        ChangeMenu(SingletonDontDestroyGameObject<DataHolderNew>.Instance.SceneChangeOption.MonsterSceneStartMenu);

        // Reset after opening, so the value only affects this one scene entry.
        SingletonDontDestroyGameObject<DataHolderNew>.Instance.SceneChangeOption.MonsterSceneStartMenu = EMonsterMenu.FunctionList;
    }

    // メニュー変更
    public void ChangeMenu(EMonsterMenu aMenu)
    {
        // The first call has no menu to close.
        if (m_currentMenu != null)
        {
            m_currentMenu.Close();
        }

        // Open runs before OnStartMenu, and the id is recorded last.
        m_currentMenu = m_dictEnumToMenu[aMenu];
        m_currentMenu.Open();

        // 選択前に面面の処理
        m_currentMenu.OnStartMenu();

        m_currentMenuId = aMenu;
    }

    // モンスターの保持状態が変わったとき
    public void UpdateHaveMonster()
    {
        // クリア前に素体だけは残しておく
        AcUnitInfo baseUnit = Singleton<PrivaNoDataHolder>.Instance.SynBaseUnit;

        // 共通クリア
        Singleton<PrivaNoDataHolder>.Instance.Clear();

        // 素体は復帰
        Singleton<PrivaNoDataHolder>.Instance.SynBaseUnit = baseUnit;


        foreach (KeyValuePair<EMonsterMenu, PrivaNoMenuBase> pair in m_dictEnumToMenu)
        {
            // Every menu is notified, not just the open one.
            pair.Value.OnUpdateMonster();
        }
    }

    // フェードアウト
    public void FadeOut(float aDuration)
    {
        // フェード用Objのactiveをセット
        m_twFade.gameObject.SetActive(true);

        // Tweenの再生時間をセット
        m_twFade.duration = aDuration;

        // フェードアウトアニメ再生
        AcGameUtility.PlayTweenBeginning(m_twFade, true);
    }

    // フェードイン
    public void FadeIn(float aDuration)
    {
        // フェード用Objのactiveをセット
        m_twFade.gameObject.SetActive(true);

        // Tweenの再生時間をセット
        m_twFade.duration = aDuration;

        // フェードインアニメ再生
        AcGameUtility.PlayTweenBeginning(m_twFade, false);
    }


    // ---------------------------------------------------------
    // private method  

    // エリアメニューを押したらここにくる
    void _onTapAreaMenu(ESceneName aSceneName)
    {
        if (aSceneName == ESceneName.Monster)
        {
            // モンスターシーンで機能一覧じゃない場合
            if (m_currentMenuId != EMonsterMenu.FunctionList)
            {
                // A Monster tap while already on the function list does nothing.
                ChangeMenu(EMonsterMenu.FunctionList);
            }
        }
        else
        {
            // ゴールドとストミナが変更になるので消しておく
            Singleton<AcWaitPanel>.Instance.SetEnable(true);

            // 別シーンに遷移
            m_currentMenu.OnChangeScene(aSceneName);
        }
    }
}
