/*
 * Stores the records of a hand-defined dungeon layout, keyed by GridX and then GridY, and builds
 * floor objects from them. Awake must create the map before AddObj is called. The Create methods
 * look up the record at (x, y + aAddLineNum), so record Y values are in layout rows offset by the
 * lines added. Spawning an enemy consumes its record by nulling that entry.
 */
using System.Collections.Generic;
using UnityEngine;

public class AcDgDefinedDungeonAddObj : Singleton<AcDgDefinedDungeonAddObj> {

	// 手動コマンド定義ダンジョン用
	private Dictionary<int, Dictionary<int, AcMasterDataDungeonDefinedRecord>>	m_dictDefinedGrid;
	/// <summary>
	/// When more than one "boss" record is added, the last one wins.
	/// </summary>
	private AcMasterDataDungeonDefinedRecord m_midBossRecord;

	protected override void Awake () {
		base.Awake ();
		m_dictDefinedGrid = new Dictionary<int, Dictionary<int, AcMasterDataDungeonDefinedRecord>> ();
	}

	public void AddObj( AcMasterDataDungeonDefinedRecord aRecord ) {

		if ( !m_dictDefinedGrid.ContainsKey ( aRecord.GridX ) ) {
			m_dictDefinedGrid [ aRecord.GridX ] = new Dictionary<int, AcMasterDataDungeonDefinedRecord> ();
		}

		// A second record at the same cell replaces the first.
		m_dictDefinedGrid [ aRecord.GridX ] [ aRecord.GridY ] = aRecord;
		if ( aRecord.ObjectName == AcDgDefine.DEFINED_DUNGEON_CMD_BOSS ) {
			m_midBossRecord = aRecord;
		}
	} // public void AddObj( AcMasterDataDungeonDefinedRecord aRecord )

	public AcDgFloorObject CreateObj ( int aGridX, int aGridY, int aAddLineNum ) {
		int searchGridX = aGridX;
		// For example, aGridY 2 with 10 added lines looks up layout row 12.
		int searchGridY = aGridY + aAddLineNum;
		AcMasterDataDungeonDefinedRecord definedRecord = null;
		if ( m_dictDefinedGrid.ContainsKey ( searchGridX ) ) {
			if ( m_dictDefinedGrid [ searchGridX ].ContainsKey ( searchGridY ) ) {
				definedRecord = m_dictDefinedGrid [ searchGridX ] [ searchGridY ];
			}
		}
		
		AcDgFloorObject createdObj = null;
		if ( definedRecord != null ) {
			// A block record uses Param01 as the prefab index, and an enemy record uses Param03.
			// int.Parse throws on text that is not numeric.
			switch ( definedRecord.ObjectName ) {
			case AcDgDefine.DEFINED_DUNGEON_CMD_BLOCK:	// CreateFloorBlock ( int GridX, int GridY, int Prefabindex, bool IsAfterInit )
				createdObj = AcDgDungeonGenerator.CreateFloorBlock ( aGridX, aGridY, int.Parse ( definedRecord.Param01 ),true );
				break;
			case AcDgDefine.DEFINED_DUNGEON_CMD_ENEMY:
				createdObj = AcDgDungeonGenerator.CreateFloorBlock ( aGridX, aGridY, int.Parse ( definedRecord.Param03 ),true );
				break;
			}
		}
		
		// Prefab index 0 is the fallback for a missing or consumed entry, a boss record, or an
		// unknown name.
		if ( createdObj == null ) {
			createdObj = AcDgDungeonGenerator.CreateFloorBlock ( aGridX, aGridY, 0, true );
		}
		
		return createdObj;
	} // public AcDgFloorObject CreateObj ( int aGridX, int aGridY, int aAddLineNum )
	
	public AcDgFloorEnemy CreateAddMidBoss ( int aAddLineNum ) {
		if ( m_midBossRecord == null ) { return null; }
		int updateGridX = m_midBossRecord.GridX;
		// The boss record is stored in layout rows, so the added lines are subtracted here and
		// added back by _createAddEnemy. For example, GridY 15 with 10 added lines spawns at row 5
		// and looks up row 15.
		int updateGridY = m_midBossRecord.GridY - aAddLineNum;

		return _createAddEnemy ( updateGridX, updateGridY, aAddLineNum, m_midBossRecord, true );
	}

	public AcDgFloorEnemy CreateAddEnemy ( int aGridX, int aGridY, int aAddLineNum ) {
		int searchGridX = aGridX;
		int searchGridY = aGridY + aAddLineNum;
		AcMasterDataDungeonDefinedRecord definedRecord = null;
		if ( m_dictDefinedGrid.ContainsKey ( searchGridX ) ) {
			if ( m_dictDefinedGrid [ searchGridX ].ContainsKey ( searchGridY ) ) {
				definedRecord = m_dictDefinedGrid [ searchGridX ] [ searchGridY ];
			}
		}
		
		AcDgFloorEnemy addEnemy = null;
		// Only "enemy" records spawn. An entry already consumed is null, so a repeat call returns
		// null.
		if ( ( definedRecord != null ) && ( definedRecord.ObjectName == AcDgDefine.DEFINED_DUNGEON_CMD_ENEMY ) ) {
			addEnemy = _createAddEnemy ( aGridX, aGridY, aAddLineNum, definedRecord, false );
		}

		return addEnemy;
	}

	private AcDgFloorEnemy _createAddEnemy ( int aGridX, int aGridY, int aAddLineNum, AcMasterDataDungeonDefinedRecord aRecord, bool aIsMidBoss) {
		int searchGridX = aGridX;
		int searchGridY = aGridY + aAddLineNum;
		AcDgFloorEnemy addEnemy = null;
		AcDgGrid grid = AcDgGridManager.GetGrid ( aGridX, aGridY );
		
		if ( grid != null ) {
			AcDgFloorBlock block = grid.GetFloorObjectByType ( EFloorObjectType.BLOCK ) as AcDgFloorBlock;
			// The block's disappear callback destroys its GameObject. Everything else on the cell
			// is then removed.
			if ( block != null ) { block.OnDisappear ( false, ((GameObject aGameObj)=>{GameObject.Destroy(aGameObj);}) ); }
			grid.RemoveObjectAll ( false, null );
		}
		
		// Param01 is the monster id and Param02 the level increment. Param04 is optional and gives
		// 0 when it is empty.
		uint monsterId = uint.Parse ( aRecord.Param01 );
		int levelInc = int.Parse ( aRecord.Param02 );
		int monsterCollabo = 0;
		if ( !string.IsNullOrEmpty ( aRecord.Param04 ) ) {
			monsterCollabo = int.Parse ( aRecord.Param04 );
		}

		addEnemy = AcDgDungeonGenerator.CreateFieldEnemy ( monsterId, aGridX, aGridY, false, 0, levelInc, monsterCollabo, 
		                                                   EDgBuffDebuffFlag.NONE, false, aIsMidBoss, false);
		// The new enemy starts hidden.
		addEnemy.SetRendererEnable ( false );
		// The key is kept but its value set to null, so later lookups find the key and still get
		// no record.
		m_dictDefinedGrid [ searchGridX ] [ searchGridY ] = null;

		return addEnemy;
	}
}
