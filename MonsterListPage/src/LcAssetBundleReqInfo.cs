/// <summary>
/// LcAssetBundleLoader への読み込み要求1件: 要求したファイル名と読み込んだオブジェクト (無ければ null)
/// </summary>
public class LcAssetBundleReqInfo
{
    public string FileName { get; private set; }

    public UnityEngine.Object LoadObj { get; set; }

    public LcAssetBundleReqInfo(string aFileName)
    {
        FileName = aFileName;
        LoadObj = null;
    }
}
