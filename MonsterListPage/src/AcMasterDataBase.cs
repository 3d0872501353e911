using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// マスターデータ基底クラス
/// </summary>
/// <remarks>
/// Loads the file named by _getMasterDataName through LcAssetBundleLoader, splits it into one token
/// row per line (tab separated, '#' lines are comments) and hands the rows to _parse. The table is
/// COMPLETE when _parse succeeds and ERROR when the file is missing or _parse fails; either way
/// _onCompleteParse is told the outcome.
/// </remarks>
public abstract class AcMasterDataBase<T> : Singleton<T> where T : MonoBehaviour
{
    protected enum EMasterDataLoadState
    {
        NONE,
        LOADING,
        ERROR,
        COMPLETE
    }

    protected EMasterDataLoadState m_masterDataLoadState = EMasterDataLoadState.NONE;

    /// <summary>
    /// 再読込 (読込中は何もしない)
    /// </summary>
    public virtual void ReloadAsync()
    {
        if ((EMasterDataLoadState.NONE != m_masterDataLoadState)
            && (EMasterDataLoadState.ERROR != m_masterDataLoadState)
            && (EMasterDataLoadState.COMPLETE != m_masterDataLoadState))
        {
            return;
        }

        _clear();
        StartLoadAsync();
    }

    /// <summary>
    /// 読み込みを強制的にやり直す (読込中の読み込みは止める)
    /// </summary>
    public void RestartReloadAsync()
    {
        StopCoroutine("_loadMasterData");
        m_masterDataLoadState = EMasterDataLoadState.NONE;
        ReloadAsync();
    }

    /// <summary>
    /// 読み込んだデータを解析して設定する
    /// </summary>
    public void SetMasterDataObject(UnityEngine.Object aObject)
    {
        AcTextAsset textAsset = aObject as AcTextAsset;
        if (textAsset == null)
        {
            LcLogger.Error("error master data load : " + _getMasterDataName(), 1);
            m_masterDataLoadState = EMasterDataLoadState.ERROR;
            _onCompleteParse(false);
            return;
        }

        char[] splitChars = new char[] { '\t', '\r', '\n' };
        bool isSuccess = _parse(LcUtility.SplitFileToTokenList(textAsset.text, splitChars, "#"));
        m_masterDataLoadState = isSuccess ? EMasterDataLoadState.COMPLETE : EMasterDataLoadState.ERROR;
        _onCompleteParse(isSuccess);
    }

    /// <summary>
    /// 読み込み開始
    /// </summary>
    protected void StartLoadAsync()
    {
        m_masterDataLoadState = EMasterDataLoadState.LOADING;
        StartCoroutine("_loadMasterData");
    }

    private void Start()
    {
        _onStart();
    }

    private IEnumerator _loadMasterData()
    {
        bool isLoading = true;
        UnityEngine.Object loadObject = null;
        LcAssetBundleLoader.Instance.Load(_getMasterDataName(), (UnityEngine.Object aObj) => { loadObject = aObj; isLoading = false; }, false);
        while (isLoading)
        {
            yield return null;
        }

        SetMasterDataObject(loadObject);
    }

    protected abstract string _getMasterDataName();

    protected virtual void _clear()
    {
        m_masterDataLoadState = EMasterDataLoadState.NONE;
    }

    protected abstract void _onStart();

    protected abstract bool _parse(List<string[]> aLineTokenList);

    protected virtual void _onCompleteParse(bool aIsSuccess)
    {
    }
}
