/*
 * Holds the shop catalogue parsed from the shop master data, with one AcMasterDataShopRecord per
 * accepted product row, in file order. _onStart starts the inherited asynchronous load and _parse
 * rebuilds m_recordList. Count, the indexer and GetAllRecord read that list and rely on it having
 * been assigned, so callers should wait for IsReady. A row missing a required column aborts the
 * parse, while a row that fails record validation is only skipped.
 */
using UnityEngine;

using System;
using System.Collections.Generic;
using System.Linq;

/// <summary>
/// マスターデータ インスタンス.
/// </summary>
public class AcMasterDataShop : AcMasterDataBase<AcMasterDataShop> , LiMasterDataCommon , LiIsReady
{
	//----------------------------------------------------------------------
	// メンバ変数.
	//----------------------------------------------------------------------

	// レコードリスト
	private List<AcMasterDataShopRecord> m_recordList;
	
	//----------------------------------------------------------------------
	// メソッド.
	//----------------------------------------------------------------------
	
	public AcMasterDataShop()
	{

	}

	/// <summary>
	/// データが設定されている状態かを確認する.
	/// </summary>
	public bool IsReady()
	{
		// Compares the inherited load state with COMPLETE.
		return ( m_masterDataLoadState == EMasterDataLoadState.COMPLETE );
	}

	//----------------------------------------------------------------------
	// プロパティ.
	//----------------------------------------------------------------------

	/// <summary>
	/// 商品数.
	/// </summary>
	public int	Count
	{
		get
		{
			// Counts only records that passed validation, so it can be lower than the number of
			// data rows.
			return ( m_recordList.Count );
		}
	}

	/// <summary>
	/// 商品ごとのデータ.
	/// </summary>
	public AcMasterDataShopRecord this[int index]
	{ 
		get 
		{
			// The index follows file order among accepted rows. List indexing throws
			// ArgumentOutOfRangeException for an index below 0 or at or beyond Count.
			return ( m_recordList[index] );
		} 
	}

	/// <summary>
	/// 全商品のリストを複製して返す.
	/// </summary>
	public List<AcMasterDataShopRecord>	GetAllRecord()
	{
		// The list is copied, so callers can sort or remove entries without changing the stored
		// catalogue. The record objects themselves are still shared with it.
		return	new List<AcMasterDataShopRecord>(m_recordList);
	}

	/// <summary>
	/// ファイル名を取得する.
	/// </summary>
	protected override string _getMasterDataName()
	{
		return AcMasterDataText.GetText(EResourcePathKey.PATH_F_MD_SHOP.ToString());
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

		// Replaced before any row is read. A later return of false leaves the partly filled list
		// in place.
		m_recordList = new List<AcMasterDataShopRecord>();
		
		foreach(string[] tCols in aLineTokenList)
		{
			int tIndex = 0;
			
			AcMasterDataShopRecord	tRecord = new AcMasterDataShopRecord();
			
			// 販売ジャンル
			if(string.IsNullOrEmpty( tCols[tIndex] ) == false )
			{
				// The first seven columns, Type through Price, are required. An empty cell logs
				// the column name and aborts the whole parse.
				tRecord.Type = uint.Parse( tCols[tIndex] );
			}
			else
			{
				Debug.LogError("null column : Type");
				return false;
			}
			tIndex ++;
			
			// アイコン
			if(string.IsNullOrEmpty( tCols[tIndex] ) == false )
			{
				tRecord.IconKey = uint.Parse( tCols[tIndex] );
			}
			else
			{
				Debug.LogError("null column : IconKey");
				return false;
			}
			tIndex ++;
			
			// 商品名キー
			if(string.IsNullOrEmpty( tCols[tIndex] ) == false )
			{
				tRecord.NameKey = tCols[tIndex];
			}
			else
			{
				Debug.LogError("null column : NameKey");
				return false;
			}
			tIndex ++;
			
			// 説明キー
			if(string.IsNullOrEmpty( tCols[tIndex] ) == false )
			{
				tRecord.InfoKey = tCols[tIndex];
			}
			else
			{
				Debug.LogError("null column : InfoKey");
				return false;
			}
			tIndex ++;
			
			// 商品個数
			if(string.IsNullOrEmpty( tCols[tIndex] ) == false )
			{
				tRecord.Num = uint.Parse( tCols[tIndex] );
			}
			else
			{
				Debug.LogError("null column : Num");
				return false;
			}
			tIndex ++;
			
			// 商品個数(無料)
			if(string.IsNullOrEmpty( tCols[tIndex] ) == false )
			{
				tRecord.FreeNum = uint.Parse( tCols[tIndex] );
			}
			else
			{
				Debug.LogError("null column : FreeNum");
				return false;
			}
			tIndex ++;
			
			// 値段
			if(string.IsNullOrEmpty( tCols[tIndex] ) == false )
			{
				tRecord.Price = uint.Parse( tCols[tIndex] );
			}
			else
			{
				Debug.LogError("null column : Price");
				return false;
			}
			tIndex ++;
			
			// ストアキー for android
			if(string.IsNullOrEmpty( tCols[tIndex] ) == false )
			{
				// The three store product keys and ItemId are optional and stay string.Empty when
				// the cell is empty.
				tRecord.ProductIdAndroid = tCols[tIndex];
			}
			tIndex ++;
			
			// ストアキー for ios
			if(string.IsNullOrEmpty( tCols[tIndex] ) == false )
			{
				tRecord.ProductIdIOS = tCols[tIndex];
			}
			tIndex ++;
			
			// ストアキー for webplayer
			if(string.IsNullOrEmpty( tCols[tIndex] ) == false )
			{
				tRecord.ProductIdWebPlayer = tCols[tIndex];
			}
			tIndex ++;
			
			// 登場アイテムID
			if(string.IsNullOrEmpty( tCols[tIndex] ) == false )
			{
				// Unlike the numeric columns, ItemId is stored as text and not parsed.
				tRecord.ItemId = tCols[tIndex];
			}
			tIndex ++;
			
			// Validation also rejects a Type, IconKey, Num or Price of 0, which the empty-cell
			// checks above let through. Such rows are logged with Plot and skipped, while FreeNum
			// may be 0.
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
		// Gives holders of the interface access to the inherited reload.
		RestartReloadAsync();
	}
}
