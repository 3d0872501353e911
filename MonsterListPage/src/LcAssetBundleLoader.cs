using System;
using System.Collections;
using UnityEngine;

/// <summary>
/// アセットバンドルローダー
/// </summary>
/// <remarks>
/// The asset server cannot be had: a requested path is looked up in the game's own Resources
/// folder (UnityEngine.Resources.Load). A text file arrives as an AcTextAsset holding its text,
/// as the master data and text tables read it. Art is not there: it arrives as the engine
/// stand-in's blank placeholder of the kind the callback reads (UnityEngine.Placeholder); a name
/// that the callback reads as text (a master-data table) or does not read, or "", arrives as
/// null, which the callers treat as a failed load. Each callback runs on the frame after the
/// request, as a download would. Nothing has to be downloaded first, so the first download
/// counts as ended once the bundle info is in (Init).
/// </remarks>
public class LcAssetBundleLoader : SingletonDontDestroyGameObject<LcAssetBundleLoader>
{
    private bool m_isReady = false;

    /// <summary>
    /// 初回ダウンロードが必要か (ローカルの Resources から読むので不要)
    /// </summary>
    public bool GetFirstDL
    {
        get { return false; }
    }

    /// <summary>
    /// 初回ダウンロードが終わったか
    /// </summary>
    public bool GetEndFirstDL
    {
        get { return m_isReady; }
    }

    /// <summary>
    /// 初回ダウンロード数 (ダウンロードするものは無い)
    /// </summary>
    public int InitialLoadNum
    {
        get { return 0; }
    }

    /// <summary>
    /// 初回ダウンロードの完了数
    /// </summary>
    public int InitialLoadCompleteCount
    {
        get { return 0; }
    }

    /// <summary>
    /// 初期化 (アセットバンドル情報の受け取り)
    /// </summary>
    public void Init()
    {
        m_isReady = true;
    }

    public bool IsReady()
    {
        return m_isReady;
    }

    /// <summary>
    /// そのファイルが手元にあるか
    /// </summary>
    public bool IsVersionCached(string aPath)
    {
        return Resources.Load(aPath) != null;
    }

    /// <summary>
    /// 読み込み。次のフレームで aCallback に読み込んだオブジェクト (無ければ null) を渡す
    /// </summary>
    public void Load(string aPath, Action<UnityEngine.Object> aCallback, bool aIsLimit = false)
    {
        StartCoroutine(_load(new LcAssetBundleReqInfo(aPath), aCallback));
    }

    private IEnumerator _load(LcAssetBundleReqInfo aReqInfo, Action<UnityEngine.Object> aCallback)
    {
        yield return null;

        aReqInfo.LoadObj = _loadLocal(aReqInfo.FileName);
        if (aReqInfo.LoadObj == null)
        {
            aReqInfo.LoadObj = Placeholder.For(aReqInfo.FileName, aCallback);
        }
        if (aReqInfo.LoadObj == null)
        {
            LcLogger.Warning("asset not found : " + aReqInfo.FileName);
        }

        if (aCallback != null)
        {
            aCallback.Invoke(aReqInfo.LoadObj);
        }
    }

    private static UnityEngine.Object _loadLocal(string aPath)
    {
        TextAsset textAsset = Resources.Load(aPath, typeof(TextAsset)) as TextAsset;
        if (textAsset == null)
        {
            return null;
        }

        AcTextAsset acTextAsset = ScriptableObject.CreateInstance<AcTextAsset>();
        acTextAsset.name = textAsset.name;
        acTextAsset.text = textAsset.text;
        return acTextAsset;
    }
}
