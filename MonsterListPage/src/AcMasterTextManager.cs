/*
 * Keeps several AcMasterText tables keyed by name and answers text lookups by searching them in
 * turn. A local table is loaded at once in Awake; other tables load through a coroutine that waits
 * for AcMasterDataText and then fetches a bundle named for the current language. ReloadText swaps
 * in an empty dictionary, reloads the local table and then reloads each earlier name one at a
 * time.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class AcMasterTextManager : Singleton<AcMasterTextManager>
{
	private const string LOCAL_LOAD_TEXT_PATH = "zSU0Ua3Ruzz+bhkEJlCRVUeRcsQAJeSxghaFJa4tSkzD2TzSYpkbHvoADnm/mUTazh9r0cil/Mnt8gSvkFPsFw==";

	private const string LOCAL_LOAD_TEXT_FILENAME = "lzNkViv23+ROGy8tiX7Is/FVLv2/+xbQe0y7xn/GXMFwdJ62sQr+48ZpaBD4jxYp";

	private const string LOAD_TEXT_PATH = "zSU0Ua3Ruzz+bhkEJlCRVab/qBTHWJqUV3iY95JCTrF3vkRU63yA3lklCA36tVv/";

	private Dictionary<string, AcMasterText> m_dictMasterText = new Dictionary<string, AcMasterText>();

	private bool m_isReadyLocal;

	/// <summary>
	/// True only when every table reports ready; an empty dictionary also gives true.
	/// </summary>
	public bool IsReady()
	{
		using (Dictionary<string, AcMasterText>.ValueCollection.Enumerator enumerator = this.m_dictMasterText.Values.GetEnumerator())
		{
			while (enumerator.MoveNext())
			{
				if (!enumerator.Current.IsReady)
				{
					return false;
				}
			}
		}
		return true;
	}

	public bool IsReadyLocal()
	{
		return this.m_isReadyLocal;
	}

	public void LoadMasterText(string aFileName, Action aCallback)
	{
		if (this.m_dictMasterText.ContainsKey(aFileName))
		{
			if (aCallback != null)
			{
				aCallback.Invoke();
			}
			return;
		}
		base.StartCoroutine(this.LoadText(aFileName, aCallback));
	}

	public void ClearMasterText(string aFileName)
	{
		if (!this.m_dictMasterText.ContainsKey(aFileName))
		{
			return;
		}
		this.m_dictMasterText.Remove(aFileName);
	}

	public void ReloadText(Action aCallback, bool aIsLocalOnly = false)
	{
		base.StartCoroutine(this.ReloadTextRoutine(aCallback, aIsLocalOnly));
	}

	private IEnumerator ReloadTextRoutine(Action aCallback, bool aIsLocalOnly)
	{
		Dictionary<string, AcMasterText> oldDictMasterText = this.m_dictMasterText;
		// The old dictionary is kept only to read its names; the new one starts empty, so IsReady
		// and GetText see only reloaded tables.
		this.m_dictMasterText = new Dictionary<string, AcMasterText>();
		this.LoadTextLocal(LOCAL_LOAD_TEXT_FILENAME);
		if (!aIsLocalOnly)
		{
			foreach (KeyValuePair<string, AcMasterText> dictMasterText in oldDictMasterText)
			{
				string fileName = dictMasterText.Key;
				// The local table is already reloaded above, and it is held under the
				// still-encrypted constant, which is why this comparison uses the raw constant.
				if (fileName == LOCAL_LOAD_TEXT_FILENAME)
				{
					continue;
				}
				bool isLoading = true;
				this.LoadMasterText(fileName, new Action(() =>
				{
					isLoading = false;
				}));
				// AcMasterText calls back on failure too, so this wait also ends when a bundle
				// fails, and names reload strictly one after another.
				while (isLoading)
				{
					yield return null;
				}
			}
		}
		if (aCallback != null)
		{
			aCallback.Invoke();
		}
	}

	public string GetText(string aKey)
	{
		// Dictionary order decides which table wins; a key mapped to empty text counts as absent
		// and the search goes on.
		using (Dictionary<string, AcMasterText>.ValueCollection.Enumerator enumerator = this.m_dictMasterText.Values.GetEnumerator())
		{
			while (enumerator.MoveNext())
			{
				string text = enumerator.Current.GetText(aKey);
				if (!string.IsNullOrEmpty(text))
				{
					return text;
				}
			}
		}
		return string.Empty;
	}

	protected override void Awake()
	{
		base.Awake();
		this.m_isReadyLocal = false;
		this.LoadTextLocal("lzNkViv23+ROGy8tiX7Is/FVLv2/+xbQe0y7xn/GXMFwdJ62sQr+48ZpaBD4jxYp");
	}

	private void Start()
	{
	}

	private void LoadTextLocal(string aFileName)
	{
		// The local table always uses "Japanese", unlike LoadText, which reads
		// Localization.language.
		string text = "Japanese";
		string aFileName2 = string.Format(AcCipherKey.DecryptText("zSU0Ua3Ruzz+bhkEJlCRVUeRcsQAJeSxghaFJa4tSkzD2TzSYpkbHvoADnm/mUTazh9r0cil/Mnt8gSvkFPsFw=="), text, AcCipherKey.DecryptText(aFileName) + "_" + text);
		AcMasterText acMasterText = new AcMasterText();
		acMasterText.LoadMasterDateLocal(aFileName2);
		// Registered under the encrypted name it was given, while the resource path uses the
		// decrypted one.
		this.m_dictMasterText.Add(aFileName, acMasterText);
		// Set true even when the resource is missing; that failure shows up only in the log.
		this.m_isReadyLocal = true;
	}

	private IEnumerator LoadText(string aFileName, Action aCallback)
	{
		while (!Singleton<AcMasterDataText>.Instance.IsReady())
		{
			yield return 0;
		}
		string language = Localization.language;
		// For a name "quest" under language "English", the second format argument is
		// "quest_English".
		string path = string.Format(AcCipherKey.DecryptText(LOAD_TEXT_PATH), language, aFileName + "_" + language);
		AcMasterText masterText = new AcMasterText();
		masterText.LoadMasterDate(path, aCallback);
		// Added only once the wait ends; from here IsReady stays false until this table finishes.
		this.m_dictMasterText.Add(aFileName, masterText);
	}
}
