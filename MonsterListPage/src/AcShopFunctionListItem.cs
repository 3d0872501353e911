/*
 * Represents one row in the shop function list. Initialize stores the function type and the
 * selection callback. It picks a title text key and an icon sprite for the three buying functions.
 * It then binds the button's click to _onClickButton, which passes the stored type back to the
 * callback.
 */
using System;
using UnityEngine;
using ShopDefine;

/// <summary>
/// ショップの機能リスト項目.
/// </summary>
public class AcShopFunctionListItem : MonoBehaviour
{
    /// <summary>
    /// ButtonBase.
    /// </summary>
    [SerializeField]
    private UIButton m_buttonBase = null;

    /// <summary>
    /// タイトル用ラベル.
    /// </summary>
    [SerializeField]
    private UILabel m_labelTitle = null;

    /// <summary>
    /// スプライト.
    /// </summary>
    [SerializeField]
    private UISprite m_spriteIcon = null;

    /// <summary>
    /// メニュー情報.
    /// </summary>
    private EFunctionType m_functionType = EFunctionType.None;

    /// <summary>
    /// クリック時コールバック.
    /// </summary>
    private Action<EFunctionType> m_callback = null;

    /// <summary>
    /// 初期化.
    /// </summary>
    /// <param name="aFunctionType">機能種別.</param>
    /// <param name="aCallback">クリック時コールバック.</param>
    public void Initialize(EFunctionType aFunctionType, Action<EFunctionType> aCallback)
    {
        this.m_functionType = aFunctionType;
        this.m_callback = aCallback;

        // リストのタイトルを指定
        string title = string.Empty;
        string iconSpriteName = string.Empty;
        // Types other than the three cases keep the empty title key and empty sprite name.
        switch (aFunctionType)
        {
            case EFunctionType.BuyGem:
                title = "TX_SHOP_BUY_GEM";
                iconSpriteName = "icon_s_menu01";
                break;
            case EFunctionType.BuyStamina:
                title = "TX_SHOP_BUY_STAMINA";
                iconSpriteName = "icon_s_menu02";
                break;
            case EFunctionType.BuyMonsterBox:
                title = "TX_SHOP_BUY_BOX";
                iconSpriteName = "icon_s_menu03";
                break;
        }

        this.m_labelTitle.text = AcMasterDataText.GetText(title);
        this.m_spriteIcon.spriteName = iconSpriteName;

        // The click list is cleared first, so calling Initialize again replaces the handler
        // instead of adding a second one.
        this.m_buttonBase.onClick.Clear();
        // NGUI's EventDelegate resolves the method by this name string, so renaming _onClickButton
        // breaks the binding without a compile error.
        this.m_buttonBase.onClick.Add(new EventDelegate(this, "_onClickButton"));
    }

    /// <summary>
    /// ボタンクリック時処理.
    /// </summary>
    private void _onClickButton()
    {
        // A click before Initialize, or with a null callback, is ignored.
        if (this.m_callback != null)
        {
            this.m_callback(this.m_functionType);
        }
    }
}
