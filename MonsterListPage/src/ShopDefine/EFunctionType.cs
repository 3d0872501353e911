namespace ShopDefine
{
    /// <summary>
    /// ショップの機能 (None の後ろが一覧に並ぶ)
    /// </summary>
    public enum EFunctionType
    {
        None,
        BuyGem,
        BuyStamina,
        BuyMonsterBox,
    }
}
