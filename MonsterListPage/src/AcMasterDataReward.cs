/*
 * Loads the reward master table from tokenized TSV rows into a list of AcMasterDataRewardRecord
 * and finds records by Id. _onStart begins the inherited asynchronous load, _getMasterDataName
 * supplies the file name through the text master, and _parse, the override that receives the rows,
 * rebuilds m_recordList. IsReady reports whether the inherited load state is COMPLETE. Check it
 * before calling GetRecord, because m_recordList is only assigned inside _parse.
 */
using UnityEngine;

using System.Collections.Generic;

/// <summary>
/// マスターデータ インスタンス.
/// </summary>
public class AcMasterDataReward : AcMasterDataBase<AcMasterDataReward> , LiMasterDataCommon , LiIsReady
{
	//----------------------------------------------------------------------
	// メンバ変数.
	//----------------------------------------------------------------------

	// レコードリスト
	private List<AcMasterDataRewardRecord> m_recordList;
	
	//----------------------------------------------------------------------
	// メソッド.
	//----------------------------------------------------------------------
	
	public AcMasterDataReward()
	{

	}

	/// <summary>
	/// データが設定されている状態かを確認する.
	/// </summary>
	public bool IsReady()
	{
		// True only when the inherited m_masterDataLoadState equals COMPLETE. Every other state
		// reads as not ready.
		return ( m_masterDataLoadState == EMasterDataLoadState.COMPLETE );
	}

	/// <summary>
	/// レコードを取得する.
	/// </summary>
	public AcMasterDataRewardRecord GetRecord(uint aId)
	{
		// Scans the list in file order. With duplicate Ids the first match wins, and an Id that is
		// not present yields null.
		foreach(AcMasterDataRewardRecord tRecord in m_recordList)
		{
			if(tRecord.Id == aId)
			{
				return tRecord;
			}
		}
		return null;
	}

	/// <summary>
	/// ファイル名を取得する.
	/// </summary>
	protected override string _getMasterDataName()
	{
		// The enum key's name string is resolved through AcMasterDataText, so the file name comes
		// from the text master data rather than from this class.
		return AcMasterDataText.GetText(EResourcePathKey.PATH_F_MD_REWARD.ToString());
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
		// Begins the load through the inherited StartLoadAsync.
		StartLoadAsync();
	}

	/// <summary>
	/// TSV の解析結果を書き込んでいく.
	/// </summary>
	protected override bool _parse( List<string[]> aLineTokenList )
	{
		// A null or empty row list fails the parse before m_recordList is touched.
		if(LcUtility.IsNullOrEmptyList( aLineTokenList ) == true)
		{
			Debug.Log("invalid args.");
			return false;
		}

		// A fresh list replaces the old one before any row is read. If a later required column is
		// empty and the method returns false, the rows accepted so far stay in this new list.
		m_recordList = new List<AcMasterDataRewardRecord>();
		
		foreach(string[] tCols in aLineTokenList)
		{
			int tIndex = 0;
			
			AcMasterDataRewardRecord	tRecord = new AcMasterDataRewardRecord();
			
			// ステージ報酬表ID
			if(string.IsNullOrEmpty( tCols[tIndex] ) == false )
			{
				// uint.Parse throws on non-numeric or out-of-range text. Nothing here catches it,
				// so the exception leaves the method.
				tRecord.Id = uint.Parse( tCols[tIndex] );
			}
			else
			{
				Debug.LogError("null column : Id");
				return false;
			}
			tIndex ++;
			
			// 報酬名フォームキー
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
			
			// 獲得種別 (1:クリスタル 2:ゴールド 3:スタミナ 4:キャラクター 5:きせき 6:アイテム 7:スキル 8:メッセージ(未使用))
			tIndex ++;
			if(string.IsNullOrEmpty( tCols[tIndex] ) == false )
			{
				tRecord.TypeId = uint.Parse( tCols[tIndex] );
			}
			else
			{
				Debug.LogError("null column : TypeId");
				return false;
			}
			tIndex ++;
			
			// クリスタル獲得数
			if(string.IsNullOrEmpty( tCols[tIndex] ) == false )
			{
				// Optional column: an empty cell keeps the constructor default of 0.
				tRecord.GemCount = uint.Parse( tCols[tIndex] );
			}
			tIndex ++;
			
			// ゴールド獲得数
			if(string.IsNullOrEmpty( tCols[tIndex] ) == false )
			{
				tRecord.GoldCount = uint.Parse( tCols[tIndex] );
			}
			tIndex ++;
			
			// スタミナ獲得数
			if(string.IsNullOrEmpty( tCols[tIndex] ) == false )
			{
				tRecord.StaminaCount = uint.Parse( tCols[tIndex] );
			}
			tIndex ++;
			
			// アイテムID
			if(string.IsNullOrEmpty( tCols[tIndex] ) == false )
			{
				tRecord.ItemId = uint.Parse( tCols[tIndex] );
			}
			tIndex ++;
			
			// アイテムLv
			if(string.IsNullOrEmpty( tCols[tIndex] ) == false )
			{
				tRecord.ItemLv = uint.Parse( tCols[tIndex] );
			}
			tIndex ++;
			
			// アイテム獲得数
			if(string.IsNullOrEmpty( tCols[tIndex] ) == false )
			{
				tRecord.ItemCount = uint.Parse( tCols[tIndex] );
			}
			tIndex ++;
			
			// 開放スキル(1)
			if(string.IsNullOrEmpty( tCols[tIndex] ) == false )
			{
				tRecord.Skill1 = uint.Parse( tCols[tIndex] );
			}
			tIndex ++;
			
			// 開放スキル(2)
			if(string.IsNullOrEmpty( tCols[tIndex] ) == false )
			{
				tRecord.Skill2 = uint.Parse( tCols[tIndex] );
			}
			tIndex ++;
			
			// 開放スキル(3)
			if(string.IsNullOrEmpty( tCols[tIndex] ) == false )
			{
				tRecord.Skill3 = uint.Parse( tCols[tIndex] );
			}
			tIndex ++;
			
			// 開放スキル(4)
			if(string.IsNullOrEmpty( tCols[tIndex] ) == false )
			{
				tRecord.Skill4 = uint.Parse( tCols[tIndex] );
			}
			tIndex ++;
			
			// 開放スキル(5)
			if(string.IsNullOrEmpty( tCols[tIndex] ) == false )
			{
				tRecord.Skill5 = uint.Parse( tCols[tIndex] );
			}
			tIndex ++;
			
			// Records that fail IsValidate (Id 0, empty NameKey or TypeId 0) are logged with Plot
			// and dropped, and parsing goes on with the next row.
			if(tRecord.IsValidate() == true)
			{
				m_recordList.Add( tRecord );
			}
			else
			{
				Debug.Log( tRecord.Plot() );
			}
		}
		// True once every row had its required columns. Rows dropped by validation do not make the
		// result false.
		return true;
	}

	//==============================================================================
	// LiMasterDataCommon の実装.
	//==============================================================================
	
	void LiMasterDataCommon.RestartReloadAsync()
	{
		// Explicit interface member that forwards to the inherited RestartReloadAsync, so code
		// holding only the interface can trigger a reload.
		RestartReloadAsync();
	}
}
