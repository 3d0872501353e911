/*
 * Keeps a two-dimensional board of grid cells for a dungeon floor and a registry of floor objects,
 * and answers static queries over both. InitializeGridList has to run first: it instantiates one
 * cell prefab per position and stores it at m_gridList[y, x], with row 0 at the top. It also sets
 * the width and height that every bounds check uses. Floor objects get an id from
 * AddManagedFloorObject and are placed into cells through SetGridCoord or MoveGrid, so the
 * registry and the cells are two views that callers keep in step. The shape helpers all go through
 * GetGrid, which drops out-of-range positions, and the Popup coroutine shifts the board up one
 * row, moves top-row enemies to the bottom and builds a fresh bottom row.
 */
using System.Collections.Generic;
using System.Collections;
using UnityEngine;
using System.Linq;
using System;

/// <summary>
/// Nearly every public query is static and first checks IsValid; when the singleton is missing,
/// most report ERR_NOT_INSTANCED through AcResultCodeGame and return null, false, zero or
/// Vector3.zero instead of throwing.
/// </summary>
public class AcDgGridManager : Singleton<AcDgGridManager> {
#region protected
	[SerializeField]
	private GameObject		m_prefabGrid		= null;
	[SerializeField]
	private Transform		m_transParent		= null;
	/// <summary>
	/// Board width in cells; zero until InitializeGridList and again after _destroyGridListAll,
	/// which makes IsValidGrid reject every position and _isInitialized return false.
	/// </summary>
	private int				m_numOfTipsX		= 0;
	/// <summary>
	/// Board height in cells, with the same zero state before initialisation and after teardown as
	/// the width.
	/// </summary>
	private int				m_numOfTipsY		= 0;
	/// <summary>
	/// Indexed [y, x], not [x, y]; every direct access in this class swaps the argument order to
	/// match.
	/// </summary>
	private AcDgGrid[,]		m_gridList			= null;
	/// <summary>
	/// key : instance id
	/// </summary>
	private Dictionary<int, AcDgFloorObject> m_floorObjectList	= null;
	/// <summary>
	/// Pre-incremented before use, so starting at 1 the first registered object gets id 2. Awake
	/// resets it but InitializeGridList does not, so ids keep growing across re-initialisations.
	/// </summary>
	private int				m_objectIndexCounter = 1;
	/// <summary>
	/// Current color filter for breakable blocks; FR_INVALID_COLOR_ID is the no-filter state that
	/// SetColorType returns blocks to NORMAL for.
	/// </summary>
	private int				m_colorType			= AcGameDefine.FR_INVALID_COLOR_ID;
		

	// ランダム処理でgridを保持しておくリスト
	private List<AcDgGrid> 	m_keepRandomGrid	= null;
#endregion



	/// <summary>
	/// 出現形を確認するために使用される
	/// </summary>
	public int AddLineNum
	{
		// Reset to 0 by _initializeGridList and raised by one at the start of each Popup's row
		// creation, so the first generated row sees 1; it is passed to
		// AcDgDefinedDungeonAddObj.CreateObj.
		get;
		private set;
	}



	#region public
	
	/// <summary>
	/// 全削除
	/// </summary>
	public static void DestroyAll()
	{
		// Registered floor objects are destroyed through the registry first, then the cells;
		// objects that sit in cells but were never registered are not destroyed by the first step.
		if(!IsValid)
		{
			AcResultCodeGame.ReturnError(EResultCodeGame.ERR_NOT_INSTANCED);
			return;
		}
		
		DestryManagedFloorObjectAll();
		Instance._destroyGridListAll();
	}
	
	/// <summary>
	/// グリッドリストの削除
	/// </summary>
	public static void DestroyGridListAll()
	{
		if(!IsValid) {
			AcResultCodeGame.ReturnError(EResultCodeGame.ERR_NOT_INSTANCED);
			return;
		}

		Instance._destroyGridListAll();
	}
			
	/// <summary>
	/// Detaches only the cell's reference to the object; the registry entry and the GameObject
	/// remain, which is what lets MoveGrid re-place the same object. The two false flags are passed
	/// to AcDgGrid.RemoveObject unchanged.
	/// </summary>
	public static bool RemoveGridObject(int aObjectId, int aGridX, int aGridY)
	{
		if(!IsValid) {
			AcResultCodeGame.ReturnError(EResultCodeGame.ERR_NOT_INSTANCED);
			return false;
		}
		if(!IsValidGrid(aGridX, aGridY)) {
			return false;
		}

		// Row index first, because m_gridList is [y, x].
		AcDgGrid flrGrid = Instance.m_gridList[aGridY, aGridX];
		if(flrGrid == null) {
			return false;	// ここに入るケースはありえない
		}

		flrGrid.RemoveObject(aObjectId, false, false);
		return true;
	}
		
	/// <summary>
	/// Clears every object from the cell without touching the registry.
	/// </summary>
	public static bool RemoveGridObject(int aGridX, int aGridY)
	{
		if(!IsValid) {
			AcResultCodeGame.ReturnError(EResultCodeGame.ERR_NOT_INSTANCED);
			return false;
		}
		if(!IsValidGrid(aGridX, aGridY)) {
			return false;
		}
		Instance.m_gridList[aGridY, aGridX].RemoveObjectAll();
		return true;
	}
			
	/// <summary>
	/// 初期化処理
	/// </summary>
	/// <returns></returns>
	public static bool InitializeGridList(uint aLineMaxX, uint aLineMaxY)
	{
		if(!IsValid) {
			AcResultCodeGame.ReturnError(EResultCodeGame.ERR_NOT_INSTANCED);
			return false;
		}

		// Each dimension must be between 3 and 999,999,999. The old objects and board are
		// destroyed before the size check, so a failed call leaves no board at all.
		return Instance._initializeGridList(aLineMaxX, aLineMaxY);
	}
	/// <summary>
	/// グリッド座標指定のマナージド
	/// </summary>
	/// <param name='aFieldObject'>
	/// A field object.
	/// </param>
	/// <param name='aGridX'>
	/// A grid x.
	/// </param>
	/// <param name='aGridY'>
	/// A grid y.
	/// </param>
	public static EResultCodeGame SetGridCoord(AcDgFloorObject aFieldObject, int aGridX, int aGridY)
	{
		if(!IsValid) {
			return AcResultCodeGame.ReturnError(EResultCodeGame.ERR_NOT_INSTANCED);
		}
		if(aFieldObject == null) {
			return AcResultCodeGame.ReturnError(EResultCodeGame.ERR_INVALID_ARGS);
		}
		if(!IsValidGrid(aGridX, aGridY)) {
			return AcResultCodeGame.ReturnError(EResultCodeGame.ERR_DG_INVALID_GRID);
		}
		// Writes the coordinates onto the object and appends it to the target cell without
		// removing it from any cell it already sits in; MoveGrid removes it first. An out-of-range
		// position is rejected before either write, so object and cell stay consistent.
		aFieldObject.SetGrid(aGridX, aGridY);
		Instance.m_gridList[aGridY, aGridX].AddFloorObject(aFieldObject);

		return EResultCodeGame.SUCCESS;
	}

	/// <summary>
	/// マネージドオブジェクトとして追加する
	/// </summary>
	/// <returns><c>true</c> if this instance add managed field object the specified aFloorObject; otherwise, <c>false</c>.</returns>
	/// <param name="aFloorObject">A floor object.</param>
	public static EResultCodeGame AddManagedFloorObject(AcDgFloorObject aFloorObject)
	{
		if(!IsValid) {
			return AcResultCodeGame.ReturnError(EResultCodeGame.ERR_NOT_INSTANCED);
		}
		if(aFloorObject == null) {
			return AcResultCodeGame.ReturnError(EResultCodeGame.ERR_INVALID_ARGS);
		}

		// Each call hands out the next counter value, e.g. a counter at 5 gives this object id 6
		// and leaves the counter at 6; any id the object held before is overwritten.
		aFloorObject.ObjectId = ++Instance.m_objectIndexCounter;
		Instance.m_floorObjectList.Add(aFloorObject.ObjectId, aFloorObject);

		return EResultCodeGame.SUCCESS;
	}
			
	public static void DeleteManagedFloorObject(int aObjectId)
	{
		if(!IsValid) {
			AcResultCodeGame.ReturnError(EResultCodeGame.ERR_NOT_INSTANCED);
			return;
		}
			
		// Unregisters only; the GameObject and any cell still listing the object are left as they
		// are. Unknown ids are ignored.
		if(!Instance.m_floorObjectList.ContainsKey(aObjectId)) {
			return;

		}
		Instance.m_floorObjectList.Remove(aObjectId);
	}

	/// <summary>
	/// Destrys all managed field object.
	/// </summary>
	public static void DestryManagedFloorObjectAll()
	{
		if(!IsValid) {
			AcResultCodeGame.ReturnError(EResultCodeGame.ERR_NOT_INSTANCED);
			return;
		}
			
		// The Unity bool conversion skips entries whose object has already been destroyed; Destroy
		// takes effect at the end of the frame, so the GameObjects still exist until then.
		foreach(AcDgFloorObject flrObj in Instance.m_floorObjectList.Values) {
			if(flrObj) UnityEngine.Object.Destroy(flrObj.gameObject);
		}
		Instance.m_floorObjectList.Clear();
	}

	public static bool IsValidGrid(int aGridX, int aGridY)
	{
		if(!IsValid) {
			AcResultCodeGame.ReturnError(EResultCodeGame.ERR_NOT_INSTANCED);
			return false;
		}
			
		// Both axes are half-open ranges [0, size), e.g. width 7 accepts x 0 to 6; after teardown
		// the sizes are 0, so every position fails.
		if(aGridX < 0 || Instance.m_numOfTipsX <= aGridX) {
			return false;
		}
		if(aGridY < 0 || Instance.m_numOfTipsY <= aGridY) {
			return false;
		}
			
		return true;
	}

	/// <summary>
	/// 定義済みダンジョン用に位置の有効チェック
	/// </summary>
	/// <returns>true = 指定の座標は有効</returns>
	/// <param name="aGridX">指定の座標X</param>
	/// <param name="aGridY">指定の座標Y</param>
	public static bool IsValidGridDefinedDungeon(int aGridX, int aGridY)
	{
		if(!IsValid) {
			AcResultCodeGame.ReturnError(EResultCodeGame.ERR_NOT_INSTANCED);
			return false;
		}
			
		// 横方向の確認
		if(aGridX < 0 || Instance.m_numOfTipsX <= aGridX) {
			return false;
		}
		// 縦方向は上限はないので下限だけ見る
		if(aGridY < 0) {
			return false;
		}
			
		// Rows beyond m_numOfTipsY still pass here, so GetGrid can still return null for a
		// position this accepts.
		return true;
	}

	public static bool IsRight(int aGridX)
	{
		if(!IsValid) {
			AcResultCodeGame.ReturnError(EResultCodeGame.ERR_NOT_INSTANCED);
			return false;
		}
			
		// Integer halving puts the middle column on the right: width 7 gives 3, so columns 3 to 6
		// count as right and 0 to 2 as left; width 6 splits 0-2 and 3-5.
		int grid = Instance.m_numOfTipsX / 2;
		return  grid <= aGridX;
	}
			
	/// <summary>
	/// 指定のフロアオブジェクトが存在するか？
	/// </summary>
	/// <param name='aFlrObjectType'>
	/// A flr object type.
	/// </param>
	public static bool IsExistsFloorObjectType(EFloorObjectType aFlrObjectType)
	{
		if(!IsValid) {
			AcResultCodeGame.ReturnError(EResultCodeGame.ERR_NOT_INSTANCED);
			return false;
		}
			
		// Cast flattens the [y, x] array row by row so Any can stop at the first cell holding the
		// type.
		return (Instance.m_gridList.Cast<AcDgGrid>()
			.Any(x => x.HasType(aFlrObjectType)));
	}
	/// <summary>
	/// マネージドオブジェクトを取得
	/// </summary>
	/// <returns><c>true</c> if this instance get managed field object the specified aObjectId; otherwise, <c>false</c>.</returns>
	/// <param name="aObjectId">A object identifier.</param>
	public static AcDgFloorObject GetFloorObject(int aObjectId)
	{
		if(!IsValid) {
			AcResultCodeGame.ReturnError(EResultCodeGame.ERR_NOT_INSTANCED);
			return null;
		}
		// Uses the dictionary indexer, which throws KeyNotFoundException for an unknown id;
		// GetManagedFloorObject is the variant that returns null instead.
		return Instance.m_floorObjectList[aObjectId];
	}
		
	public static AcDgFloorObject[] GetFloorObjectAll()
	{
		// Unlike the other queries, a missing instance returns null here without reporting an
		// error code.
		if(!IsValid) {
			return null;
		}
		// A snapshot array, so callers may add or remove registry entries while iterating it.
		return Instance.m_floorObjectList.Values.ToArray();
	}
	/// <summary>
	///	グリッド番号を座標に変換
	/// </summary>
	/// <param name="aGridX"></param>
	/// <param name="aGridY"></param>
	public static Vector3 GridToCoord(int aGridX, int aGridY)
	{
		if(!IsValid) {
			AcResultCodeGame.ReturnError(EResultCodeGame.ERR_NOT_INSTANCED);
			return UnityEngine.Vector3.zero;
		}
		if(!Instance._isInitialized()) {
			Debug.LogError("Grid manager not InitializeGridList().");
			return Vector3.zero;
		}

		// Reads the position the cell was given at creation rather than recomputing it. An
		// out-of-range position yields Vector3.zero, which looks the same as a cell placed at the
		// origin.
		AcDgGrid grid = GetGrid(aGridX, aGridY);
		if(grid == null) {
			return Vector3.zero;
		}
		
		return grid.transform.localPosition;
	}

	public static AcDgGrid[,] GetGridList()
	{
		if(!IsValid) {
			AcResultCodeGame.ReturnError(EResultCodeGame.ERR_NOT_INSTANCED);
			return null;
		}
			
		// Returns the live [y, x] array, not a copy; the reference no longer matches the board
		// once it is rebuilt or destroyed.
		return Instance.m_gridList;
	}

	public static AcDgGrid GetGrid(int aGridX, int aGridY)
	{
		if(!IsValid) {
			AcResultCodeGame.ReturnError(EResultCodeGame.ERR_NOT_INSTANCED);
			return null;
		}
			
		if(!IsValidGrid(aGridX, aGridY)) {
			return null;
		}
		return Instance.m_gridList[aGridY, aGridX];
	}
			
	/// <summary>
	/// グリッドに存在するフィールドObject一覧取得
	/// </summary>
	/// <returns>
	/// The grid object list.
	/// </returns>
	/// <param name='aGridX'>
	/// A grid x.
	/// </param>
	/// <param name='aGridY'>
	/// A grid y.
	/// </param>
	public static AcDgFloorObject[] GetGridObjectList(int aGridX, int aGridY)
	{
		if(!IsValid) {
			AcResultCodeGame.ReturnError(EResultCodeGame.ERR_NOT_INSTANCED);
			return null;
		}
			
		if(!IsValidGrid(aGridX, aGridY)) {
			return null;
		}

		// ToArray gives a snapshot, so the caller can move or remove these objects without
		// disturbing the cell's own list.
		return Instance.m_gridList[aGridY, aGridX].ObjectList.ToArray();
	}
			
	/// <summary>
	/// マネージドオブジェクトを取得
	/// </summary>
	/// <returns>
	/// The managed object.
	/// </returns>
	/// <param name='aObjectId'>
	/// A object identifier.
	/// </param>
	public static AcDgFloorObject GetManagedFloorObject(int aObjectId)
	{
		if(!IsValid) {
			AcResultCodeGame.ReturnError(EResultCodeGame.ERR_NOT_INSTANCED);
			return null;
		}
			
		if(!Instance.m_floorObjectList.ContainsKey(aObjectId)) {
			return null;
		}

		return Instance.m_floorObjectList[aObjectId];
	}

	/// <summary>
	/// 指定の種類のフロアオブジェクトをすべて取得
	/// </summary>
	/// <returns>見つからなかった場合は空で返す</returns>
	/// <param name="aFloorObjectType">取得したいフロアオブジェクトの種類</param>
	public static AcDgFloorObject[] GetFloorObjectArrayByType( EFloorObjectType aFloorObjectType )
	{
		if(!IsValid) {
			AcResultCodeGame.ReturnError(EResultCodeGame.ERR_NOT_INSTANCED);
			return null;
		}
			
		// Filters the registry rather than the cells, so only objects added through
		// AddManagedFloorObject are found; no match gives an empty array.
		return Instance.m_floorObjectList.Values.Where(x => x.FloorObjectType == aFloorObjectType).ToArray();
	}

	/// <summary>
	/// 指定の種類のフロアオブジェクトをすべて取得
	/// </summary>
	/// <returns>見つからなかった場合でも長さ０のリストで返す</returns>
	/// <param name="aFloorObjectType">取得したいフロアオブジェクトの種類</param>
	public static List<AcDgFloorObject> GetFloorObjectListByType(EFloorObjectType aFloorObjectType)
	{
		if(!IsValid) {
			AcResultCodeGame.ReturnError(EResultCodeGame.ERR_NOT_INSTANCED);
			return null;
		}

		return Instance.m_floorObjectList.Values.Where(x => x.FloorObjectType == aFloorObjectType).ToList();
	}
			
	/// <summary>
	/// ブロック全てを取得する
	/// </summary>
	/// <returns>見つからなかった場合でも長さ０のリストで返す</returns>
	public static List<AcDgFloorBlock> GetFloorBlockList()
	{
		if(!IsValid) {
			AcResultCodeGame.ReturnError(EResultCodeGame.ERR_NOT_INSTANCED);
			return null;
		}
			
		// IsBlock picks the candidates and OfType drops any that are not AcDgFloorBlock instances,
		// so the list holds only objects that pass both checks.
		return Instance.m_floorObjectList.Values
			.Where(x => x.IsBlock())
			.OfType<AcDgFloorBlock>() 
			.ToList();
	}
			
	/// <summary>
	/// アイテムリストを取得
	/// </summary>
	/// <returns>
	/// The floor item list.
	/// </returns>
	public static List<AcDgFloorItem> GetFloorItemList()
	{
		if(!IsValid) {
			AcResultCodeGame.ReturnError(EResultCodeGame.ERR_NOT_INSTANCED);
			return null;
		}
			
		return Instance.m_floorObjectList.Values
			.Where(x => x.FloorObjectType == EFloorObjectType.ITEM)
			.OfType<AcDgFloorItem>()
			.ToList();
	}
			
	/// <summary>
	/// エネミーリストを取得
	/// </summary>
	/// <returns>
	/// The floor enemy list.
	/// </returns>
	public static List<AcDgFloorEnemy> GetFloorEnemyList()
	{
		if(!IsValid) {
			AcResultCodeGame.ReturnError(EResultCodeGame.ERR_NOT_INSTANCED);
			return null;
		}
			
		// Treasure enemies are excluded here, so every enemy-based query built on this one (id
		// lists, party grids) skips them too.
		return Instance.m_floorObjectList.Values
			.Where(x => x.FloorObjectType == EFloorObjectType.ENEMY )
			.OfType<AcDgFloorEnemy>()
			.Where(x => !x.RecordLink.IsTreasure())
			.ToList();
	}

	/// <summary>
	/// パワー玉リストを取得
	/// </summary>
	/// <returns>
	/// The floor power ball list.
	/// </returns>
	public static List<AcDgFloorPowerBall> GetFloorPowerBallList()
	{
		if(!IsValid) {
			AcResultCodeGame.ReturnError(EResultCodeGame.ERR_NOT_INSTANCED);
			return null;
		}
			
		return Instance.m_floorObjectList.Values
			.Where(x => x.FloorObjectType == EFloorObjectType.POWER_BALL)
			.OfType<AcDgFloorPowerBall>()
			.ToList();
	}

	/// <summary>
	/// 出現可能なグリッドリストから１つ返す
	/// </summary>
	/// <returns>1つもマスがない場合はnullを返す</returns>
	public static AcDgGrid GetEnemyCanAppearGrid()
	{
		// First tries rows FR_START_GRID_Y+2 through the bottom screen row across the floor's
		// width without using enemy cells. Only if that finds nothing does it widen to every row
		// from 0 and allow cells that hold enemies.
		int rightLine   = AcDgInfoManager.GetCurrentDungeonFloorInfo().GetFloorWidth() - 1;
		int bottomLine  = AcDgDefine.HEIGHT - 1;
		AcDgGrid getGrid = AcDgGridManager.GetCanAppearGrid(AcDgDefine.FR_START_GRID_Y+2, bottomLine,
															0, rightLine, false);
		if ( getGrid == null ) {
			getGrid = AcDgGridManager.GetCanAppearGrid(0, bottomLine, 0, rightLine, true);
		}
		return getGrid;
	}

	/// <summary>
	/// 出現可能なグリッドリストから１つ返す
	/// </summary>
	/// <returns>対象範囲に１つもマスがない場合はnullを返す</returns>
	public static AcDgGrid GetCanAppearGrid(int aTopLine, int aBottomLine, int aLeftLine, int aRightLine, bool isOverWriteEnemy)
	{
		if(!IsValid) {
			AcResultCodeGame.ReturnError(EResultCodeGame.ERR_NOT_INSTANCED);
			return null;
		}

		AcDgGrid getGrid = null;
		
		// 対応可能なブロックを探す
		List<AcDgGrid> canAppearGridList = GetGridListByObjectType(EFloorObjectType.BLOCK);
		// First tier: cells that already hold a block and lie inside the inclusive rectangle from
		// top to bottom and left to right.
		canAppearGridList = canAppearGridList.Where(elm=>elm.GridY >= aTopLine && elm.GridY <= aBottomLine &&
		                                                 elm.GridX >= aLeftLine && elm.GridX <= aRightLine )
			.ToList();
		// ブロック以外のマスだが、下にブロックがあるマスも対象とする
		if ( LcUtility.IsNullOrEmptyList( canAppearGridList ) )
		{
			// Second tier, reached only when no block cell is in range: empty cells that sit on
			// the bottom screen row or directly above a ground cell.
			List<AcDgGrid> gridList = GetGridListEmpty();
			gridList = gridList.Where(elm=>elm.GridY >= aTopLine && elm.GridY <= aBottomLine &&
			                               elm.GridX >= aLeftLine && elm.GridX <= aRightLine )
				.ToList();
			foreach ( AcDgGrid grid in gridList )
			{
				// 最下段はそのまま出現位置の対象とする
				if ( grid.GridY == AcDgDefine.HEIGHT-1 ) {
					canAppearGridList.Add( grid );
					continue;
				}
				// 下床の場合は対象といする
				AcDgGrid checkGrid = AcDgGridManager.GetGrid(grid.GridX, grid.GridY+1);
				if ( checkGrid.IsGround() )
				{
					canAppearGridList.Add( grid );
				}
			}
			// キャラ配置箇所がない場合は、最後はエネミーがいる場所にも出現させる
			if ( LcUtility.IsNullOrEmptyList( canAppearGridList ) &&
			     isOverWriteEnemy )
			{
				// Last tier, only when the caller allows it: cells holding an enemy in the same
				// rectangle, so the chosen cell may already be occupied by one.
				canAppearGridList = GetGridListByObjectType(EFloorObjectType.ENEMY);
				canAppearGridList = canAppearGridList.Where(elm=>elm.GridY >= aTopLine && elm.GridY <= aBottomLine &&
				                                                 elm.GridX >= aLeftLine && elm.GridX <= aRightLine )
					.ToList();
			}
		}

		if ( LcUtility.IsNullOrEmptyList( canAppearGridList ) ) {
			// ここで返るnullの場合は、そのまま出現させるとバグになるので、出現させないか
			// １つ下の行に出現させる箇所を見つけるとか、そういう処理が必要
			return null;
		}

		// リストの中からランダムに１つ返す
		int randomIndex = UnityEngine.Random.Range(0, canAppearGridList.Count );
		// Random.Range with int arguments excludes the upper bound, so each index 0 to Count-1 is
		// equally likely, e.g. 4 candidates give 0 to 3.
		getGrid = canAppearGridList[randomIndex];
		return getGrid;
	}

	

	/// <summary>
	/// エネミーIDリストを取得
	/// </summary>
	/// <returns>
	/// The floor enemy identifier list.
	/// </returns>
	public static int[] GetFloorEnemyIdList()
	{
		if(!IsValid) {
			AcResultCodeGame.ReturnError(EResultCodeGame.ERR_NOT_INSTANCED);
			return null;
		}

		List<AcDgFloorEnemy> enemyList = GetFloorEnemyList();
		// Ids follow the registry's enumeration order, not board position;
		// GetSortedFloorEnemyIdList gives row-then-column order.
		int[] idList = new int[enemyList.Count];
		for(int i = 0; i < enemyList.Count; ++i) {
			idList[i] = enemyList[i].ObjectId;
		}
		return idList;
	}



	/// <summary>
	/// グリッド番号順にソートしたエネミーIDリストを取得
	/// </summary>
	/// <returns>
	/// The floor enemy identifier list.
	/// </returns>
	public static int[] GetSortedFloorEnemyIdList()
	{
		if(!IsValid) {
			AcResultCodeGame.ReturnError(EResultCodeGame.ERR_NOT_INSTANCED);
			return null;
		}

		List<AcDgFloorEnemy> enemyList = GetFloorEnemyList();
		// Returns null, not an empty array, when there are no non-treasure enemies, unlike
		// GetSortedFloorGimmickIdList.
		if(LcUtility.IsNullOrEmptyList(enemyList)) {
			return null;
		}

		// Orders by row, then column: enemies at (2,1), (0,3) and (0,1) come out as (0,1), (2,1),
		// (0,3).
		enemyList.Sort(delegate(AcDgFloorEnemy lhs, AcDgFloorEnemy rhs) {
								return lhs.GridY != rhs.GridY ? lhs.GridY.CompareTo(rhs.GridY) :
										lhs.GridX.CompareTo(rhs.GridX);
							});

		return enemyList.Select(elm => elm.ObjectId).ToArray();
	}
			

	/// <summary>
	/// ミミック系のエネミーリストを取得
	/// </summary>
	/// <returns>
	/// The floor enemy mimicry list.
	/// </returns>
	public static List<AcDgFloorObject> GetFloorEnemyMimicryList()
	{
		if(!IsValid) {
			AcResultCodeGame.ReturnError(EResultCodeGame.ERR_NOT_INSTANCED);
			return null;
		}
			
		// Returns the base type because mimic enemies are matched by type tag only, with no cast.
		return Instance.m_floorObjectList.Values
			.Where(x => x.FloorObjectType == EFloorObjectType.ENEMY_MIMICRY)
			.ToList();
	}

	/// <summary>
	/// ギミックリストを取得
	/// </summary>
	/// <returns>
	/// The floor gimmick list.
	/// </returns>
	public static List<AcDgFloorGimmick> GetFloorGimmickList()
	{
		if(!IsValid) {
			AcResultCodeGame.ReturnError(EResultCodeGame.ERR_NOT_INSTANCED);
			return null;
		}
			
		return Instance.m_floorObjectList.Values
			.Where(x => x.IsGimmick())
			.OfType<AcDgFloorGimmick>()
			.ToList();
	}

	/// <summary>
	/// ギミックのID一覧を取得
	/// </summary>
	/// <returns>
	/// The floor gimmick identifier list.
	/// </returns>
	public static int[] GetFloorGimmickIdList()
	{
		if(!IsValid) {
			AcResultCodeGame.ReturnError(EResultCodeGame.ERR_NOT_INSTANCED);
			return null;
		}

		List<AcDgFloorGimmick> gimmickList = GetFloorGimmickList();
		int[] idList = new int[gimmickList.Count];
		for(int i = 0; i < gimmickList.Count; ++i) {
			idList[i] = gimmickList[i].ObjectId;
		}
		return idList;
	}

	/// <summary>
	/// ギミックのＩＤ一覧を取得してソートする
	/// </summary>
	/// <returns>
	/// The floor gimmick identifier list.
	/// </returns>
	public static int[] GetSortedFloorGimmickIdList()
	{
		if(!IsValid) {
			AcResultCodeGame.ReturnError(EResultCodeGame.ERR_NOT_INSTANCED);
			return null;
		}

		List<AcDgFloorGimmick> gimmickList = GetFloorGimmickList();
		// Same row-then-column order as the enemy version, but an empty gimmick list yields an
		// empty array rather than null.
		gimmickList.Sort(delegate(AcDgFloorGimmick lhs, AcDgFloorGimmick rhs) {
								return lhs.GridY != rhs.GridY ? lhs.GridY.CompareTo(rhs.GridY) :
										lhs.GridX.CompareTo(rhs.GridX);
							});

		return gimmickList.Select(elm => elm.ObjectId).ToArray();
	}
			
	/// <summary>
	/// フィールドオブジェクトリスト取得
	/// </summary>
	/// <returns>
	/// The managed floor object list.
	/// </returns>
	public static Dictionary<int, AcDgFloorObject> GetManagedFloorObjectList()
	{
		if(!IsValid) {
			AcResultCodeGame.ReturnError(EResultCodeGame.ERR_NOT_INSTANCED);
			return null;
		}
			
		// The live dictionary is returned; changing it while a caller such as SetColorType is
		// enumerating it raises InvalidOperationException.
		return Instance.m_floorObjectList;
	}
	/// <summary>
	/// 指定オブジェクトの近くで、ブロックの無い場所を取得
	/// </summary>
	/// <returns>
	/// The black grid near.
	/// </returns>
	/// <param name='aFloorObject'>
	/// A floor object.
	/// </param>
	public static Point FindBlackGridNear(AcDgFloorObject aFloorObject)
	{
		if(!IsValid) {
			AcResultCodeGame.ReturnError(EResultCodeGame.ERR_NOT_INSTANCED);
			return null;
		}
		if(aFloorObject == null) {
			return null;
		}
			
		// Scans outward by row offset y. It checks the row y below the object first, testing
		// offset x to the right and then to the left for each x, and then the row y above in the
		// same way. At y 0 both passes cover the object's own row. The first cell whose object
		// list is empty wins, e.g. an object at (3,4) with (3,4) and (4,4) occupied and (2,4) free
		// returns (2,4).
		for(int y = 0; y < Instance.m_numOfTipsY; ++y) {
			for(int x = 0; x < Instance.m_numOfTipsX; ++x) {
				AcDgGrid grid = GetGrid(aFloorObject.GridX + x, aFloorObject.GridY + y);
				if(grid != null && grid.ObjectList.Count == 0) {
					return (new Point(grid.GridX, grid.GridY));
				}
				grid = GetGrid(aFloorObject.GridX - x, aFloorObject.GridY + y);
				if(grid != null && grid.ObjectList.Count == 0) {
					return (new Point(grid.GridX, grid.GridY));
				}
			}
			for(int x = 0; x < Instance.m_numOfTipsX; ++x) {
				AcDgGrid grid = GetGrid(aFloorObject.GridX + x, aFloorObject.GridY - y);
				if(grid != null && grid.ObjectList.Count == 0) {
					return (new Point(grid.GridX, grid.GridY));
				}
				grid = GetGrid(aFloorObject.GridX - x, aFloorObject.GridY - y);
				if(grid != null && grid.ObjectList.Count == 0) {
					return (new Point(grid.GridX, grid.GridY));
				}
			}
		}
		// Null when every cell the scan reaches is occupied.
		return null;
	}
			
	/// <summary>
	/// グリッドのサイズを取得
	/// </summary>
	/// <returns>
	/// The grid max x.
	/// </returns>
	public static int GetGridMaxX()
	{
		if(!IsValid) {
			AcResultCodeGame.ReturnError(EResultCodeGame.ERR_NOT_INSTANCED);
			return 0;
		}
		return Instance.m_numOfTipsX;
	}
	/// <summary>
	/// グリッドのサイズを取得
	/// </summary>
	/// <returns>
	/// The grid max y.
	/// </returns>
	public static int GetGridMaxY()
	{
		if(!IsValid) {
			AcResultCodeGame.ReturnError(EResultCodeGame.ERR_NOT_INSTANCED);
			return 0;
		}
		return Instance.m_numOfTipsY;
	}

	/// <summary>
	/// 脱出口ドアのグリッドX座標取得
	/// </summary>
	/// <returns>ドアがない場合は0を返却する</returns>
	public static int GetExitDoorGridX()
	{
		if(!IsValid) {
			AcResultCodeGame.ReturnError(EResultCodeGame.ERR_NOT_INSTANCED);
			return 0;
		}

		// Takes the first exit door in registry order. Returning 0 for no door is also a valid
		// column, so callers cannot tell the two apart from the value alone.
		AcDgFloorObject doorObj = Instance.m_floorObjectList.Values.FirstOrDefault(x => x.FloorObjectType == EFloorObjectType.EXIT_DOOR);
		if ( doorObj == null ) {
			LcLogger.Debug("not found exit door.");
			return 0;
		}
		return doorObj.GridX;
	}

	/// <summary>
	/// いずれかのタイプのフロアオブジェクトを持つグリッドの一覧を取得
	/// </summary>
	/// <param name="aFlrObjectTypeList">A flr object type list.</param>
	public static List<AcDgGrid> GetGridListByObjectTypeList(params EFloorObjectType[] aFlrObjectTypeList)
	{
		if(!IsValid) {
			AcResultCodeGame.ReturnError(EResultCodeGame.ERR_NOT_INSTANCED);
			return null;
		}
		
		// A cell qualifies when its HasTypeList accepts the given types; the params form lets
		// callers list the types inline.
		return Instance.m_gridList.Cast<AcDgGrid>()
			.Where(x => x.HasTypeList(aFlrObjectTypeList))
			.ToList();
	}

	/// <summary>
	/// 指定のタイプのフロアオブジェクトを持つグリッドの一覧を取得
	/// </summary>
	/// <param name="aFlrObjectType">A flr object type.</param>
	public static List<AcDgGrid> GetGridListByObjectType(EFloorObjectType aFlrObjectType)
	{
		if(!IsValid) {
			AcResultCodeGame.ReturnError(EResultCodeGame.ERR_NOT_INSTANCED);
			return null;
		}
		
		return Instance.m_gridList.Cast<AcDgGrid>()
			.Where(x => x.HasType(aFlrObjectType))
			.ToList();
	}
			
	/// <summary>
	/// 何も無いグリッドの一覧を取得
	/// </summary>
	public static List<AcDgGrid> GetGridListEmpty()
	{
		if(!IsValid) {
			AcResultCodeGame.ReturnError(EResultCodeGame.ERR_NOT_INSTANCED);
			return null;
		}

		// Uses the cell's own IsEmpty test, whereas FindBlackGridNear checks ObjectList.Count
		// directly.
		return Instance.m_gridList.Cast<AcDgGrid>()
			.Where(x => x.IsEmpty())
			.ToList();
	}

	/// <summary>
	/// 指定グリッドの左右範囲取得
	/// </summary>
	/// <returns>The grid side.</returns>
	/// <param name="aGridX">A grid x.</param>
	/// <param name="aGridY">A grid y.</param>
	/// <param name="aRange">A range.</param>
	public static List<AcDgGrid> GetGridSide(int aGridX, int aGridY, int aRange)
	{
		if(!IsValid) {
			AcResultCodeGame.ReturnError(EResultCodeGame.ERR_NOT_INSTANCED);
			return null;
		}
			
		List<AcDgGrid> result = new List<AcDgGrid>();
		
		// Starts at 1 so the centre cell is excluded; each distance adds left then right, e.g.
		// range 2 at x 5 gives 4, 6, 3, 7 before bounds filtering.
		for(int x = 1; x <= aRange; ++x) {
			AcDgGrid grid = GetGrid(aGridX - x, aGridY);
			if(grid != null) {
				result.Add(grid);
			}
			grid = GetGrid(aGridX + x, aGridY);
			if(grid != null) {
				result.Add(grid);
			}
		}

		return result;
	}

	/// <summary>
	/// 指定グリッドの十字範囲取得
	/// </summary>
	/// <returns>The grid cross.</returns>
	/// <param name="aGridX">A grid x.</param>
	/// <param name="aGridY">A grid y.</param>
	/// <param name="aRange">A range.</param>
	public static List<AcDgGrid> GetGridCross(int aGridX, int aGridY, int aRange)
	{
		if(!IsValid) {
			AcResultCodeGame.ReturnError(EResultCodeGame.ERR_NOT_INSTANCED);
			return null;
		}
			
		List<AcDgGrid> result = GetGridSide(aGridX, aGridY, aRange);
		
		// Adds the vertical arm after the horizontal one, upper before lower at each distance, so
		// range 1 yields left, right, up, down; the centre is never included.
		for(int y = 1; y <= aRange; ++y) {
			AcDgGrid grid = GetGrid(aGridX, aGridY - y);
			if(grid != null) {
				result.Add(grid);
			}
			grid = GetGrid(aGridX, aGridY + y);
			if(grid != null) {
				result.Add(grid);
			}
		}

		return result;
	}

	/// <summary>
	/// 指定グリッドの８方向範囲取得
	/// </summary>
	/// <returns>The grid cross range.</returns>
	/// <param name="aGridX">A grid x.</param>
	/// <param name="aGridY">A grid y.</param>
	/// <param name="aRange">A range.</param>
	public static List<AcDgGrid> GetGrid8Way(int aGridX, int aGridY, int aRange)
	{
		if(!IsValid) {
			AcResultCodeGame.ReturnError(EResultCodeGame.ERR_NOT_INSTANCED);
			return null;
		}
			
		List<AcDgGrid> result = GetGridCross(aGridX, aGridY, aRange);
		
		// Appends the four diagonals for each distance to the cross, so an unclipped range 2
		// returns 8 cross cells plus 8 diagonal cells, 16 in all, without the centre.
		for(int i = 1; i <= aRange; ++i) {
			AcDgGrid grid = GetGrid(aGridX - i, aGridY - i);
			if(grid != null) {
				result.Add(grid);
			}
			grid = GetGrid(aGridX - i, aGridY + i);
			if(grid != null) {
				result.Add(grid);
			}
			grid = GetGrid(aGridX + i, aGridY - i);
			if(grid != null) {
				result.Add(grid);
			}
			grid = GetGrid(aGridX + i, aGridY + i);
			if(grid != null) {
				result.Add(grid);
			}
		}
		
		return result;
	}

	/// <summary>
	/// 指定グリッドの矩形範囲取得
	/// </summary>
	/// <returns>The grid area.</returns>
	/// <param name="aGridX">A grid x.</param>
	/// <param name="aGridY">A grid y.</param>
	/// <param name="aRange">A range.</param>
	/// <param name="aIsSkipInter">If set to <c>true</c> a is skip inter.</param>
	public static List<AcDgGrid> GetGridArea(int aGridX, int aGridY, int aRange, bool aIsSkipInter = false)
	{
		if(!IsValid) {
			AcResultCodeGame.ReturnError(EResultCodeGame.ERR_NOT_INSTANCED);
			return null;
		}
			
		List<AcDgGrid> result = new List<AcDgGrid>();
		// With skip set, only the outer ring of the (2r+1)-square is kept: a cell passes when |x|
		// or |y| equals the range, so range 1 yields the 8 neighbours and range 0 still yields the
		// centre.
		if(aIsSkipInter) {
			for(int y = -aRange; y <= aRange; ++y) {
				for(int x = -aRange; x <= aRange; ++x) {
					if(Math.Abs(y) != aRange && Math.Abs(x) != aRange) {
						continue;
					}
					
					_addGrid(aGridX + x, aGridY + y, ref result);
				}
			}
		} else {
			// Full square including the centre, rows from top to bottom; range 1 gives up to 9
			// cells.
			for(int y = -aRange; y <= aRange; ++y) {
				for(int x = -aRange; x <= aRange; ++x) {
					_addGrid(aGridX + x, aGridY + y, ref result);
				}
			}
		}

		return result;
	}

	/// <summary>
	/// 指定グリッドの矩形範囲取得
	/// </summary>
	/// <returns>The grid area.</returns>
	/// <param name="aGridX">A grid x.</param>
	/// <param name="aGridY">A grid y.</param>
	/// <param name="aRange">A range.</param>
	public static List<AcDgGrid> GetGridAreaPivotLeftTop(int aGridX, int aGridY, int aRange)
	{
		if(!IsValid) {
			AcResultCodeGame.ReturnError(EResultCodeGame.ERR_NOT_INSTANCED);
			return null;
		}

		List<AcDgGrid> result = new List<AcDgGrid>();
		// Anchors the top-left corner at the given cell and extends right and down by aRange cells
		// each; range 3 covers x to x+2 and y to y+2, and range 0 gives an empty list.
		for(int y = 0; y < aRange; ++y)
		{
			for(int x = 0; x < aRange; ++x)
			{
				_addGrid(aGridX + x, aGridY + y, ref result);
			}
		}

		return result;
	}
			
	/// <summary>
	/// 指定グリッドの菱形範囲取得
	/// </summary>
	/// <returns>The grid dia.</returns>
	/// <param name="aGridX">A grid x.</param>
	/// <param name="aGridY">A grid y.</param>
	/// <param name="aRange">A range.</param>
	public static List<AcDgGrid> GetGridDia(int aGridX, int aGridY, int aRange)
	{
		if(!IsValid) {
			AcResultCodeGame.ReturnError(EResultCodeGame.ERR_NOT_INSTANCED);
			return null;
		}
			
		List<AcDgGrid> result = new List<AcDgGrid>();
		for(int y = -aRange; y <= aRange; ++y) {
			// Half-width of each row: for |y| within the range this is range - |y|, so range 2
			// gives row widths 1, 3, 5, 3, 1 and 13 cells, centre included.
			int min = Math.Abs(Math.Abs(y) - aRange);
			for(int x = -min; x <= min; ++x) {
				_addGrid(aGridX + x, aGridY + y, ref result);
			}
		}

		return result;
	}
	/// <summary>
	/// 指定Y座標の範囲を取得する
	/// </summary>
	/// <returns>The grid horizon.</returns>
	/// <param name="aIsIncludeTargetGridY">If set to <c>true</c> a is include target grid y.</param>
	/// <param name="aRangeTop">Range top.</param>
	/// <param name="aRangeBottom">Range bottom.</param>
	/// <param name="aGridY">A grid y.</param>
	public static List<AcDgGrid> GetGridHorizon(int aGridY, bool aIsIncludeTargetGridY = true, int aRangeTop = 0, int aRangeBottom = 0)
	{
		if(!IsValid) {
			AcResultCodeGame.ReturnError(EResultCodeGame.ERR_NOT_INSTANCED);
			return null;
		}
			
		List<AcDgGrid> result = new List<AcDgGrid>();
		
		// 範囲の追加
		if(aIsIncludeTargetGridY) {
			// Whole rows are taken: the target row first, then rows above counting upward, then
			// rows below counting downward.
			for(int x = 0; x < Instance.m_numOfTipsX; ++x) {
				_addGrid(x, aGridY, ref result);
			}
		}
		if(0 < aRangeTop) {
			for(int y = 1; y <= aRangeTop; ++y) {
				for(int x = 0; x < Instance.m_numOfTipsX; ++x) {
					_addGrid(x, aGridY - y, ref result);
				}
			}
		}
		if( 0 < aRangeBottom) {
			for(int y = 1; y <= aRangeBottom; ++y) {
				for(int x = 0; x < Instance.m_numOfTipsX; ++x) {
					_addGrid(x, aGridY + y, ref result);
				}
			}
		}
		return result;
	}
	/// <summary>
	/// 指定X座標の範囲を取得する
	/// </summary>
	/// <returns>The grid horizon.</returns>
	/// <param name="aGridX">A grid x.</param>
	/// <param name="aIsIncludeTargetGridX">If set to <c>true</c> a is include target grid x.</param>
	/// <param name="aRangeLeft">Range left.</param>
	/// <param name="aRangeRight">Range right.</param>
	public static List<AcDgGrid> GetGridVirtical(int aGridX, bool aIsIncludeTargetGridX = true, int aRangeLeft = 0, int aRangeRight = 0)
	{
		if(!IsValid) {
			AcResultCodeGame.ReturnError(EResultCodeGame.ERR_NOT_INSTANCED);
			return null;
		}
			
		List<AcDgGrid> result = new List<AcDgGrid>();
		
		// 範囲の追加
		if(aIsIncludeTargetGridX) {
			// Whole columns are taken: the target column first, then columns to its left, then
			// columns to its right.
			for(int y = 0; y < Instance.m_numOfTipsY; ++y) {
				_addGrid(aGridX, y, ref result);
			}
		}
		if(0 < aRangeLeft) {
			for(int x = 1; x <= aRangeLeft; ++x) {
				for(int y = 0; y < Instance.m_numOfTipsY; ++y) {
					_addGrid(aGridX - x, y, ref result);
				}
			}
		}
		if( 0 < aRangeRight) {
			for(int x = 1; x <= aRangeRight; ++x) {
				for(int y = 0; y < Instance.m_numOfTipsY; ++y) {
					_addGrid(aGridX + x, y, ref result);
				}
			}
		}
		return result;
	}
	
	/// <summary>
	/// 指定位置から指定幅で飛ばし飛ばしで縦列を取得
	/// </summary>
	/// <returns>The grid virtical skip.</returns>
	/// <param name="aGridX">A grid x.</param>
	/// <param name="aIsIncludeTargetGridX">If set to <c>true</c> a is include target grid x.</param>
	/// <param name=aWidth>A width.</param>
	/// <param name=aWhatEveryOtherRow>What every other row.</param>
	public static List<AcDgGrid> GetGridVirticalSkip(int aGridX, bool aIsIncludeTargetGridX, int aWidth, int aWhatEveryOtherRow)
	{
		if(!IsValid) {
			AcResultCodeGame.ReturnError(EResultCodeGame.ERR_NOT_INSTANCED);
			return null;
		}
		List<AcDgGrid> result = new List<AcDgGrid>();

		// ダンジョンフロア情報から横幅を割り出す
		int floorWidth = AcDgInfoManager.GetCurrentDungeonFloorInfo().GetFloorWidth();

		// Starts at aGridX and jumps by aWidth + aWhatEveryOtherRow, taking aWidth adjacent
		// columns each time. For example, x 0, width 2 and gap 1 on a floor 7 wide visit 0, 3 and
		// 6, giving columns 0, 1, 3, 4, 6, plus 7 if the board has it. The step has to be positive
		// for x to advance.
		for(int x = aGridX; x < floorWidth; x += aWidth + aWhatEveryOtherRow)
		{
			List<AcDgGrid> gridList = GetGridVirtical(x, true, 0, aWidth-1);
			result.AddRange(gridList);
		}

		return result;
	}
	
	/// <summary>
	/// 指定グリッドのX状の範囲取得
	/// </summary>
	/// <returns>The grid xross.</returns>
	/// <param name="aGridX">A grid x.</param>
	/// <param name="aGridY">A grid y.</param>
	/// <param name="aRange">A range.</param>
	public static List<AcDgGrid> GetGridXross(int aGridX, int aGridY, int aRange)
	{
		if(!IsValid) {
			AcResultCodeGame.ReturnError(EResultCodeGame.ERR_NOT_INSTANCED);
			return null;
		}

		List<AcDgGrid> result = new List<AcDgGrid>();
		
		// Keeps only cells on the two diagonals through the centre, so range 1 gives 5 cells: the
		// centre and its four corners.
		for(int y = -aRange; y <= aRange; ++y) {
			for(int x = -aRange; x <= aRange; ++x) {
				if(Math.Abs(y) != Math.Abs(x)) {
					continue;
				}
				
				_addGrid(aGridX + x, aGridY + y, ref result);
			}
		}

		return result;
	}
	
	/// <summary>
	/// 指定グリッドの起点から指定の方向に伸びた範囲取得
	/// </summary>
	/// <returns>The grid direction.</returns>
	/// <param name="aGridX"></param>
	/// <param name="aGridY"></param>
	/// <param name="aDir"></param>
	/// <param name="aRange"></param>
	public static List<AcDgGrid> GetGridDirection(int aGridX, int aGridY, EDgDir aDir, int aRange)
	{
		if(!IsValid) {
			AcResultCodeGame.ReturnError(EResultCodeGame.ERR_NOT_INSTANCED);
			return null;
		}

		List<AcDgGrid> result = new List<AcDgGrid>();
		
		// Top maps to -1 because row 0 is the top of the board and y grows downward.
		int dirY = 0;
		switch(aDir) {
		case EDgDir.Top:	dirY = -1; break;
		case EDgDir.Bottom:	dirY = 1;  break;
		}

		int dirX = 0;
		switch(aDir) {
		case EDgDir.Left:	dirX = -1; break;
		case EDgDir.Right:	dirX = 1;  break;
		}
		
		// Y=0,X=0 は除外して処理
		if(dirY != 0) {
			// Stops below aRange, so the start cell is skipped and aRange 3 yields at most 2
			// cells; directions other than the four axes leave both steps 0 and return an empty
			// list.
			for(int i = 1; i < aRange; ++i) {
				_addGrid(aGridX, aGridY + (i * dirY), ref result);
			}
		} else if(dirX != 0) {
			for(int i = 1; i < aRange; ++i) {
				_addGrid(aGridX + (i * dirX), aGridY, ref result);
			}
		}
		
		return result;
	}

	/// <summary>
	/// 全グリッド取得
	/// </summary>
	/// <returns>The grid all.</returns>
	public static List<AcDgGrid> GetGridAll()
	{
		if(!IsValid) {
			AcResultCodeGame.ReturnError(EResultCodeGame.ERR_NOT_INSTANCED);
			return null;
		}
			
		List<AcDgGrid> result = new List<AcDgGrid>();
		// Row-major order: all of row 0 left to right, then row 1, and so on. Before
		// initialisation or after teardown the sizes are 0 and the list is empty.
		for(int y = 0; y < Instance.m_numOfTipsY; ++y) {
			for(int x = 0; x < Instance.m_numOfTipsX; ++x) {
				result.Add(Instance.m_gridList[y, x]);
			}
		}
		
		return result;
	}

	/// <summary>
	/// 指定オブジェクトを基準に箱型でグリッド取得
	/// </summary>
	/// <returns>The grid box.</returns>
	/// <param name="aGridX">A grid x.</param>
	/// <param name="aGridY">A grid y.</param>
	/// <param name="aWidth">A width.</param>
	/// <param name="aHeight">A height.</param>
	public static List<AcDgGrid> GetGridBox(int aGridX, int aGridY, int aWidth, int aHeight)
	{
		if(!IsValid) {
			AcResultCodeGame.ReturnError(EResultCodeGame.ERR_NOT_INSTANCED);
			return null;
		}
			
		List<AcDgGrid> result = new List<AcDgGrid>();
		
		// Integer halving centres odd sizes exactly; even sizes reach one cell further left and
		// one further down the board, e.g. width 4 and height 4 at (5,5) cover x 3 to 6 and y 4 to
		// 7.
		int halfW = aWidth / 2;
		int halfH = aHeight / 2;
		int sx = aGridX - halfW;
		int sy = aGridY + halfH;
		
		for(int x = sx; x < sx + aWidth; ++x) {
			// Within each column rows are walked from the highest y downward, so the list runs
			// column by column.
			for(int y = sy; y > sy - aHeight; --y) {
				_addGrid(x, y, ref result);
			}
		}

		return result;
	}
			
	/// <summary>
	/// 最下辺から指定グリッドの範囲取得
	/// </summary>
	/// <returns>The grid bottom.</returns>
	/// <param name="aHeight">A height.</param>
	public static List<AcDgGrid> GetGridBottom(int aHeight)
	{
		if(!IsValid) {
			AcResultCodeGame.ReturnError(EResultCodeGame.ERR_NOT_INSTANCED);
			return null;
		}
			
		List<AcDgGrid> result = new List<AcDgGrid>();
		
		for(int x = 0; x < Instance.m_numOfTipsX; ++x) {
			for(int y = 0; y < aHeight; ++y) {
				// Counts up from the last row; the break ends a column once aHeight exceeds the
				// board height, e.g. height 10 with 5 rows takes rows 4 down to 0.
				int py = (Instance.m_numOfTipsY - 1) - y;
				if(py < 0) {
					break;
				}
				_addGrid(x, py, ref result);
			}
		}

		return result;
	}
			
	/// <summary>
	/// 指定数のランダムグリッドを取得
	/// </summary>
	/// <returns>The grid random.</returns>
	/// <param name="aGridNum">A grid number.</param>
	public static List<AcDgGrid> GetGridRandom(int aGridNum)
	{
		// リストにすでに持っている場合は、同じ結果を使いまわす
		if( !LcUtility.IsNullOrEmptyList( Instance.m_keepRandomGrid ) &&
		    Instance.m_keepRandomGrid.Count == aGridNum ) {
			// The cache is reused whenever it is non-empty and its length matches the request, so
			// the same grids come back until ClearKeepRandomGrid or SetRandomGrid replaces them.
			// The caller receives the cached list itself.
			return Instance.m_keepRandomGrid;
		}

		// ダンジョンフロア情報から横幅を割り出す
		int floorWidth  = AcDgInfoManager.GetCurrentDungeonFloorInfo().GetFloorWidth();
		int floorHeight = AcDgInfoManager.GetCurrentDungeonFloorInfo().GetFloorHeight();

		List<AcDgGrid> result = new List<AcDgGrid>();
		for(int i = 0; i < aGridNum; ++i) {
			// Up to 100 draws per slot to find a position not already chosen; if all 100 collide
			// that slot is skipped, so the result can be shorter than aGridNum.
			for(int j = 0; j < 100; ++j) {
				// Bounds come from the current floor info's width and height, not from
				// m_numOfTipsX and m_numOfTipsY.
				int randomX = UnityEngine.Random.Range(0, floorWidth);
				int randomY = UnityEngine.Random.Range(0, floorHeight);
				if(!result.Any(x => x.GridX == randomX && x.GridY == randomY)) {
					AcDgGrid grid = GetGrid(randomX, randomY);
					result.Add(grid);
					break;
				}
			}
		}

		// 最後に結果を保持しておく
		Instance.m_keepRandomGrid = result;

		return result;
	}

	/// <summary>
	/// 保持しているランダムなグリッドのリストを空にする
	/// </summary>
	public void ClearKeepRandomGrid()
	{
		// Empties the cached list in place, so a caller still holding the list from GetGridRandom
		// sees it emptied too.
		if ( Instance.m_keepRandomGrid != null ) {
			Instance.m_keepRandomGrid.Clear();
		}
	}

	/// <summary>
	/// 指定のグリッドをランダムグリッドリストに設定する
	/// </summary>
	/// <param name="aGridList">リストに設定するグリッド</param>
	public void SetRandomGrid(List<AcDgGrid> aGridList)
	{
		// Stores the given list itself, so later changes by the caller alter the cache; a
		// non-empty list of matching length is what the next GetGridRandom returns.
		Instance.m_keepRandomGrid = aGridList;
	}

	/// <summary>
	/// 指定色のブロックを含むグリッド一覧を取得
	/// </summary>
	/// <returns>The grid floor block.</returns>
	/// <param name="aColorType">A color type.</param>
	public static List<AcDgGrid> GetGridFloorBlock(EColorType aColorType)
	{
		if(!IsValid) {
			AcResultCodeGame.ReturnError(EResultCodeGame.ERR_NOT_INSTANCED);
			return null;
		}
			
		List<AcDgFloorBlock> blockList = GetFloorBlockList();
		List<AcDgGrid> result = new List<AcDgGrid>();
		foreach(AcDgFloorBlock floorBlock in blockList) {
			// Block colors are stored as int, so the enum is cast for the comparison; the grid is
			// looked up from the block's recorded position.
			if(floorBlock.ColorType == (int)aColorType) {
				result.Add(GetGrid(floorBlock.GridX, floorBlock.GridY));
			}
		}

		return result;
	}
			
	/// <summary>
	/// 指定パーティーの配置グリッドを全て取得
	/// </summary>
	/// <returns>The grid party all.</returns>
	/// <param name="aIsHeroSide">A is hero side.</param>
	public static List<AcDgGrid> GetGridPartyAll(bool aIsHeroSide)
	{
		List<AcDgGrid> result = new List<AcDgGrid>();
		if(aIsHeroSide) {
			// The hero side always contributes exactly one entry, the grid AcDgHero reports as
			// current.
			result.Add(AcDgHero.GetCurrentGrid());

		} else {
			List<AcDgFloorEnemy> enemyList = GetFloorEnemyList();
			foreach(AcDgFloorEnemy enemy in enemyList) {
				result.Add(GetGrid(enemy.GridX, enemy.GridY));
			}
		}

		return result;
	}
			
	/// <summary>
	/// 指定パーティーの指定色の配置グリッドを取得
	/// </summary>
	/// <returns>The grid party by color.</returns>
	/// <param name="aIsHeroSide">A is hero side.</param>
	/// <param name="aColorType">A color type.</param>
	public static List<AcDgGrid> GetGridPartyByColor(bool aIsHeroSide, EColorType aColorType)
	{
		List<AcDgGrid> result = new List<AcDgGrid>();
		if(aIsHeroSide) {
			List<AcUnitInfo> unitInfoList = SingletonDontDestroyGameObject<DataHolderNew>.Instance.DeckManager.GetUnitListAllCurrent();
			// The hero's cell counts once if any unit in the current deck has the requested main
			// color; enemies are checked one by one against their record's color.
			if(unitInfoList.Any( x => x.MainColorType == (int)aColorType )) {
				result.Add(AcDgHero.GetCurrentGrid());
			}

		} else {
			List<AcDgFloorEnemy> enemyList = GetFloorEnemyList();
			foreach(AcDgFloorEnemy enemy in enemyList) {
				if(enemy.RecordLink.UnitColor == (int)aColorType) {
					result.Add(GetGrid(enemy.GridX, enemy.GridY));
				}
			}
		}

		return result;
	}

	/// <summary>
	/// 攻撃が届かない箇所は除いた攻撃可能なマスのリストを返す
	/// </summary>
	/// <param name="aHeroGridX">ヒーローのグリッドX</param>
	/// <param name="aHeroGridY">ヒーローのグリッドY</param>
	/// <param name="aGridList">攻撃可能な箇所</param>
	public static List<AcDgGrid> RemoveMaskedGrid(int aHeroGridX, int aHeroGridY, List<AcDgGrid> aGridList)
	{
		// Null or empty input returns null rather than an empty list.
		if ( LcUtility.IsNullOrEmptyList(aGridList) ) {
			return null;
		}

		// 画面の高さより上は攻撃できないので除外する
		return aGridList.Where(elm=>elm.GridY < AcDgDefine.HEIGHT).ToList();
	}
#endregion

#region private
	/// <summary>
	/// 指定リストにグリッドを追加
	/// </summary>
	/// <param name="aGridX">A grid x.</param>
	/// <param name="aGridY">A grid y.</param>
	/// <param name="oList">A list.</param>
	private static void _addGrid(int aGridX, int aGridY, ref List<AcDgGrid> oList)
	{
		// Out-of-range positions come back null from GetGrid and are skipped, which is how every
		// shape helper clips to the board.
		AcDgGrid grid = GetGrid(aGridX, aGridY);
		if(grid != null) {
			oList.Add(grid);
		}
	}
			
	public static bool MoveGrid(AcDgFloorObject aFieldObject, int aGridX, int aGridY)
	{
		if(!IsValid) {
			AcResultCodeGame.ReturnError(EResultCodeGame.ERR_NOT_INSTANCED);
			return false;
		}
			
		if(aFieldObject == null) {
			return false;
		}

		// Removal uses the object's current coordinates, so they must still name the cell it sits
		// in; SetGridCoord then overwrites them. The returned bool reflects only the instance and
		// null checks, not whether the new position was valid.
		RemoveGridObject(aFieldObject.ObjectId, aFieldObject.GridX, aFieldObject.GridY);
		SetGridCoord(aFieldObject, aGridX, aGridY);

		return true;
	}
#endregion

	/// <summary>
	/// 全行ポップアップ実行
	/// </summary>
	/// <returns>The popup.</returns>
	public IEnumerator Popup()
	{
		if(!IsValid) {
			AcResultCodeGame.ReturnError(EResultCodeGame.ERR_NOT_INSTANCED);
			yield break;
		}
			
		// Per-pass bookkeeping: enemies leaving the top row keyed by column, the columns that will
		// receive them at the bottom, objects to remove with an animation, and objects that moved
		// up.
		Dictionary<int, AcDgFloorEnemy> dictMoveEnemy = new Dictionary<int, AcDgFloorEnemy>();
		List<int> moveEnemyXList = new List<int>();
		List<AcDgFloorObject> disappearObjList = new List<AcDgFloorObject>();
		List<AcDgFloorObject> moveUpObjList = new List<AcDgFloorObject>();
			
		// 先頭から移動させて貫通する消滅フィールドオブジェクトを削除する
		for(int x = 0; x < Instance.m_numOfTipsX; ++x) {
			// Row 0 is the top; a non-treasure enemy there is moved to the bottom row, and every
			// other object is queued to disappear.
			AcDgGrid topGrid = Instance.m_gridList[0, x];
			// そのグリッドに含まれるヒーローを取得
			AcDgFloorObject[] heroList = topGrid.GetFloorObjectListByType(EFloorObjectType.HERO);
			if(!LcUtility.IsNullOrEmptyArray(heroList)) {
				// Heroes in the top cell are re-placed in that same cell and snapped to its
				// position before the cell is processed.
				Vector3 coord = GridToCoord(x, 0);
				foreach(AcDgFloorHero hero in heroList) {
					MoveGrid(hero, x, 0);
					hero.transform.localPosition = coord;
				}
			}

			// Snapshot taken after the hero step, because enemies are removed from topGrid inside
			// the loop and the live list would change under it.
			AcDgFloorObject[] topObjList = topGrid.ObjectList.ToArray();
			foreach(AcDgFloorObject flrObj in topObjList) {
				AcDgFloorEnemy flrEnemy = flrObj as AcDgFloorEnemy;
				// トレジャー系のオブジェクトは下に移動しない
				if( flrEnemy != null && !flrEnemy.RecordLink.IsTreasure() ) {
					// 敵は下部に移動するため記録して退避させる
					dictMoveEnemy[x] = flrEnemy;
					moveEnemyXList.Add(x);
					// Taken out of the cell now; it is placed on the bottom row only after the new
					// row has been built.
					topGrid.RemoveObject(flrEnemy.ObjectId);
				} else {
					// ブロックや敵ミミックは消滅させる
					disappearObjList.Add(flrObj);
				}
			}
			// 後で上に詰めるので消滅させておく
			topGrid.RemoveObjectAll();

			// 下の行から上に移動させる
			for(int y = 1; y < Instance.m_numOfTipsY; ++y) {
				// Rows are shifted in increasing order, so row y-1 has already moved its own
				// popupable objects up before row y moves into it.
				AcDgGrid popGrid = Instance.m_gridList[y, x];
				// popグリッドが空の場合は移動不要
				if(LcUtility.IsNullOrEmptyList(popGrid.ObjectList)) {
					continue;
				}
				
				Vector3 coord = GridToCoord(x, y - 1);
				
				// ポップアップオブジェクトに対してアニメーションと移動制御
				for(int objIdx=popGrid.ObjectList.Count-1; 0 <= objIdx; objIdx--) {
					AcDgFloorObject flrObj = popGrid.ObjectList[objIdx];
					// ポップアップできないオブジェクトは除外
					if(!flrObj.IsPopupable()) {
						// Objects that are not popupable stay in their row, so they can end up
						// sharing a cell with an object moved up from below.
						continue;
					}
					MoveGrid(flrObj, x, y - 1);
					moveUpObjList.Add( flrObj );
				}
			}
		}
		
		// フィールドオブジェクト新規追加
		// 出現行カウンタ加算
		Instance.AddLineNum = Instance.AddLineNum + 1;
		List<AcDgFloorObject> addObjList = null;
		// Defined dungeons build one object per column except the columns that will receive a
		// wrapped enemy; otherwise the generator builds the row and is given those columns to
		// leave out.
		if( AcDgInfoManager.IsDefinedDungeon() ) {
			// 定義済みダンジョンの時
			addObjList = new List<AcDgFloorObject>(); 
			for( int x=0 ; x<Instance.m_numOfTipsX ; x++ ) {
				if( !moveEnemyXList.Contains(x) ) {
					addObjList.Add( AcDgDefinedDungeonAddObj.Instance.CreateObj(x, Instance.m_numOfTipsY-1, Instance.AddLineNum ) );
				}
			}
		} else {
			// 通常ダンジョンの作成
			addObjList = AcDgDungeonGenerator.CreateOneLine(Instance.m_numOfTipsY - 1, true, moveEnemyXList);
		}
		if(!LcUtility.IsNullOrEmptyList(addObjList)) {
			// 生成されていないものがあるならば順次処理待ち
			while(addObjList.Any( x => x.IsReady == false )) {
				yield return null;
			}
			// 一力規準の生成が終わったので追加と初期化を呼ぶ
			foreach(AcDgFloorObject flrObj in addObjList) {
				flrObj.gameObject.SetActive(true);
				flrObj.OnAppear();
			}
		}

		// 消滅させるリストのポップ消滅処理が終わったら破棄する
		foreach(AcDgFloorObject disappearObj in disappearObjList) {
			// The GameObject is destroyed only when OnDisappear invokes this callback, not in this
			// loop.
			disappearObj.OnDisappear(true, (aGameObj)=>{
				UnityEngine.Object.Destroy(aGameObj);
			});
		}

		// 上に移動させるオブジェクトは移動の演出を開始する
		foreach(AcDgFloorObject moveUpObj in moveUpObjList) {
			moveUpObj.OnMoveUp();
		}
		// 最下段から迫り上がりで移動させる
		const float moveDuration = 0.2f;
		// Each wrapped enemy goes to its column's bottom-row cell, which the new row left out, and
		// slides there over moveDuration.
		foreach(KeyValuePair<int, AcDgFloorEnemy> moveEnemy in dictMoveEnemy) {
			int gridX = moveEnemy.Key;
			int gridY = Instance.m_numOfTipsY - 1;
			MoveGrid(moveEnemy.Value, gridX, gridY);
            Vector3 movePos = GridToCoord(gridX, gridY);
			moveEnemy.Value.CurveMove(movePos, moveDuration);
		}
			
		// Waits exactly the slide time so the landing effect below fires once the enemies have
		// arrived.
		yield return new WaitForSeconds(moveDuration);
			

		// 完全に画面に表示された瞬間にエフェクト出す処理を延ばす
		foreach(KeyValuePair<int, AcDgFloorEnemy> moveEnemy in dictMoveEnemy) {
			AcDgEffect.InvokeEffectByEffectId(EDgEffectId.Effect_Monster_Landing, moveEnemy.Value.transform, Vector3.zero, true, Quaternion.identity);
		}
			
		// 現在地以外のフィールドオブジェクトを透明化
		foreach(AcDgFloorObject flrObj in addObjList) {
			// Applies only to the objects created for the new bottom row.
			flrObj.ResetMaterial();
		}

		// レイド戦は攻撃可能エリアを更新する
		if ( AcDgInfoManager.IsSatanBattle() ) {
			Singleton<AcDgRaidManager>.Instance.ResetActionRange();
		}
		yield break;
	}

#region static method
	/// <summary>
	/// 指定の色タイプのブロックを有効にする
	/// (有効にした色タイプ以外は、進めなくする)
	/// </summary>
	/// <param name="aColorType">A I.</param>
	public static void SetColorType(int aColorType)
	{
		if(!IsValid) {
			AcResultCodeGame.ReturnError(EResultCodeGame.ERR_NOT_INSTANCED);
			return;
		}

		Dictionary<int, AcDgFloorObject> objDict = GetManagedFloorObjectList();
		AcDgFloorHero floorHero = AcDgHero.FloorHero;
		if(floorHero == null) {
			return;	// 不思議だが＞１現状バグ防止用
		}
		int heroGridY = floorHero.GridY;
			
		// Two transitions. Choosing a new valid color makes each breakable block selectable if it
		// matches and disabled otherwise. Clearing the color after a valid one returns every
		// breakable block to normal. Setting the same color again, or clearing when already clear,
		// changes no blocks.
		if(aColorType != AcGameDefine.FR_INVALID_COLOR_ID && Instance.m_colorType != aColorType) {
			foreach(AcDgFloorObject floorObject in objDict.Values) {
				if(!floorObject.IsBreakableBlock()) {
					continue;

				} else {
					AcDgFloorBlock floorBlock = floorObject as AcDgFloorBlock;
					if(floorBlock == null) {
						continue;
					}
					// E.g. with color 2 chosen, a block of color 2 becomes SELECTABLE and active,
					// while a block of color 3 becomes DISACTIVE.
					bool isDisactive = floorBlock.ColorType != aColorType;
					floorBlock.IsDisactive = isDisactive;
					floorBlock.SetBlockColorMode(isDisactive ? EDgBlockColorMode.DISACTIVE : EDgBlockColorMode.SELECTABLE);
				}
			}
		} else if(aColorType == AcGameDefine.FR_INVALID_COLOR_ID && Instance.m_colorType != AcGameDefine.FR_INVALID_COLOR_ID) {
			foreach(AcDgFloorObject floorObject in objDict.Values) {
				if(!floorObject.IsBreakableBlock()) {
					continue;

				} else {
					AcDgFloorBlock floorBlock = floorObject as AcDgFloorBlock;
					if(floorBlock == null) {
						continue;
					}
					floorBlock.IsDisactive = false;
					floorBlock.SetBlockColorMode(EDgBlockColorMode.NORMAL);
				}
			}
		}

		// Recorded after the blocks are updated so the comparisons above see the previous color;
		// not reached when there is no floor hero.
		Instance.m_colorType = aColorType;
	}
			
	/// <returns>The I.</returns>
	public static int GetColorType()
	{
		if(!IsValid) {
			AcResultCodeGame.ReturnError(EResultCodeGame.ERR_NOT_INSTANCED);
			// Returns 0 here rather than reading m_colorType.
			return 0;
		}
			
		return Instance.m_colorType;
	}
#endregion
	protected override void Awake()
	{
		base.Awake();			

		// Resets the registry, counter and color filter; the grid array and the random-grid cache
		// are left for InitializeGridList and GetGridRandom to fill.
		m_numOfTipsX = 0;
		m_numOfTipsY = 0;
		m_floorObjectList = new Dictionary<int,AcDgFloorObject>();
		m_objectIndexCounter = 1;
		m_colorType = AcGameDefine.FR_INVALID_COLOR_ID;
	}
			
	/// <summary>
	/// 初期化処理
	/// </summary>
	/// <param name="aLineMaxX"></param>
	/// <param name="aLineMaxY"></param>
	private bool _initializeGridList(uint aLineMaxX, uint aLineMaxY)
	{
		// Destroys every registered object and the current board first, so a re-initialisation
		// starts from nothing, even when the size check below then fails.
		DestroyAll();

		// 出現行カウンタクリア
		AddLineNum = 0;
		
		// 有効かどうかチェック
		if(!_isValidateSize((int)aLineMaxX, (int)aLineMaxY)) {
			Debug.LogError("invalid line size : " + aLineMaxX + " : " + aLineMaxY);
			return false;
		}
		
		// 再初期化のために一度グリッドを削除する
		if(m_gridList != null) {
			_destroyGridListAll();
		}
		
		// サイズの記録
		m_numOfTipsX = (int)aLineMaxX;
		// The sizes must be stored before the loop because _initialGridToCoord returns
		// Vector3.zero while _isInitialized sees a zero size.
		m_numOfTipsY = (int)aLineMaxY;
		// Allocated as [height, width] to match the [y, x] indexing used throughout.
		m_gridList = new AcDgGrid[aLineMaxY, aLineMaxX];
		
		// Xの中央のオブジェクトを配置して親子関係を合わせる
		for(uint y = 0; y < aLineMaxY; ++y) {
			for(uint x = 0; x < aLineMaxX; ++x) {
				Vector3 randomGridCoord = _initialGridToCoord((int)x, (int)y);
				
				// Each cell is a prefab instance parented under m_transParent, so its
				// localPosition is relative to that parent; GridToCoord later reads this same
				// position.
				GameObject go = UnityEngine.Object.Instantiate(m_prefabGrid);
				go.transform.parent = m_transParent;
				go.transform.localPosition = randomGridCoord;
				
				AcDgGrid floorGrid = go.GetComponent<AcDgGrid>();
				m_gridList[y, x] = floorGrid;
				m_gridList[y, x].GridX = (int)x;
				m_gridList[y, x].GridY = (int)y;
			}
		}
		
		return true;
	}
	/// <summary>
	/// 初期化用
	/// </summary>
	/// <param name="aGridX"></param>
	/// <param name="aGridY"></param>
	private Vector3 _initialGridToCoord(int aGridX, int aGridY)
	{
		if(!IsValid) {
			AcResultCodeGame.ReturnError(EResultCodeGame.ERR_NOT_INSTANCED);
			return UnityEngine.Vector3.zero;
		}
		if(!Instance._isInitialized()) {
			Debug.LogError("Grid manager not InitializeGridList().");
			return Vector3.zero;
		}
			
		// Centres the columns on x 0 and advances them by 1.0 per index: with GRID_SIZE 1 and
		// width 7, beginX is -3.5 + 0.5 = -3, so columns sit at -3 to 3. Row 0 is highest, e.g.
		// height 9 puts row 0 at y 8 and the last row at y 0.
		float half = AcDgDefine.GRID_SIZE * 0.5f;
		float beginX = (-(AcDgDefine.GRID_SIZE * Instance.m_numOfTipsX / 2.0f)) + half;
			
		Vector3 position;
		position.x = beginX + (aGridX * 1.0f);
		position.y = (Instance.m_numOfTipsY - 1) - (aGridY * 1.0f);
		position.z = 0.0f;

		return position;
	}
			
	private void _destroyGridListAll()
	{
		if(m_gridList == null) {
			return;
		}
		
		// 削除
		AcDgGrid floorGrid;
		AcDgGrid[,] floorGridList = m_gridList;
		int len0 = floorGridList.GetLength(0);
		int len1 = floorGridList.GetLength(1);
		for(int i = 0; i < len0; ++i) {
			for(int j = 0; j < len1; ++j) {
				floorGrid = floorGridList[i, j];
				// Drops the cell's object list before destroying the cell GameObject; the listed
				// objects are not destroyed by this loop.
				floorGrid.ObjectList = null;
				UnityEngine.Object.Destroy(floorGrid.gameObject);
			}
		}

		m_gridList = null;
		// Zeroing the sizes makes _isInitialized false and every IsValidGrid check fail until the
		// next initialisation.
		m_numOfTipsX = 0;
		m_numOfTipsY = 0;
	}

	private bool _isInitialized()
	{
		return _isValidateSize(m_numOfTipsX, m_numOfTipsY);
	}
		
	/// <param name="aLineMaxX"></param>
	/// <param name="aLineMaxY"></param>
	private bool _isValidateSize(int aLineMaxX, int aLineMaxY)
	{
		// Each dimension must lie in 3 to 999,999,999 inclusive; _isInitialized reuses this check,
		// so a zero-sized board counts as uninitialised.
		if(aLineMaxX < 3 || 999999999 < aLineMaxX) {
			return false;
		}
		if(aLineMaxY < 3 || 999999999 < aLineMaxY) {
			return false;
		}
		return true;
	}

	/// <summary>
	/// Looks along the bottom row for a cell with no enemy, starting at aGridX and moving right
	/// with wrap-around for at most one full lap. For example, width 5, start 3 and enemies at 3
	/// and 4 choose column 0. The found cell is cleared, and the enemy is snapped there and placed
	/// in it through MoveGrid.
	/// </summary>
	private void _moveBottomStepEnemy(AcDgFloorEnemy aFlrEnemy, int aGridX)
	{
		AcDgGrid gridPtr = null;
		int x = aGridX;
		int y = (Instance.m_numOfTipsY - 1);
		for(int i = 0; i < Instance.m_numOfTipsX; ++i) {
			// 指定マスの場所が空いているならばそこを利用
			gridPtr = Instance.m_gridList[y, x];
			AcDgFloorEnemy fe = gridPtr.GetFloorObjectByType(EFloorObjectType.ENEMY) as AcDgFloorEnemy;
			if(fe == null) {
				break;
			}
			// 最後は先頭に戻す
			++x;
			if(x >= Instance.m_numOfTipsX) {
				x = 0;
			}
		}
		// 見つからなかったら画面外に出して後はリソース解放に任せる
		if(gridPtr == null) {
			aFlrEnemy.RandromThrow(0.0f, true, 3.0f);
		}
		gridPtr.RemoveObjectAll(true);
		Vector3 coord = GridToCoord(x, y);

		aFlrEnemy.transform.localPosition = coord;
		MoveGrid(aFlrEnemy, x, y);
	}
}
