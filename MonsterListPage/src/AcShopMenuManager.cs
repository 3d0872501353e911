/*
 * Drives the shop scene's menu and its two server-backed purchases. Initialize disables the UI
 * camera, sets up the shared return button and area menu callbacks, builds the function list and
 * starts _initWait. That coroutine opens the list and marks the manager ready. After the open
 * finishes, it runs any start function requested by the scene change option and then enables the
 * camera. A selected function either opens the gem purchase menu or starts a coroutine. Each
 * coroutine checks the limit and the gem count, asks for confirmation, sends the request through
 * AcShopNetworkManager and applies the reply. Every wait is a per-frame poll on a local flag that
 * a dialog or network callback clears.
 */
using System.Collections;
using UnityEngine;
using Protocol;
using ShopDefine;

/// <summary>
/// ショップメニューマネージャー.
/// </summary>
public class AcShopMenuManager : Singleton<AcShopMenuManager>
{
    /// <summary>
    /// カメラ.
    /// </summary>
    [SerializeField]
    private UICamera m_uiCamera = null;

    /// <summary>
    /// ショップの機能リスト.
    /// </summary>
    [SerializeField]
    private AcShopFunctionList m_functionList = null;

    /// <summary>
    /// 確認ダイアログ.
    /// </summary>
    [SerializeField]
    private AcShopConfirmDialog m_confirmDialog = null;

    /// <summary>
    /// 準備完了.
    /// </summary>
    private bool m_isReady = false;

    /// <summary>
    /// 準備完了.
    /// </summary>
    public bool IsReady
    {
        get
        {
            return this.m_isReady;
        }
    }

    /// <summary>
    /// 初期化.
    /// </summary>
    public void Initialize()
    {
        // カメラ初期化.
        this.m_uiCamera.enabled = false;

        // Areaメニュー初期化.
        Singleton<AcCommonReturnButton>.Instance.gameObject.SetActive(true);
        // The return button gets the shop's return label and _onTapReturn as its tap handler. The
        // remaining arguments are the normal button type, an empty string and null.
        Singleton<AcCommonReturnButton>.Instance.SetData(
            AcMasterDataText.GetText("TX_SHOP_RETURN_BTN"),
            this._onTapReturn,
            EButtonType.NORMAL,
            string.Empty,
            null);
        Singleton<AcCommonReturnButton>.Instance.WindowOpen();
        // Taps on the area menu are routed to _onTapAreaMenu, which ignores the Shop entry itself.
        Singleton<AcMenuButton>.Instance.SetOnTapCallback(this._onTapAreaMenu);

        // ショップの機能リストの初期化
        this.m_functionList.Initialize(this._callbackSelectFunction);
        // The function list's Initialize has already set IsReady synchronously, so the first wait
        // loop in _initWait normally passes at once.
        this.StartCoroutine(this._initWait());
    }

    /// <summary>
    /// ショップの機能リストリストが準備出来るのを待つ.
    /// </summary>
    /// <returns>The wait.</returns>
    private IEnumerator _initWait()
    {
        while (!this.m_functionList.IsReady)
        {
            yield return 0;
        }

        // リスト表示
        this.m_functionList.Open();
        // IsReady becomes true once Open has been called, before the list's open animation ends.
        this.m_isReady = true;

        // The start function and camera input both wait until the list has finished opening. Until
        // then the UI camera stays disabled and taps are not processed.
        while (!this.m_functionList.IsOpenComplete())
        {
            yield return 0;
        }

        // ショップシーンの設定確認
        AcSceneChangeOption option = SingletonDontDestroyGameObject<DataHolderNew>.Instance.SceneChangeOption;
        // A function requested by the previous scene is run as if it had been tapped.
        if (option.ShopSceneStartFunction != EFunctionType.None)
        {
            this._callbackSelectFunction(option.ShopSceneStartFunction);
            // The request is cleared after use, so it runs only once per setting.
            option.ShopSceneStartFunction = EFunctionType.None;
        }

        // カメラ操作を有効.
        this.m_uiCamera.enabled = true;
    }

    /// <summary>
    /// ショップ機能選択時処理.
    /// </summary>
    /// <param name="aType">ショップ機能種別.</param>
    private void _callbackSelectFunction(EFunctionType aType)
    {
        // None and any other value fall through and do nothing.
        switch (aType)
        {
            case EFunctionType.BuyGem:
                // ジェムショップ
                Singleton<AcPurchaseMenu>.Instance.GemPurchaseOpen();
                break;
            case EFunctionType.BuyStamina:
                // スタミナ購入
                this.StartCoroutine(this._processBuyStamina());
                break;
            case EFunctionType.BuyMonsterBox:
                // 箱空き購入
                this.StartCoroutine(this._processBuyMonsterBox());
                break;
        }
    }

    /// <summary>
    /// スタミナ購入処理.
    /// </summary>
    /// <returns>The buy stamina.</returns>
    private IEnumerator _processBuyStamina()
    {
        // 現状のユーザー情報を取得
        AcUserData userData = SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData;

        // Shared by every dialog below. Each callback sets it false, and each while loop polls it
        // once per frame until that happens.
        bool isContinue = true;

        // スタミナ上限到達しているか
        if (userData.Stamina >= userData.StaminaMax)
        {
            isContinue = true;
            // Full stamina, for example 60 of 60, shows a one-button notice. The coroutine ends
            // after it is closed and buys nothing.
            Singleton<AcYesNoWindow>.Instance.OpenYesOnly(
                AcMasterDataText.GetText("TX_SHOP_BUY_STAMINA"),
                AcMasterDataText.GetText("TX_SHOP_ERROR_STAMINA_MAX"),
                (bool aResult) => { isContinue = false; },
                null, // コールバック
                true);
            while (isContinue)
            {
                yield return 0;
            }
            yield break;
        }
        
        // ジェム所持確認
        if (userData.TotalGem < 1)
        {
            isContinue = true;
            bool buyGemFlag = false;
            // A gem total below 1 blocks the purchase. The yes/no answer only decides whether the
            // gem shop opens next.
            Singleton<AcYesNoWindow>.Instance.OpenYesNo(
                AcMasterDataText.GetText("TX_SHOP_BUY_STAMINA"),
                AcMasterDataText.GetText("TX_SHOP_ERROR_SHORTAGE_GEM"),
                (bool aResult) =>
                {
                    isContinue = false;
                    buyGemFlag = aResult;
                },
                null, // コールバック
                true);

            // ボタンの文言をショップへ移動に変更
            Singleton<AcYesNoWindow>.Instance.SetButtonText(AcMasterDataText.GetText("TX_SHOP_BUY_GEM_BUTTON"),
                                                            AcMasterDataText.GetText("TX_UI_COMMON_CANCEL"));
            
            // The button texts are relabeled after the window is opened, so the yes button reads
            // as a move to the gem shop.
            while (isContinue)
            {
                yield return 0;
            }

            // The coroutine ends on both answers. A yes only hands over to the gem purchase menu.
            if (buyGemFlag)
            {
                Singleton<AcPurchaseMenu>.Instance.GemPurchaseOpen();
            }

            yield break;
        }

        // 購入するか確認する
        isContinue = true;
        // Kept false unless the confirmation dialog reports OK.
        bool isBuy = false;

        // 表示情報設定.
        ChangeValueInfo staminaValueInfo = new ChangeValueInfo()
        {
            Type = InventoryType.INVENTORY_TYPE_STAMINA, Before = userData.Stamina, After = userData.Stamina + userData.StaminaMax
        };
        // The dialog's numbers are a local preview: stamina rises by StaminaMax and gems drop by
        // 1. With 12 of 50 stamina and 8 gems, it shows 12 to 62 and 8 to 7. The stored values
        // change only from the server reply.
        ChangeValueInfo gemValueInfo = new ChangeValueInfo()
        {
            Type = InventoryType.INVENTORY_TYPE_GEM, Before = userData.TotalGem, After = userData.TotalGem - 1
        };
        ConfirmDialogInfo info = new ConfirmDialogInfo()
        {
            Message = AcMasterDataText.GetText("TX_SHOP_CONFIRM_MESSAGE"),
            Value1 = staminaValueInfo,
            Value2 = gemValueInfo
        };

        // The lambda sets isBuy before clearing isContinue, so the answer is in place when the
        // loop below exits.
        this.m_confirmDialog.Open(info, (bool aResult) =>
        {
            isBuy = aResult;
            isContinue = false;
        });
        while (isContinue)
        {
            yield return 0;
        }

        if (!isBuy)
        {
            yield break;
        }

        // The activity indicator starts before the request. Both result branches below call End.
        AcIndicatorBase<AcActivityIndicator>.Begin(false);

        // サーバーへリクエスト
        AcReceiveDataRecoverUserStamina receiveData = null;
        // AcShopNetworkManager stores this callback and calls it when the reply arrives. Until
        // then receiveData stays null and the loop keeps waiting.
        Singleton<AcShopNetworkManager>.Instance.RecoverUserStamina((AcReceiveDataRecoverUserStamina aData) =>
        {
            receiveData = aData;
        });

        while (receiveData == null)
        {
            yield return 0;
        }

        // サーバーから帰ってきた結果確認
        if (receiveData.Header.Header.result_code != ResultCode.RESULT_CODE_ERROR_NONE)
        {
            // On a non-zero result code, both codes are logged, user data is left untouched and no
            // message is shown.
            LcLogger.Error(string.Format("RecoverUserStamina error : critical:{0}, header:{1}",
                                         receiveData.Header.Header.critical_code.ToString(),
                                         receiveData.Header.Header.result_code.ToString()));
            AcIndicatorBase<AcActivityIndicator>.End();
        }
        else
        {
            // ユーザー情報設定
            userData.ApplyServerData(receiveData.Data.user_info);

            // On success, user data is applied from the reply's user_info first, then the
            // indicator ends and the stamina sound plays.
            AcIndicatorBase<AcActivityIndicator>.End();

            SingletonDontDestroyGameObject<SoundManager>.Instance.PlaySe(ESeName.se_get_stamina.ToString());
        }
    }

    /// <summary>
    /// 箱空き購入処理.
    /// </summary>
    /// <returns>The buy monster box.</returns>
    private IEnumerator _processBuyMonsterBox()
    {
        // マスタデータから追加数を取得
        int extendCount = Singleton<AcMasterDataAll>.Instance.GetValue("MONSTER_EXTEND_COUNT");
        // Both limits come from master data. extendCount is the capacity added per purchase, and
        // extendLevelMax caps MonsterExtendLevel.
        int extendLevelMax = Singleton<AcMasterDataAll>.Instance.GetValue("MONSTER_EXTEND_LV_MAX");

        // 現状のユーザー情報を取得
        AcUserData userData = SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData;

        bool isContinue = true;

        // 箱が上限到達しているか
        if (userData.MonsterExtendLevel >= extendLevelMax)
        {
            isContinue = true;
            // At or above the level cap, only a notice is shown and nothing is bought.
            Singleton<AcYesNoWindow>.Instance.OpenYesOnly(
                AcMasterDataText.GetText("TX_SHOP_BUY_BOX"),
                AcMasterDataText.GetText("TX_SHOP_BOX_MAX_MESSAGE"),
                (bool aResult) => { isContinue = false; },
                null, // コールバック
                true);
            while (isContinue)
            {
                yield return 0;
            }
            yield break;
        }

        // ジェム所持確認
        if (userData.TotalGem < 1)
        {
            isContinue = true;
            bool buyGemFlag = false;
            // Same gem-shortage flow as the stamina purchase, with the box title.
            Singleton<AcYesNoWindow>.Instance.OpenYesNo(
                AcMasterDataText.GetText("TX_SHOP_BUY_BOX"),
                AcMasterDataText.GetText("TX_SHOP_ERROR_SHORTAGE_GEM"),
                (bool aResult) =>
                {
                    isContinue = false;
                    buyGemFlag = aResult;
                },
                null, // コールバック
                true);

            // ボタンの文言をショップへ移動に変更
            Singleton<AcYesNoWindow>.Instance.SetButtonText(AcMasterDataText.GetText("TX_SHOP_BUY_GEM_BUTTON"),
                                                             AcMasterDataText.GetText("TX_UI_COMMON_CANCEL"));

            while (isContinue)
            {
                yield return 0;
            }

            if (buyGemFlag)
            {
                Singleton<AcPurchaseMenu>.Instance.GemPurchaseOpen();
            }

            yield break;
        }

        // 購入するか確認する
        isContinue = true;
        bool isBuy = false;

        // 表示情報設定.
        ChangeValueInfo staminaValueInfo = new ChangeValueInfo()
        {
            Type = InventoryType.INVENTORY_TYPE_MONSTER, Before = userData.MonsterHoldMax, After = userData.MonsterHoldMax + extendCount
        };
        ChangeValueInfo gemValueInfo = new ChangeValueInfo()
        {
            Type = InventoryType.INVENTORY_TYPE_GEM, Before = userData.TotalGem, After = userData.TotalGem - 1
        };
        // The first row previews MonsterHoldMax growing by extendCount, for example 100 to 110
        // with an extend count of 10. The second row previews gems dropping by 1.
        ConfirmDialogInfo info = new ConfirmDialogInfo()
        {
            Message = AcMasterDataText.GetText("TX_SHOP_BUY_BOX_CONFIRM_MESSAGE"),
            Value1 = staminaValueInfo,
            Value2 = gemValueInfo
        };

        this.m_confirmDialog.Open(info, (bool aResult) =>
        {
            isBuy = aResult;
            isContinue = false;
        });
        while (isContinue)
        {
            yield return 0;
        }

        if (!isBuy)
        {
            yield break;
        }

        AcIndicatorBase<AcActivityIndicator>.Begin(false);

        // サーバーへリクエスト
        AcReceiveDataExtendUserMonsterHoldMax receiveData = null;
        // The reply is awaited the same way as the stamina request, polling until the callback
        // stores it.
        Singleton<AcShopNetworkManager>.Instance.ExtendUserMonsterHoldMax((AcReceiveDataExtendUserMonsterHoldMax aData) =>
        {
            receiveData = aData;
        });

        while (receiveData == null)
        {
            yield return 0;
        }

        // サーバーから帰ってきた結果確認
        if (receiveData.Header.Header.result_code != ResultCode.RESULT_CODE_ERROR_NONE)
        {
            LcLogger.Error(string.Format("ExtendUserMonsterHoldMax error : critical:{0}, header:{1}",
                                         receiveData.Header.Header.critical_code.ToString(),
                                         receiveData.Header.Header.result_code.ToString()));
            AcIndicatorBase<AcActivityIndicator>.End();
        }
        else
        {
            // ユーザー情報を更新
            userData.MonsterExtendLevel = receiveData.Data.extend_level;
            // Capacity and level are taken from the reply, not from the previewed numbers.
            userData.MonsterHoldMax = receiveData.Data.monster_hold_max;

            // 所持するゲーム内通貨を更新
            userData.Gem = receiveData.Data.after_gem;
            // Each currency field is copied from the reply individually, because this reply is not
            // applied through ApplyServerData.
            userData.GemArt = receiveData.Data.after_gem_art;
            userData.Gold = receiveData.Data.after_gold;
            userData.GoldArt = receiveData.Data.after_gold_art;

            // The indicator ends before the completion notice, so the notice is not covered by it.
            AcIndicatorBase<AcActivityIndicator>.End();

            // 購入完了表示.
            isContinue = true;
            string title = AcMasterDataText.GetText("TX_SHOP_BUY_BOX_COMPLETE_TITLE");
            string infoText = AcMasterDataText.GetText("TX_SHOP_BUY_BOX_COMPLETE_INFO");
            // A one-button completion notice is shown. The coroutine ends only after it is closed.
            Singleton<AcYesNoWindow>.Instance.OpenYesOnly(
                title,
                infoText,
                (bool aIsYes) => { isContinue = false; },
                null, // コールバック
                true);
            while (isContinue)
            {
                yield return 0;
            }
            yield break;
        }
    }

    /// <summary>
    /// コールバック：Return.
    /// </summary>
    private void _onTapReturn()
    {
        // UI input is turned off first, so no further taps land during the close transition.
        this.m_uiCamera.enabled = false;

        this.m_functionList.Close();
        Singleton<SceneManager>.Instance.ChangeSeceneWithCloseTransition("Home");
    }

    /// <summary>
    /// コールバック：Areaメニューのタップ.
    /// </summary>
    /// <param name="aSceneName">飛び先シーン名.</param>
    private void _onTapAreaMenu(ESceneName aSceneName)
    {
        // Selecting the Shop entry while already in the shop does nothing. Any other entry closes
        // the list and changes to the scene named by the enum value.
        if (aSceneName != ESceneName.Shop)
        {
            this.m_functionList.Close();
            Singleton<SceneManager>.Instance.ChangeSeceneWithCloseTransition(aSceneName.ToString());
        }
    }
}
