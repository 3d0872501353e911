/*
 * Runs the in-game shop window for three purchase types: 10 (gems, bought through the platform
 * store), 20 (gold) and 30 (stamina), where gold and stamina are paid for in gems. An open request
 * goes through StatePurchaseOpen and then StatePurchaseItemCreate, which fill the grid from shop
 * master data. A click goes through OnClickCallback and a confirm dialog to StatePurchase, which
 * waits for the network or store callback. StatePurchaseSuccess or StatePurchaseFailed then shows
 * the result. The STATE field is kept in step with the base window's sequence by FixedUpdate and
 * OnFinishedTween. m_prevPurchaseType lets a gold or stamina menu detour to the gem menu when gems
 * run short and then come back.
 */
using System.Collections;
using System.Collections.Generic;
using Protocol;
using UnityEngine;
public class AcPurchaseMenu : AcWindowBase<AcPurchaseMenu>
{
	/// <summary>
	/// Menu lifecycle: CLOSE, then OPENING, then OPEN, with SELECT while a dialog is up, then
	/// CLOSING, then CLOSE. TO_OTHER_PURCHASE marks a close that will reopen the menu as another
	/// purchase type.
	/// </summary>
	private enum STATE
	{
		CLOSE,
		OPENING,
		OPEN,
		SELECT,
		TO_OTHER_PURCHASE,
		CLOSING
	}

	/// <summary>
	/// Records which entry point opened the stamina menu. It is set before PurchaseOpen(30).
	/// </summary>
	private enum STAMINA_FROM
	{
		MENU,
		TRY_DUNGEON
	}

	private const string TEXT_ID_TITLE_GEM = "TX_SHOP_TITLE_GEM";

	private const string TEXT_ID_TITLE_GOLD = "TX_SHOP_TITLE_GOLD";

	private const string TEXT_ID_TITLE_STAMINA = "TX_SHOP_TITLE_STAMINA";

	private const string TEXT_ID_BUY_GOLD = "TX_SHOP_BUY_GOLD00";

	private const string TEXT_ID_BUY_STAMINA00 = "TX_SHOP_BUY_STAMINA00";

	private const string TEXT_ID_GET_TITLE = "TX_SHOP_GET_TITLE";

	private const string TEXT_ID_GET_GEM00 = "TX_SHOP_GET_GEM00";

	private const string TEXT_ID_GET_GOLD00 = "TX_SHOP_GET_GOLD00";

	private const string TEXT_ID_GET_STAMINA00 = "TX_SHOP_GET_STAMINA00";

	private const string TEXT_ID_CANCEL_TITLE = "TX_SHOP_CANCEL_TITLE";

	private const string TEXT_ID_CANCEL_TEXT = "TX_HSP_PURCHASE_ERROR_TEXT";

	[SerializeField]
	private GameObject m_prefabListItem;

	[SerializeField]
	private GameObject m_prefabLegalItem;

	[SerializeField]
	private UIScrollView m_scrollView;

	[SerializeField]
	private UIGrid m_grid;

	[SerializeField]
	private UILabel m_labelTitle;

	[SerializeField]
	private UISprite m_spBG;

	private STATE m_state;

	/// <summary>
	/// True between BeginAddItem and EndAddItem. It stops a second BeginAddItem from clearing items
	/// that were just added.
	/// </summary>
	private bool m_beginAddItem;

	/// <summary>
	/// Rows of the grid, keyed by shop master record index. The legal row uses the record count as
	/// its key, so it never collides with a record. A duplicate key makes Dictionary.Add throw, so
	/// the grid must be cleared before it is refilled.
	/// </summary>
	private Dictionary<int, AcPurchaseMenuItem> m_dictItem = new Dictionary<int, AcPurchaseMenuItem>();

	/// <summary>
	/// The response headers are set to null before each request and filled by the registered
	/// network callbacks. StatePurchase polls them for non-null to learn that the reply has
	/// arrived.
	/// </summary>
	private AcReceiveHeader m_recoverStaminaHeader;

	private S2C_RecoverUserStamina m_recoverStaminaData;

	private AcReceiveHeader m_buyUserGoldHeader;

	private S2C_BuyUserGold m_buyUserGoldData;

	private AcHspPurchaseManagerImpl.EItemDeliveryResult m_buyGemResult;

	private S2C_BuyGem m_buyGemData;

	private STAMINA_FROM m_staminaFrom;

	/// <summary>
	/// The purchase type now shown, or 0 when closed.
	/// </summary>
	private uint m_currentPurchaseType;

	/// <summary>
	/// The type to return to after a detour to the gem menu, or 0 when there is no detour.
	/// OnClickBack and OnFinishedTween read it to choose between closing and reopening.
	/// </summary>
	private uint m_prevPurchaseType;

	/// <summary>
	/// Upper bounds checked in OnClickCallback. The gem and gold limits come from master data in
	/// Awake. The stamina limit is the user's StaminaMax, read once at Awake.
	/// </summary>
	private int m_gemMaxLimit;

	private int m_goldMaxLimit;

	private int m_staminaMaxLimit;

	private IEnumerator m_stopCoroutine;

	/// <summary>
	/// Index of the clicked shop record, or -1 before any click. StatePurchase and
	/// StatePurchaseSuccess re-validate it against the record count.
	/// </summary>
	private int m_indexPurchaseItem = -1;

	private bool m_isActive;

	/// <summary>
	/// Set for the whole purchase flow. While it is set, PurchaseOpen refuses to open another menu.
	/// </summary>
	private bool m_isPurchaseRunning;

	private S2C_ChangeUserDataDebug m_changeUserDataDebug;

	private bool state;

	public bool IsActive()
	{
		return m_isActive;
	}

	/// <summary>
	/// Clears the existing rows only when a batch is starting. AddItem and AddLegalItem call it
	/// lazily, so an explicit call is optional.
	/// </summary>
	public void BeginAddItem()
	{
		if (m_beginAddItem)
		{
			return;
		}
		ClearItem();
		m_beginAddItem = true;
	}

	/// <summary>
	/// Instantiates a row under the grid and resets its local position and scale. A prefab without
	/// AcPurchaseMenuItem is destroyed and skipped. Nothing happens if no list prefab is assigned.
	/// Clicks are routed to OnClickCallback.
	/// </summary>
	public void AddItem(int aIndex, string aNameKey, string aInfoKey, uint aCount, uint aFreeCount, string aValue, string aSpriteName, bool aIsGem, string aProductIdAndroid, string aProductIdIOS, string aProductIdWebPlayer, string aItemId)
	{
		if (!(m_prefabListItem == null))
		{
			if (!m_beginAddItem)
			{
				BeginAddItem();
			}
			GameObject gameObject = Object.Instantiate(m_prefabListItem);
			gameObject.transform.parent = m_grid.gameObject.transform;
			gameObject.transform.localPosition = Vector3.zero;
			gameObject.transform.localScale = Vector3.one;
			AcPurchaseMenuItem component = gameObject.GetComponent<AcPurchaseMenuItem>();
			if (component == null)
			{
				Object.Destroy(gameObject);
			}
			else
			{
				component.SetInfo(aIndex, aNameKey, aInfoKey, aCount, aFreeCount, aValue, aSpriteName, aIsGem, aProductIdAndroid, aProductIdIOS, aProductIdWebPlayer, aItemId, OnClickCallback);
				m_dictItem.Add(aIndex, component);
			}
		}
	}

	/// <summary>
	/// Same as AddItem but for the legal-notice row, which takes a caller-supplied click callback
	/// instead of OnClickCallback.
	/// </summary>
	public void AddLegalItem(int aIndex, string aNameKey, AcPurchaseMenuItem.DgCallback aCallback)
	{
		if (!(m_prefabLegalItem == null))
		{
			if (!m_beginAddItem)
			{
				BeginAddItem();
			}
			GameObject gameObject = Object.Instantiate(m_prefabLegalItem);
			gameObject.transform.parent = m_grid.gameObject.transform;
			gameObject.transform.localPosition = Vector3.zero;
			gameObject.transform.localScale = Vector3.one;
			AcPurchaseMenuItem component = gameObject.GetComponent<AcPurchaseMenuItem>();
			if (component == null)
			{
				Object.Destroy(gameObject);
			}
			else
			{
				component.SetLegalInfo(aIndex, aNameKey, aCallback);
				m_dictItem.Add(aIndex, component);
			}
		}
	}

	/// <summary>
	/// Closes a batch. The grid layout is deferred to the Reposition coroutine, which waits one
	/// frame before laying out.
	/// </summary>
	public void EndAddItem()
	{
		if (m_beginAddItem)
		{
			StartCoroutine(Reposition());
			m_beginAddItem = false;
		}
	}

	public void ClearItem()
	{
		foreach (AcPurchaseMenuItem value in m_dictItem.Values)
		{
			Object.Destroy(value.gameObject);
		}
		m_dictItem.Clear();
	}

	/// <summary>
	/// A gem purchase first goes through the age verification window. Its result is passed to
	/// GemOpen as the charge value, which later caps the prices of the listed gem products.
	/// </summary>
	public void GemPurchaseOpen()
	{
		Singleton<AcAgeVerificationWindow>.Instance.WindowOpen(GemOpen);
	}

	private void GemOpen(int aChargeValue)
	{
		LcLogger.Debug(aChargeValue.ToString());
		PurchaseOpen(10u, aChargeValue);
	}

	public void GoldPurchaseOpen()
	{
		PurchaseOpen(20u);
	}

	public void StaminaPurchaseOpen()
	{
		m_staminaFrom = STAMINA_FROM.MENU;
		PurchaseOpen(30u);
	}

	public void StaminaPurchaseOpenTryDungeon()
	{
		m_staminaFrom = STAMINA_FROM.TRY_DUNGEON;
		PurchaseOpen(30u);
	}

	/// <summary>
	/// Ignored while a purchase runs, while the activity indicator spins or while a yes/no dialog
	/// is open. m_isActive is set before the type check, so an invalid type still leaves the menu
	/// marked active.
	/// </summary>
	public void PurchaseOpen(uint aType, int aChargeValue = 0)
	{
		if (m_isPurchaseRunning || AcIndicatorBase<AcActivityIndicator>.IsRunning() || Singleton<AcYesNoWindow>.Instance.IsOpen())
		{
			return;
		}
		m_isActive = true;
		// Rejects type 0 and values above 999999999.
		if (aType == 0 || 1 > aType || 999999999 < aType)
		{
			LcLogger.Error("AcPurchaseMenu : Invalid Type[ " + aType + " ].");
			return;
		}
		// The background's BoxCollider is resized to the sprite's current width and height before
		// opening.
		BoxCollider component = m_spBG.gameObject.GetComponent<BoxCollider>();
		component.size = new Vector3(m_spBG.width, m_spBG.height);
		m_stopCoroutine = StatePurchaseOpen(aType, aChargeValue);
		StartCoroutine(StatePurchaseOpen(aType, aChargeValue));
	}

	/// <summary>
	/// Waits out any running open animation. It returns at once if this type is already shown.
	/// Otherwise it closes the open menu and waits until the state reaches CLOSE or
	/// TO_OTHER_PURCHASE. Then it sets the title, waits for the shop, text and hero master data,
	/// and starts building the items.
	/// </summary>
	private IEnumerator StatePurchaseOpen(uint aType, int aChargeValue)
	{
		while (IsState(STATE.OPENING))
		{
			yield return null;
		}
		if (m_currentPurchaseType == aType)
		{
			yield break;
		}
		if (IsState(STATE.OPEN))
		{
			WindowClose();
			if (NowSequence == ESequence.Close)
			{
				ChangeState(STATE.CLOSING);
			}
		}
		m_currentPurchaseType = aType;
		// Opening the menu that a detour was meant to return to ends the detour.
		if (m_prevPurchaseType == m_currentPurchaseType)
		{
			m_prevPurchaseType = 0u;
		}
		while (!IsState(STATE.CLOSE) && !IsState(STATE.TO_OTHER_PURCHASE))
		{
			yield return null;
		}
		switch (aType)
		{
		case 10u:
			m_labelTitle.text = AcGameUtility.ConvertText("TX_SHOP_TITLE_GEM");
			break;
		case 20u:
			m_labelTitle.text = AcGameUtility.ConvertText("TX_SHOP_TITLE_GOLD");
			break;
		case 30u:
			m_labelTitle.text = AcGameUtility.ConvertText("TX_SHOP_TITLE_STAMINA");
			break;
		}
		while (!Singleton<AcMasterDataShop>.Instance.IsReady())
		{
			yield return null;
		}
		while (!Singleton<AcMasterDataText>.Instance.IsReady() || !Singleton<AcMasterDataHero>.Instance.IsReady())
		{
			yield return null;
		}
		StartCoroutine(StatePurchaseItemCreate(aType, aChargeValue));
	}

	/// <summary>
	/// Fills the grid for aType and then opens the window. Gem rows need store product info; other
	/// types are built straight from master data.
	/// </summary>
	private IEnumerator StatePurchaseItemCreate(uint aType, int aChargeValue)
	{
		BeginAddItem();
		int count = Singleton<AcMasterDataShop>.Instance.Count;
		if (aType == 10)
		{
			Dictionary<string, AcHspProductItemInfo> dict_info = null;
			List<string> item_list = new List<string>();
			for (int j = 0; j < count; j++)
			{
				AcMasterDataShopRecord record = Singleton<AcMasterDataShop>.Instance[j];
				// Only gem products priced at or below the age-verified charge value are offered.
				// For example, with a charge value of 5000, records priced 120, 3000 and 9800 give
				// a list of two item ids.
				if (record.Type == 10 && (int)record.Price <= aChargeValue)
				{
					item_list.Add(record.ItemId);
				}
			}
			// The store query is asynchronous. The callback fills dict_info, and the loop polls
			// until it is non-null.
			AcIndicatorBase<AcActivityIndicator>.Begin(aIsImmediatePlay: false);
			AcHspProductManager.GetProductItemInfo(item_list, delegate(Dictionary<string, AcHspProductItemInfo> dict)
			{
				dict_info = dict;
			});
			while (dict_info == null)
			{
				yield return null;
			}
			AcIndicatorBase<AcActivityIndicator>.End();
			// With no products returned, the menu never opens. During a detour it hides and
			// reopens the previous menu through OnFinishedTween; otherwise it resets to closed.
			if (dict_info.Count <= 0)
			{
				StopCoroutine(m_stopCoroutine);
				if (m_prevPurchaseType != 0)
				{
					ChangeState(STATE.TO_OTHER_PURCHASE);
					m_sequence = ESequence.Hide;
					OnFinishedTween();
				}
				else
				{
					m_state = STATE.CLOSE;
					m_currentPurchaseType = 0u;
					m_isActive = false;
				}
				yield break;
			}
			for (int i = 0; i < count; i++)
			{
				AcMasterDataShopRecord record = Singleton<AcMasterDataShop>.Instance[i];
				if (record.Type != aType)
				{
					continue;
				}
				AcHspProductItemInfo info = null;
				// Master-data gem records that the store did not return are left out. The
				// displayed price is the store's localized price string, not the master data
				// price.
				if (dict_info.TryGetValue(record.ItemId, out info))
				{
					AddItem(i, record.NameKey, record.InfoKey, record.Num, record.FreeNum, info.DispPrice, record.IconName, aIsGem: false, record.ProductIdAndroid, record.ProductIdIOS, record.ProductIdWebPlayer, record.ItemId);
				}
			}
			// A legal-notice row is appended only when the country code is "JP".
			if (AcHspManager.GetCountryCode() == "JP")
			{
				AddLegalItem(count, "TX_LAW_TITLE_COMMERCIALACT", OnClickLegal01);
			}
		}
		else
		{
			for (int i = 0; i < count; i++)
			{
				AcMasterDataShopRecord record = Singleton<AcMasterDataShop>.Instance[i];
				if (record.Type != aType)
				{
					continue;
				}
				// Gold and stamina rows show the master data price with the gem flag set, since
				// OnClickCallback pays for them from TotalGem.
				AddItem(i, record.NameKey, record.InfoKey, record.Num, record.FreeNum, record.Price.ToString(), record.IconName, aIsGem: true, record.ProductIdAndroid, record.ProductIdIOS, record.ProductIdWebPlayer, record.ItemId);
			}
		}
		EndAddItem();
		// If no rows were created, it logs and stops without opening the window.
		if (m_dictItem.Count == 0)
		{
			LcLogger.Error("AcPurchaseMenu : Item is zero[ " + aType + " ]");
			yield break;
		}
		WindowOpen();
		if (NowSequence == ESequence.Open)
		{
			ChangeState(STATE.OPENING);
		}
	}

	/// <summary>
	/// Refused while a confirm dialog is up. The current type is reset only if the base window
	/// actually entered its close sequence.
	/// </summary>
	public void PurchaseClose()
	{
		if (IsState(STATE.SELECT))
		{
			LcLogger.Error("AcPurchaseMenu : Cant close menu.");
			return;
		}
		StopCoroutine(m_stopCoroutine);
		WindowClose();
		if (NowSequence == ESequence.Close)
		{
			ChangeState(STATE.CLOSING);
			m_currentPurchaseType = 0u;
		}
	}

	private void OnConfirmResult(bool aResult)
	{
		if (aResult)
		{
			ChoiceYes();
		}
		else
		{
			ChoiceNo();
		}
	}

	/// <summary>
	/// The limit dialog has only one button, so any answer returns the menu to OPEN.
	/// </summary>
	private void OnLimitOverResult(bool aResult)
	{
		ChoiceNo();
	}

	/// <summary>
	/// Acts only in SELECT. This keeps a repeated or late dialog answer from starting a second
	/// purchase.
	/// </summary>
	public void ChoiceYes()
	{
		if (IsState(STATE.SELECT))
		{
			StartCoroutine(StatePurchase());
		}
	}

	public void ChoiceNo()
	{
		if (IsState(STATE.SELECT))
		{
			ChangeState(STATE.OPEN);
		}
	}

	/// <summary>
	/// Waits one frame so the new children are in place before the grid lays them out. Scrolling is
	/// disabled when all rows fit in the clip height. For example, a clip height of 400 and a cell
	/// height of 100 give 4 visible rows. With 4 children scrolling is off and the edge softness is
	/// 1; with 5 it is on and the softness is 20.
	/// </summary>
	private IEnumerator Reposition()
	{
		yield return null;
		m_grid.Reposition();
		if (m_scrollView != null)
		{
			m_scrollView.ResetPosition();
		}
		Vector4 clipRange = m_scrollView.panel.clipRange;
		Vector2 clipSoftness = m_scrollView.panel.clipSoftness;
		int dispCount = (int)(clipRange.w / m_grid.cellHeight);
		if (m_grid.transform.childCount <= dispCount)
		{
			m_scrollView.enabled = false;
			clipSoftness.y = 1f;
		}
		else
		{
			m_scrollView.enabled = true;
			clipSoftness.y = 20f;
		}
		m_scrollView.panel.clipSoftness = clipSoftness;
	}

	/// <summary>
	/// Handles a row click only in OPEN. It checks the post-purchase amount against the type's
	/// limit, then either asks for confirmation or reports a shortage of gems.
	/// </summary>
	private void OnClickCallback(AcPurchaseMenuItem aItem)
	{
		if (!IsState(STATE.OPEN))
		{
			return;
		}
		int index = aItem.Index;
		if (index < 0 || index >= Singleton<AcMasterDataShop>.Instance.Count)
		{
			LcLogger.Error("AcPurchaseMenu : Unknown Item is clicked[ " + aItem.Name + " ]");
			return;
		}
		m_indexPurchaseItem = index;
		AcMasterDataShopRecord record = Singleton<AcMasterDataShop>.Instance[index];
		int limit = 0;
		int total = 0;
		switch (record.Type)
		{
		case 10u:
			limit = m_gemMaxLimit;
			// The post-purchase total is the current amount plus paid and free quantities. For
			// example, with a limit of 999, 990 held and a record giving 10 plus 0 free, the total
			// is 1000. That exceeds 999, so the limit dialog is shown instead of a purchase.
			total = SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.TotalGem + (int)record.Num + (int)record.FreeNum;
			break;
		case 20u:
			limit = m_goldMaxLimit;
			total = SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.TotalGold + (int)record.Num + (int)record.FreeNum;
			break;
		case 30u:
			limit = m_staminaMaxLimit;
			total = SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.Stamina + (int)record.Num + (int)record.FreeNum;
			break;
		}
		if (limit < total)
		{
			string limitMessage = AcGameUtility.ConvertText("TX_SHOP_LIMIT_TEXT");
			string limitTitle = AcGameUtility.ConvertText("TX_SHOP_LIMIT_TITLE");
			Singleton<AcYesNoWindow>.Instance.OpenYesOnly(limitTitle, limitMessage, OnLimitOverResult);
			ChangeState(STATE.SELECT);
		}
		else if (record.Type == 10)
		{
			string gemMessage = AcGameUtility.ConvertText("TX_SHOP_BUY_GEM00", "gem", aItem.Name.ToString(), "cost", aItem.Value.ToString());
			string gemTitle = AcGameUtility.ConvertText("TX_SHOP_BUY_TITLE");
			Singleton<AcYesNoWindow>.Instance.OpenYesNo(gemTitle, gemMessage, OnConfirmResult);
			ChangeState(STATE.SELECT);
		}
		else if (SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.TotalGem >= record.Price)
		{
			string buyMessage = string.Empty;
			string buyTitle = AcGameUtility.ConvertText("TX_SHOP_BUY_TITLE");
			switch (record.Type)
			{
			case 20u:
				buyMessage = AcGameUtility.ConvertText("TX_SHOP_BUY_GOLD00", "gem", record.Price.ToString(), "gold", record.TotalNum.ToString());
				break;
			case 30u:
				buyMessage = AcGameUtility.ConvertText("TX_SHOP_BUY_STAMINA00", "gem", record.Price.ToString(), "stamina", record.TotalNum.ToString());
				break;
			}
			Singleton<AcYesNoWindow>.Instance.OpenYesNo(buyTitle, buyMessage, OnConfirmResult);
			ChangeState(STATE.SELECT);
		}
		else
		{
			// The shortage dialog does not enter SELECT. Its callback starts the detour to the gem
			// menu.
			string shortTitle = AcGameUtility.ConvertText("TX_MP_SY_000006_TITLE");
			string shortMessage = AcGameUtility.ConvertText("TX_MP_SY_000006_TEXT");
			Singleton<AcYesNoWindow>.Instance.OpenYesOnly(shortTitle, shortMessage, OnClickShortOfGemCallback);
		}
	}

	/// <summary>
	/// Remembers the current gold or stamina type and closes with TO_OTHER_PURCHASE. Because prev
	/// then equals current, OnFinishedTween opens the gem menu. StatePurchaseOpen keeps prev, since
	/// it differs from 10, so a later OnClickBack returns to the remembered menu and clears prev.
	/// </summary>
	private void OnClickShortOfGemCallback(bool aResult)
	{
		m_prevPurchaseType = m_currentPurchaseType;
		ChangeState(STATE.TO_OTHER_PURCHASE);
		WindowClose();
	}

	/// <summary>
	/// Server timer requests are paused for the duration of the purchase and re-enabled once the
	/// result is evaluated.
	/// </summary>
	private IEnumerator StatePurchase()
	{
		Singleton<AcServerTimer>.Instance.SetEnableServerRequest(aEnable: false);
		m_isPurchaseRunning = true;
		int index = m_indexPurchaseItem;
		if (index < 0 || index >= Singleton<AcMasterDataShop>.Instance.Count)
		{
			LcLogger.Error("AcPurchaseMenu : m_indexPurchaseItem is not correcting.[ " + m_indexPurchaseItem + " ]");
			m_isPurchaseRunning = false;
			yield break;
		}
		AcMasterDataShopRecord record = Singleton<AcMasterDataShop>.Instance[index];
		switch (record.Type)
		{
		case 20u:
		{
			long userId = SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.UserId;
			m_buyUserGoldHeader = null;
			int totalGold = SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.TotalGold;
			int totalGem = SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.TotalGem;
			// Gold is bought by sending the record's name key with the current gem and gold
			// totals. The loop then waits for OnBuyUserGoldCallback.
			AcNetworkManager.RequestNetworkBuyUserGold(userId, record.NameKey, totalGem, totalGold);
			while (m_buyUserGoldHeader == null)
			{
				yield return null;
			}
			break;
		}
		case 30u:
		{
			m_recoverStaminaData = null;
			m_recoverStaminaHeader = null;
			long userId = SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.UserId;
			AcNetworkManager.RequestNetworkRecoverUserStamina(SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.Gold, SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.Gem);
			while (m_recoverStaminaHeader == null)
			{
				yield return null;
			}
			break;
		}
		case 10u:
		{
			// The store callback stores the delivery result and the gem data, then clears
			// isPurchasing to release the wait loop below.
			bool isPurchasing = true;
			m_buyGemResult = AcHspPurchaseManagerImpl.EItemDeliveryResult.SUCCESS;
			m_buyGemData = null;
			bool isEndHspAgeCheck = true;
			if (isEndHspAgeCheck)
			{
				AcIndicatorBase<AcActivityIndicator>.Begin(aIsImmediatePlay: false);
			}
			AcHspPurchaseManager.Purchase(record.ProductIdAndroid, isEndHspAgeCheck, delegate(AcHspPurchaseManagerImpl.EItemDeliveryResult aResult, S2C_BuyGem aBuyGem)
			{
				m_buyGemResult = aResult;
				m_buyGemData = aBuyGem;
				isPurchasing = false;
			});
			while (isPurchasing)
			{
				yield return null;
			}
			AcIndicatorBase<AcActivityIndicator>.End();
			if (!isEndHspAgeCheck && m_buyGemResult == AcHspPurchaseManagerImpl.EItemDeliveryResult.SUCCESS)
			{
				AcSaveData.SaveHspIsAgeCheck(aIsEndAgeCheck: true);
			}
			break;
		}
		}
		bool isSuccess = true;
		// The index is re-validated after the wait because the yields allowed other code to run.
		index = m_indexPurchaseItem;
		if (index < 0 || index >= Singleton<AcMasterDataShop>.Instance.Count)
		{
			LcLogger.Error("AcPurchaseMenu : m_indexPurchaseItem is not correcting.[ " + m_indexPurchaseItem + " ]");
			m_isPurchaseRunning = false;
		}
		else
		{
			record = Singleton<AcMasterDataShop>.Instance[index];
			switch (record.Type)
			{
			case 20u:
				// Server replies count as success only with RESULT_CODE_ERROR_NONE; gem purchases
				// need a SUCCESS delivery result.
				if (m_buyUserGoldHeader.Header.result_code == ResultCode.RESULT_CODE_ERROR_NONE)
				{
					isSuccess = true;
					break;
				}
				LcLogger.Warning("Failed to purchase Gold .[ " + m_buyUserGoldHeader.Header.result_message + " ]");
				isSuccess = false;
				break;
			case 30u:
				if (m_recoverStaminaHeader.Header.result_code == ResultCode.RESULT_CODE_ERROR_NONE)
				{
					isSuccess = true;
					break;
				}
				LcLogger.Warning("Failed to purchase Stamina .[ " + m_recoverStaminaHeader.Header.result_message + " ]");
				isSuccess = false;
				break;
			case 10u:
				if (m_buyGemResult == AcHspPurchaseManagerImpl.EItemDeliveryResult.SUCCESS)
				{
					isSuccess = true;
					break;
				}
				LcLogger.Warning("Failed to purchase Gem .[ " + m_buyGemResult.ToString() + " ]");
				isSuccess = false;
				break;
			}
			Singleton<AcServerTimer>.Instance.SetEnableServerRequest(aEnable: true);
			if (isSuccess)
			{
				StartCoroutine(StatePurchaseSuccess());
			}
			else
			{
				StartCoroutine(StatePurchaseFailed());
			}
		}
	}

	/// <summary>
	/// Applies the server values to user data and shows the reward dialog, then waits for it to
	/// close. After a gem purchase it also waits for the ad-measurement report. Finally OnClickBack
	/// either returns to a detour's menu or closes.
	/// </summary>
	private IEnumerator StatePurchaseSuccess()
	{
		int index = m_indexPurchaseItem;
		if (index < 0 || index >= Singleton<AcMasterDataShop>.Instance.Count)
		{
			LcLogger.Error("AcPurchaseMenu : m_indexPurchaseItem is not correcting.[ " + m_indexPurchaseItem + " ]");
			yield break;
		}
		AcMasterDataShopRecord record = Singleton<AcMasterDataShop>.Instance[index];
		ApplyPurchaseItem(record.Type);
		string text_title = AcGameUtility.ConvertText("TX_SHOP_GET_TITLE");
		string text_message = string.Empty;
		switch (record.Type)
		{
		case 10u:
			text_message = AcGameUtility.ConvertText("TX_SHOP_GET_GEM00", "gem", record.TotalNum.ToString());
			break;
		case 20u:
			text_message = AcGameUtility.ConvertText("TX_SHOP_GET_GOLD00", "gold", record.TotalNum.ToString());
			break;
		case 30u:
			text_message = AcGameUtility.ConvertText("TX_SHOP_GET_STAMINA00", "stamina", record.TotalNum.ToString());
			break;
		}
		bool is_end = false;
		Singleton<AcYesNoWindow>.Instance.OpenYesOnly(text_title, text_message, delegate
		{
			is_end = true;
		});
		while (!is_end)
		{
			yield return null;
		}
		m_isPurchaseRunning = false;
		ChangeState(STATE.OPEN);
		if (record.Type == 10)
		{
			is_end = false;
			AcAdEffectMeasure.SetResultsPointPurchase(record, delegate
			{
				is_end = true;
			});
			while (!is_end)
			{
				yield return null;
			}
		}
		OnClickBack();
	}

	/// <summary>
	/// Shows a generic error dialog, returns to OPEN and then leaves through OnClickBack, as the
	/// success path does.
	/// </summary>
	private IEnumerator StatePurchaseFailed()
	{
		string text_title = AcGameUtility.ConvertText("TX_SHOP_CANCEL_TITLE");
		string text_message = AcGameUtility.ConvertText("TX_HSP_PURCHASE_ERROR_TEXT");
		bool is_end = false;
		Singleton<AcYesNoWindow>.Instance.OpenYesOnly(text_title, text_message, delegate
		{
			is_end = true;
		});
		while (!is_end)
		{
			yield return null;
		}
		m_isPurchaseRunning = false;
		ChangeState(STATE.OPEN);
		OnClickBack();
	}

	/// <summary>
	/// Copies server-returned balances into user data instead of adding amounts locally. After a
	/// stamina recovery the regeneration timer restarts only if stamina is still below the maximum.
	/// </summary>
	private void ApplyPurchaseItem(uint aType)
	{
		switch (aType)
		{
		case 10u:
			SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.Gem = m_buyGemData.gem;
			SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.GemArt = m_buyGemData.gem_art;
			break;
		case 20u:
			SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.Gold = m_buyUserGoldData.gold;
			SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.GoldArt = m_buyUserGoldData.gold_art;
			SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.Gem = m_buyUserGoldData.gem;
			SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.GemArt = m_buyUserGoldData.gem_art;
			break;
		case 30u:
			Singleton<AcGameStaminaTimer>.Instance.StopTimer();
			SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.ApplyServerData(m_recoverStaminaData.user_info);
			if (SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.Stamina < SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.StaminaMax)
			{
				Singleton<AcGameStaminaTimer>.Instance.StartTimer(SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.RecoverStaminaSec);
			}
			break;
		}
	}

	private void OnClickLegal01(AcPurchaseMenuItem aItem)
	{
		AcHspManager.OpenLegalHsp();
	}

	private void OnClickLegal02(AcPurchaseMenuItem aItem)
	{
		AcHspManager.OpenFundSettlementLawHsp();
	}

	/// <summary>
	/// Called when a window tween ends. Show completes opening. Hide either reopens the menu for a
	/// detour or finalizes CLOSE.
	/// </summary>
	protected override void OnFinishedTween()
	{
		switch (NowSequence)
		{
		case ESequence.Show:
			ChangeState(STATE.OPEN);
			break;
		case ESequence.Hide:
			if (IsState(STATE.TO_OTHER_PURCHASE))
			{
				// On entry to the gem menu, prev equals current, so prev is kept for the return
				// trip. On the way back it differs and is cleared after reopening.
				if (m_prevPurchaseType == m_currentPurchaseType)
				{
					GemPurchaseOpen();
				}
				else
				{
					switch (m_prevPurchaseType)
					{
					case 20u:
						GoldPurchaseOpen();
						break;
					case 30u:
						StaminaPurchaseOpen();
						break;
					default:
						GemPurchaseOpen();
						break;
					}
					m_prevPurchaseType = 0u;
				}
			}
			else
			{
				ChangeState(STATE.CLOSE);
			}
			break;
		}
	}

	/// <summary>
	/// Only acts in OPEN. During a detour it closes toward the remembered menu instead of closing
	/// the shop.
	/// </summary>
	public void OnClickBack()
	{
		if (IsState(STATE.OPEN))
		{
			if (m_prevPurchaseType != 0)
			{
				WindowClose();
				ChangeState(STATE.TO_OTHER_PURCHASE);
			}
			else
			{
				PurchaseClose();
			}
		}
	}

	/// <summary>
	/// Mirrors the base window's sequence into STATE each physics tick. TO_OTHER_PURCHASE is
	/// preserved through Hide and Close, and SELECT through Show, so a detour or an open dialog is
	/// not overwritten.
	/// </summary>
	private void FixedUpdate()
	{
		switch (NowSequence)
		{
		case ESequence.Hide:
			if (!IsState(STATE.TO_OTHER_PURCHASE))
			{
				ChangeState(STATE.CLOSE);
			}
			break;
		case ESequence.Open:
			ChangeState(STATE.OPENING);
			break;
		case ESequence.Show:
			if (!IsState(STATE.SELECT) && !IsState(STATE.TO_OTHER_PURCHASE))
			{
				ChangeState(STATE.OPEN);
			}
			break;
		case ESequence.Close:
			if (!IsState(STATE.TO_OTHER_PURCHASE))
			{
				ChangeState(STATE.CLOSING);
			}
			break;
		}
	}

	/// <summary>
	/// Setting the current state again is a no-op. Unexpected transitions are logged but still
	/// applied. Entering CLOSE also clears m_isActive.
	/// </summary>
	private void ChangeState(STATE aState)
	{
		if (m_state == aState)
		{
			return;
		}
		switch (aState)
		{
		case STATE.CLOSE:
			if (m_state != STATE.CLOSING)
			{
				LcLogger.Error("AcPurchaseMenu : Close from irregular state[ " + m_state + " ]");
			}
			m_isActive = false;
			break;
		case STATE.SELECT:
			if (m_state != STATE.OPEN)
			{
				LcLogger.Error("AcPurchaseMenu : SELECT from irregular state[ " + m_state + " ]");
			}
			break;
		case STATE.TO_OTHER_PURCHASE:
			if (m_state != STATE.OPEN)
			{
				LcLogger.Error("AcPurchaseMenu : TO_OTHER_PURCHASE from irregular state[ " + m_state + " ]");
			}
			break;
		case STATE.CLOSING:
			if (m_state == STATE.SELECT)
			{
				LcLogger.Error("AcPurchaseMenu : Closing from irregular state[ " + m_state + " ]");
			}
			break;
		}
		m_state = aState;
	}

	private bool IsState(STATE aState)
	{
		return m_state == aState;
	}

	/// <summary>
	/// Registers the two network callbacks that fill the response fields polled by StatePurchase;
	/// OnDestroy unregisters them. If master data is not ready here, the gem and gold limits stay
	/// 0.
	/// </summary>
	protected override void Awake()
	{
		base.Awake();
		AcNetworkManager.RegistNetworkCallbackRecoverUserStamina(OnRecoverUserStaminaCallback);
		AcNetworkManager.RegistNetworkCallbackBuyUserGold(OnBuyUserGoldCallback);
		if (Singleton<AcMasterDataAll>.Instance.IsReady())
		{
			m_gemMaxLimit = Singleton<AcMasterDataAll>.Instance.GetValue("GEM_MAX");
			m_goldMaxLimit = Singleton<AcMasterDataAll>.Instance.GetValue("GOLD_MAX");
		}
		m_staminaMaxLimit = SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.StaminaMax;
	}

	private void OnDestroy()
	{
		AcNetworkManager.UnregistNetworkCallbackRecoverUserStamina(OnRecoverUserStaminaCallback);
		AcNetworkManager.UnregistNetworkCallbackBuyUserGold(OnBuyUserGoldCallback);
	}

	/// <summary>
	/// Keeps the scroll view's panel alpha equal to the window tween panel's, so the list fades
	/// with the window.
	/// </summary>
	private void Update()
	{
		m_scrollView.panel.alpha = base.m_windowTweener.Panel.alpha;
	}

	private void OnRequestErrorCallback(PrpgMessageID aMessageID, ProtoBuf.IExtensible aBody)
	{
	}

	private ENetworkReceiveCallbackResult OnRecoverUserStaminaCallback(AcReceiveHeader aHeader, S2C_RecoverUserStamina aData)
	{
		m_recoverStaminaHeader = aHeader;
		m_recoverStaminaData = aData;
		return ENetworkReceiveCallbackResult.SUCCESS;
	}

	private ENetworkReceiveCallbackResult OnBuyUserGoldCallback(AcReceiveHeader aHeader, S2C_BuyUserGold aData)
	{
		m_buyUserGoldHeader = aHeader;
		m_buyUserGoldData = aData;
		return ENetworkReceiveCallbackResult.SUCCESS;
	}

	/// <summary>
	/// Registers a temporary callback and sends the user-data change request. It polls until the
	/// reply arrives, then unregisters and copies the returned gem values into user data.
	/// </summary>
	private IEnumerator _requestAddPoint(int aGold, int aGem, int aFriendPoint, int aStamina)
	{
		m_changeUserDataDebug = null;
		AcNetworkManager.RegistNetworkCallbackChangeUserDataDebug(_callbackChangeUserDataDebug);
		AcNetworkManager.RequestNetworkChangeUserDataDebug(aGold, aGem, aFriendPoint, aStamina);
		while (m_changeUserDataDebug == null)
		{
			yield return null;
		}
		AcNetworkManager.UnregistNetworkCallbackChangeUserDataDebug(_callbackChangeUserDataDebug);
		SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.Gem = m_changeUserDataDebug.have_gem;
		SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.GemArt = m_changeUserDataDebug.have_gem_art;
		state = true;
	}

	private ENetworkReceiveCallbackResult _callbackChangeUserDataDebug(AcReceiveHeader aReceiveHeader, S2C_ChangeUserDataDebug aArg)
	{
		m_changeUserDataDebug = aArg;
		return ENetworkReceiveCallbackResult.SUCCESS;
	}
}
