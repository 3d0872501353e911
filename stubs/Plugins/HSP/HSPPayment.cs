// Stand-in for the HSP platform SDK's payment service (HSPPayment). A plain stand-in: there is no
// store here, so the store knows no product (a product request answers an empty list) and a
// purchase answers unpaid (a failure result, code PURCHASE_NOT_PAID).
//
// Test hook: HSPPayment.SetStoreProductsForTest(products) puts products on the store's shelf (null
// takes them off): a product request then answers those of them that it asks for. Paying stays
// as below.
//
// Test hook: HSPPayment.SetPaidForTest(true) makes every later purchase paid until
// SetPaidForTest(false): Purchase then answers success (code 0) and leaves one item for
// HSPItemDelivery.RequestItemDelivery to hand out (item id = the purchased product id, quantity 1,
// a new transaction id and receipt). Only a test's own call sets it; nothing in the game does.
using System.Collections.Generic;

public static class HSPPayment
{
    public interface HSPProductInfosCB
    {
        void onProductInfos(List<HSPPaymentProductInfo> productInfos, HSPResult result);
    }

    public interface HSPStoreProductInfoCB
    {
        void onProductInfos(List<StoreProductInfo> storeProductInfoList);
    }

    public interface HSPGoogleProductInfoCB
    {
        void onProductInfos(List<GoogleProductInfo> googleProductInfoList);
    }

    public interface HSPPurchaseCB
    {
        void OnPurchase(HSPResult result);
    }

    public const int PURCHASE_NOT_PAID = 1;

    private static bool s_isPaidForTest;
    private static List<GoogleProductInfo> s_storeProductsForTest = new List<GoogleProductInfo>();

    public static void SetPaidForTest(bool aIsPaid)
    {
        s_isPaidForTest = aIsPaid;
    }

    public static void SetStoreProductsForTest(List<GoogleProductInfo> aProducts)
    {
        s_storeProductsForTest = aProducts ?? new List<GoogleProductInfo>();
    }

    public static void Purchase(string aProductId, HSPPurchaseCB aCallback)
    {
        if (!s_isPaidForTest)
        {
            HSPUnityPluginController.Post(() => aCallback.OnPurchase(new HSPResult(PURCHASE_NOT_PAID, "the purchase was not paid")));
            return;
        }
        HSPItemDelivery.AddPaidItem(aProductId);
        HSPUnityPluginController.Post(() => aCallback.OnPurchase(new HSPResult(0, "paid")));
    }

    public static void LoadGoogleIabProductInfos(List<string> aProductIdList, HSPGoogleProductInfoCB aCallback)
    {
        List<GoogleProductInfo> products = s_storeProductsForTest.FindAll(x => aProductIdList.Contains(x.mProductId));
        HSPUnityPluginController.Post(() => aCallback.onProductInfos(products));
    }

    public static void ClosePaymentService()
    {
    }
}
