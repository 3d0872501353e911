/*
 * Shows a shop purchase confirmation with a message and up to two before-and-after value rows,
 * then reports OK or Cancel to one caller. Open fills the labels from a ConfirmDialogInfo, opens
 * the window and stores the callback. The OK and Cancel handlers record m_result and start the
 * close. OnFinishedTween then passes m_result to the stored callback. Each row's text comes from a
 * master text template chosen by inventory type. The template's "#count" placeholder is replaced
 * with the number, wrapped in a color tag when the value changes.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Protocol;
using ShopDefine;

/// <summary>
/// ショップの確認ダイアログ.
/// </summary>
public class AcShopConfirmDialog : AcWindowBaseMultiple
{
    /// <summary>
    /// ダイアログメッセージ.
    /// </summary>
    [SerializeField]
    private UILabel m_labelMessage = null;

    /// <summary>
    /// 値1の変更前.
    /// </summary>
    [SerializeField]
    private UILabel m_labelBefore1 = null;

    /// <summary>
    /// 値2の変更前.
    /// </summary>
    [SerializeField]
    private UILabel m_labelBefore2 = null;

    /// <summary>
    /// 値1の変更後.
    /// </summary>
    [SerializeField]
    private UILabel m_labelAfter1 = null;

    /// <summary>
    /// 値2の変更後.
    /// </summary>
    [SerializeField]
    private UILabel m_labelAfter2 = null;

    /// <summary>
    /// OKボタン.
    /// </summary>
    [SerializeField]
    private UIButton m_buttonOK = null;

    /// <summary>
    /// キャンセルボタン.
    /// </summary>
    [SerializeField]
    private UIButton m_buttonCancel = null;

    /// <summary>
    /// 結果.
    /// </summary>
    private bool m_result = false;

    /// <summary>
    /// 終了時コールバック.
    /// </summary>
    private Action<bool> m_callback = null;

    /// <summary>
    /// 種別と文字列の表示を紐付ける.
    /// </summary>
    private readonly Dictionary<InventoryType, string> DictValueString = new Dictionary<InventoryType, string> () {
        { InventoryType.INVENTORY_TYPE_GEM, "TX_SHOP_ITEM_COUNT_GEM" },
        { InventoryType.INVENTORY_TYPE_GOLD, "TX_SHOP_ITEM_COUNT_GOLD" },
        { InventoryType.INVENTORY_TYPE_STAMINA, "TX_SHOP_ITEM_COUNT_STAMINA" },
        { InventoryType.INVENTORY_TYPE_MONSTER, "TX_SHOP_BOX_COUNT" }
    };

    /// <summary>
    /// 初期化.
    /// </summary>
    public void Initialize()
    {
        // Only clears the stored result; labels and the callback are left as they are until the
        // next Open.
        this.m_result = false;
    }

    /// <summary>
    /// 表示開始.
    /// </summary>
    /// <param name="aInfo">確認ウィンドウ情報.</param>
    /// <param name="aCallback">終了時コールバック.</param>
    public void Open(ConfirmDialogInfo aInfo, Action<bool> aCallback)
    {
        // メッセージ
        this.m_labelMessage.text = aInfo.Message;

        // Value1
        if (aInfo.Value1 != null)
        {
            // After minus Before drives the color of the after label only. For example, a gem row
            // going from 5 to 4 gives -1, so the after label gets the decrease tag and the before
            // label stays plain.
            int difference = aInfo.Value1.After - aInfo.Value1.Before;
            // No change value is passed, so the default 0 keeps the before number uncolored.
            this.m_labelBefore1.text = this._createValueString(aInfo.Value1.Type, aInfo.Value1.Before);
            this.m_labelAfter1.text = this._createValueString(aInfo.Value1.Type, aInfo.Value1.After, difference);
        }

        // Value2
        if (aInfo.Value2 != null)
        {
            // A null Value2 leaves both second-row labels holding whatever text they had before,
            // so a one-row dialog relies on that earlier text.
            int difference = aInfo.Value2.After - aInfo.Value2.Before;
            this.m_labelBefore2.text = this._createValueString(aInfo.Value2.Type, aInfo.Value2.Before);
            this.m_labelAfter2.text = this._createValueString(aInfo.Value2.Type, aInfo.Value2.After, difference);
        }

        // 表示
        this.WindowOpen();
        // The result is reset and the callback is stored after WindowOpen. A later close therefore
        // reports Cancel unless OK sets it first.
        this.m_result = false;
        this.m_callback = aCallback;
    }

    /// <summary>
    /// 値の文字列を作成する.
    /// </summary>
    /// <returns>値の文字列.</returns>
    /// <param name="aType">種別.</param>
    /// <param name="aCount">数.</param>
    /// <param name="aChangeValue">差分値.（値が大きい時緑、小さい時赤表示する）.</param>
    private string _createValueString(InventoryType aType, int aCount, int aChangeValue = 0)
    {
        // Types outside the four mapped entries produce an empty label instead of a lookup
        // failure.
        if (!this.DictValueString.ContainsKey(aType))
        {
            return string.Empty;
        }
        // The template text is looked up by key, and only the "#count" token inside it is replaced
        // below.
        string text = AcMasterDataText.GetText(this.DictValueString[aType]);
        string count = string.Empty;

        // Following the parameter doc, a positive difference wraps the number in the first color
        // tag and a negative one in the second. "[-]" closes the tag.
        if (aChangeValue > 0)
        {
            count = string.Format("[00FF00]{0}[-]", aCount.ToString());
        }
        else if (aChangeValue < 0)
        {
            count = string.Format("[C00000]{0}[-]", aCount.ToString());
        }
        else
        {
            count = aCount.ToString();
        }
        // If the template has no "#count" token, the text is returned unchanged and the number is
        // not shown.
        text = text.Replace("#count", count);
        return text;
    }

    /// <summary>
    /// コールバック：OKボタン.
    /// </summary>
    public void CallbackButtonOK()
    {
        // The result must be set before WindowClose, because the callback reads it when the
        // closing tween ends.
        this.m_result = true;
        this.WindowClose();
    }

    /// <summary>
    /// コールバック：キャンセルボタン.
    /// </summary>
    public void CallbackButtonCancel()
    {
        this.m_result = false;
        this.WindowClose();
    }

    /// <summary>
    /// tween終了時処理.
    /// </summary>
    protected override void OnFinishedTween()
    {
        // Any tween end while the sequence is not Show fires the callback, which covers the close
        // started by OK or Cancel. A null callback, before any Open, is skipped.
        if (this.m_sequence != ESequence.Show
            && this.m_callback != null)
        {
            this.m_callback(this.m_result);
        }
    }
}
