using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The list of asset bundles, read from the master data file PATH_F_MD_ASSET_BUNDLE; columns are
/// ReqFilePath, InitDL.
/// </summary>
public class AcMasterDataAssetBundle : AcMasterDataBase<AcMasterDataAssetBundle>, LiMasterDataCommon, LiIsReady
{
	private List<AcMasterDataAssetBundleRecord> m_recordList;

	public bool IsReady()
	{
		return this.m_masterDataLoadState == AcMasterDataBase<AcMasterDataAssetBundle>.EMasterDataLoadState.COMPLETE;
	}

	/// <summary>
	/// Returns a copy, so callers can change the list without altering the loaded table.
	/// </summary>
	public List<AcMasterDataAssetBundleRecord> GetRecordList()
	{
		return new List<AcMasterDataAssetBundleRecord>(this.m_recordList);
	}

	protected override string _getMasterDataName()
	{
		return AcMasterDataText.GetText(EResourcePathKey.PATH_F_MD_ASSET_BUNDLE.ToString());
	}

	protected override void _clear()
	{
		base._clear();
	}

	protected override void _onStart()
	{
		this.StartLoadAsync();
	}

	protected override bool _parse(List<string[]> aLineTokenList)
	{
		if (LcUtility.IsNullOrEmptyList<string[]>(aLineTokenList))
		{
			Debug.Log("invalid args.");
			return false;
		}
		this.m_recordList = new List<AcMasterDataAssetBundleRecord>();
		foreach (string[] tokens in aLineTokenList)
		{
			AcMasterDataAssetBundleRecord record = new AcMasterDataAssetBundleRecord();
			if (tokens.Length < 2)
			{
				Debug.LogError("column count : " + tokens.Length.ToString());
				return false;
			}
			record.ReqFilePath = tokens[0];
			if (!string.IsNullOrEmpty(tokens[1]))
			{
				record.InitDL = int.Parse(tokens[1]);
			}
			if (!record.IsValidate())
			{
				Debug.Log(record.Plot());
			}
			else
			{
				this.m_recordList.Add(record);
			}
		}
		return true;
	}
}
