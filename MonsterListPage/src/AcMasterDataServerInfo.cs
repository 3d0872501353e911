/*
 * Loads connection endpoints, an Id and an address per row, from the server info master data and
 * hands out one address picked at random. _onStart begins the inherited asynchronous load, _parse
 * fills m_recordList, and GetUrlRandom reads that list only after IsReady reports COMPLETE.
 */
using UnityEngine;

using System;
using System.Collections.Generic;
using System.Linq;

/// <summary>
/// マスターデータ インスタンス.
/// </summary>
public class AcMasterDataServerInfo : AcMasterDataBase<AcMasterDataServerInfo> , LiMasterDataCommon , LiIsReady
{
	//----------------------------------------------------------------------
	// メンバ変数.
	//----------------------------------------------------------------------

	// レコードリスト
	private List<AcMasterDataServerInfoRecord> m_recordList;
	
	//----------------------------------------------------------------------
	// メソッド.
	//----------------------------------------------------------------------
	
	public AcMasterDataServerInfo()
	{

	}

	/// <summary>
	/// データが設定されている状態かを確認する.
	/// </summary>
	public bool IsReady()
	{
		return ( m_masterDataLoadState == EMasterDataLoadState.COMPLETE );
	}

	/// <summary>
	/// ランダムでURLを取得する.
	/// </summary>
	public string GetUrlRandom()
	{
		// 準備が出来ていない時は空文字を返す
		if( IsReady() == false )
		{
			// Before loading completes, callers get string.Empty rather than null, so they should
			// test for an empty string.
			return	string.Empty;
		}

		// The int overload of Random.Range excludes the upper bound. With 3 records the index is
		// 0, 1 or 2, each equally likely.
		int	tIndex = UnityEngine.Random.Range( 0, m_recordList.Count );

		return	m_recordList[tIndex].Url;
	}

	/// <summary>
	/// ファイル名を取得する.
	/// </summary>
	protected override string _getMasterDataName()
	{
		return AcMasterDataText.GetText(EResourcePathKey.PATH_F_MD_SERVER_INFO.ToString());
	}

	/// <summary>
	/// 初期化する.
	/// </summary>
	protected override void _clear()
	{
		base._clear();
	}

	/// <summary>
	/// 初期化が完了したときに呼ばれる.
	/// </summary>
	protected override void _onStart()
	{
		StartLoadAsync();
	}

	/// <summary>
	/// TSV の解析結果を書き込んでいく.
	/// </summary>
	protected override bool _parse( List<string[]> aLineTokenList )
	{
		if(LcUtility.IsNullOrEmptyList( aLineTokenList ) == true)
		{
			Debug.Log("invalid args.");
			return false;
		}

		m_recordList = new List<AcMasterDataServerInfoRecord>();
		
		foreach(string[] tCols in aLineTokenList)
		{
			int tIndex = 0;
			
			AcMasterDataServerInfoRecord	tRecord = new AcMasterDataServerInfoRecord();
			
			// 接続先ID
			if(string.IsNullOrEmpty( tCols[tIndex] ) == false )
			{
				// Id is parsed as a signed int, and int.Parse throws on non-numeric text. Both
				// columns are required, and an empty one fails the whole parse.
				tRecord.Id = int.Parse( tCols[tIndex] );
			}
			else
			{
				Debug.LogError("null column : Id");
				return false;
			}
			tIndex ++;
			
			// 接続先アドレス
			if(string.IsNullOrEmpty( tCols[tIndex] ) == false )
			{
				tRecord.Url = tCols[tIndex];
			}
			else
			{
				Debug.LogError("null column : Url");
				return false;
			}
			tIndex ++;
			
			// Rows with Id 0 or an empty Url are logged and skipped, so they never take part in
			// the random pick.
			if(tRecord.IsValidate() == true)
			{
				m_recordList.Add( tRecord );
			}
			else
			{
				Debug.Log( tRecord.Plot() );
			}
		}
		return true;
	}

	//==============================================================================
	// LiMasterDataCommon の実装.
	//==============================================================================
	
	void LiMasterDataCommon.RestartReloadAsync()
	{
		RestartReloadAsync();
	}
}
