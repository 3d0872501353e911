// Stand-in for the HSP platform SDK's item delivery service (HSPItemDelivery): hands out the items
// of paid purchases that have not been delivered yet (see the test hook in HSPPayment.cs). With
// none waiting it answers success with an empty list.
using System.Collections.Generic;

public static class HSPItemDelivery
{
    public class HSPItemInfo
    {
        private readonly string m_itemId;
        private readonly long m_itemSequence;
        private readonly int m_quantity;

        public HSPItemInfo(string aItemId, long aItemSequence, int aQuantity)
        {
            m_itemId = aItemId;
            m_itemSequence = aItemSequence;
            m_quantity = aQuantity;
        }

        public string GetItemId()
        {
            return m_itemId;
        }

        public long GetItemSequence()
        {
            return m_itemSequence;
        }

        public int GetQuantity()
        {
            return m_quantity;
        }
    }

    public interface HSPRequestItemDeliveryCB
    {
        void OnRequestItemDelivery(HSPResult result, long transactionId, List<HSPItemInfo> itemInfoList, string receipt);
    }

    private static readonly List<HSPItemInfo> s_paidItems = new List<HSPItemInfo>();
    private static long s_lastSequence;
    private static long s_lastTransactionId;

    public static void RequestItemDelivery(HSPRequestItemDeliveryCB aCallback)
    {
        List<HSPItemInfo> items = new List<HSPItemInfo>(s_paidItems);
        s_paidItems.Clear();
        long transactionId = 0;
        string receipt = string.Empty;
        if (items.Count > 0)
        {
            transactionId = ++s_lastTransactionId;
            receipt = "receipt-" + transactionId;
        }
        HSPUnityPluginController.Post(() => aCallback.OnRequestItemDelivery(new HSPResult(0, "delivered"), transactionId, items, receipt));
    }

    internal static void AddPaidItem(string aProductId)
    {
        s_paidItems.Add(new HSPItemInfo(aProductId, ++s_lastSequence, 1));
    }
}
