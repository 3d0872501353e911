/// <summary>
/// リソースパス一覧
/// </summary>
public static class AcResourcePathList
{
    /// <summary>
    /// キーのパスをテキストマスタから取得 (無ければ空文字)
    /// </summary>
    public static string GetReourcePath(EResourcePathKey aKey)
    {
        return AcMasterDataText.GetText(aKey.ToString());
    }
}
