/*
 * Loads one key-to-text table, either from an asset bundle through LcAssetBundleLoader or from a
 * bundled resource, and answers lookups from it. Both load paths end in callbackAssetBundleLoad,
 * which splits the text into token rows, keeps the first two tokens of each row as key and text,
 * sets the load state and then fires the stored callback once.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class AcMasterText
{
	private enum EMasterDataLoadState
	{
		NONE,
		LOADING,
		ERROR,
		LOADED,
		COMPLETE
	}

	/// <summary>
	/// Keyed by a row's first token and valued by its second; any further tokens in the row are
	/// dropped.
	/// </summary>
	private Dictionary<string, string> m_dictTextData = new Dictionary<string, string>();

	private string m_fileName;

	private AcMasterText.EMasterDataLoadState m_masterDataLoadState;

	private Action m_callbackLoad;

	public string FileName
	{
		get
		{
			return this.m_fileName;
		}
	}

	public bool IsReady
	{
		get
		{
			return this.m_masterDataLoadState == AcMasterText.EMasterDataLoadState.COMPLETE;
		}
	}

	/// <summary>
	/// The callback is kept until the bundle arrives and is invoked at most once, also when
	/// loading fails (the table then stays empty).
	/// </summary>
	public void LoadMasterDate(string aFileName, Action aCallback)
	{
		this.m_callbackLoad = aCallback;
		this.m_fileName = aFileName;
		LcAssetBundleLoader.Instance.Load(this.m_fileName, new Action<UnityEngine.Object>(this.callbackAssetBundleLoad), false);
	}

	public void LoadMasterDateLocal(string aFileName)
	{
		this.m_fileName = aFileName;
		// Resources.Load is synchronous, so when the resource exists the table is filled before
		// this method returns.
		UnityEngine.Object obj = Resources.Load(aFileName);
		TextAsset textAsset = obj as TextAsset;
		// A missing resource goes the way of a failed download: logged, and the table stays empty.
		if (textAsset == null) { this.callbackAssetBundleLoad(null); return; }
		AcTextAsset instance = ScriptableObject.CreateInstance<AcTextAsset>();
		// The resource text goes through SetDecryptText into an AcTextAsset so it can take the
		// same callback path as a bundle load.
		instance.SetDecryptText(textAsset.text);
		this.callbackAssetBundleLoad(instance);
	}

	public void ClearData()
	{
		this.m_dictTextData.Clear();
		this.m_masterDataLoadState = AcMasterText.EMasterDataLoadState.NONE;
	}

	public string GetText(string aKey)
	{
		if (!this.m_dictTextData.ContainsKey(aKey))
		{
			// A missing key gives an empty string, never null, which lets AcMasterTextManager move
			// on to its next table.
			return string.Empty;
		}
		return this.m_dictTextData[aKey];
	}

	private void callbackAssetBundleLoad(UnityEngine.Object aObject)
	{
		AcTextAsset acTextAsset = aObject as AcTextAsset;
		if (acTextAsset == null)
		{
			LcLogger.Error("error master data load : " + this.m_fileName, 1);
			this.m_masterDataLoadState = AcMasterText.EMasterDataLoadState.ERROR;
			if (this.m_callbackLoad != null)
			{
				this.m_callbackLoad.Invoke();
				this.m_callbackLoad = null;
			}
			return;
		}
		this.LoadMasterData(this.LoadTsvFile(acTextAsset.text));
		this.m_masterDataLoadState = AcMasterText.EMasterDataLoadState.LOADED;
		if (this.m_callbackLoad != null)
		{
			this.m_callbackLoad.Invoke();
			this.m_callbackLoad = null;
		}
	}

	private void LoadMasterData(List<string[]> aDataArray)
	{
		// An empty or null parse returns before Clear, so entries from an earlier load stay in
		// place.
		if (aDataArray == null || aDataArray.Count <= 0)
		{
			return;
		}
		this.m_dictTextData.Clear();
		for (int i = 0; i < aDataArray.Count; i++)
		{
			string[] lineTokenArray = aDataArray[i];
			if (lineTokenArray != null)
			{
				if (lineTokenArray.Length >= 2)
				{
					// Dictionary.Add throws if a key repeats in the file.
					this.m_dictTextData.Add(lineTokenArray[0], lineTokenArray[1]);
				}
			}
		}
	}

	private List<string[]> LoadTsvFile(string aText)
	{
		char[] aSplitChars = new char[]
		{
			'\t',
			'\r',
			'\n'
		};
		return LcUtility.SplitFileToTokenList(aText, aSplitChars, "#");
	}
}
