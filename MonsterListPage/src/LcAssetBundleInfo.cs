/// <summary>
/// アセットバンドル一覧の1件
/// </summary>
/// <remarks>
/// Only named as a list element by the asset bundle check sandbox, which never fills the list;
/// LcAssetBundleLoader reads the game's own Resources folder and keeps no bundle list.
/// </remarks>
public class LcAssetBundleInfo
{
}
