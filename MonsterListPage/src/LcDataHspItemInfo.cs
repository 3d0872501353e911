/// <summary>
/// プラットフォーム別商品情報.
/// </summary>
public class LcDataHspItemInfo
{
    /// <summary>
    /// Plain holder for one store item's id, sequence and quantity; AcArgs copies these values into
    /// its parallel arrays.
    /// </summary>
    private string      m_ItemId;
    private long        m_ItemSequence;
    private int         m_Quantity;
    
    public string ItemId { 
        get { return m_ItemId; }
        set { m_ItemId = value; } 
    }
    public long ItemSequence {
        get { return m_ItemSequence; }
        set { m_ItemSequence = value; } 
    }
    public int Quantity {
        get { return m_Quantity; }
        set { m_Quantity = value; } 
    }
    public LcDataHspItemInfo () {
    }
}
