// Stand-ins for the HSP platform SDK's product descriptions: HSPPaymentProductInfo and
// HSPPaymentItemInfo (the platform's products), StoreProductInfo (App Store) and
// GoogleProductInfo (Google Play). The store stand-in (HSPPayment.cs) knows no product but those a
// test puts on its shelf (GoogleProductInfo); they exist for the callbacks that name them.
using System.Collections.Generic;

public class HSPPaymentProductInfo
{
    private string m_productId = string.Empty;
    private string m_price = string.Empty;
    private string m_currency = string.Empty;
    private string m_productDescription = string.Empty;
    private string m_productInformation = string.Empty;
    private string m_productName = string.Empty;
    private List<HSPPaymentItemInfo> m_itemInfoList = new List<HSPPaymentItemInfo>();

    public string GetProductID() { return m_productId; }
    public string GetPrice() { return m_price; }
    public string GetCurrency() { return m_currency; }
    public string GetProductDescription() { return m_productDescription; }
    public string GetProductInformation() { return m_productInformation; }
    public string GetProductName() { return m_productName; }
    public List<HSPPaymentItemInfo> GetItemInfoList() { return m_itemInfoList; }
}

public class HSPPaymentItemInfo
{
    private string m_itemId = string.Empty;
    private string m_itemName = string.Empty;
    private int m_itemQuantity = 0;

    public string GetItemID() { return m_itemId; }
    public string GetItemName() { return m_itemName; }
    public int GetItemQuantity() { return m_itemQuantity; }
}

public class StoreProductInfo
{
    public string mProductIdentifier = string.Empty;
    public string mlocalizedTitle = string.Empty;
    public string mlocalizedDescription = string.Empty;
    public string mPrice = string.Empty;
    public string mPriceLocale = string.Empty;
    public string mCurrencyCode = string.Empty;
    public string mCurrencyIsoCode = string.Empty;
}

public class GoogleProductInfo
{
    public string mProductId = string.Empty;
    public string mTitle = string.Empty;
    public string mPrice = string.Empty;
    public string mCurrencyCode = string.Empty;
    public string mDescription = string.Empty;
    public string mType = string.Empty;
}
