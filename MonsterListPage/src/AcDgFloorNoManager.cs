/// <summary>
/// Tracks the current dungeon floor and the best floor reached. The current floor lives in the
/// shared user data's FloorId. The best floor is kept in m_currentBestFloorNo, which only rises
/// outside of _recalcBestFloorNo, and each rise is written to the map data's best floor for the
/// current stage. m_startBestFloorNo holds the best floor given when tracking began, and the
/// first-reach checks compare against it as well as the running best.
/// </summary>
public class AcDgFloorNoManager : Singleton<AcDgFloorNoManager> {
	//------------------------------------------------------------------------------
	// public

	//! BestFloor管理開始時の初期化
	public static void SetStartBestFloorNo(int aStartBestFloorNo) {
		Instance._setStartBestFloorNo(aStartBestFloorNo);
	}

	//! BOSS到達フロア（ダンジョン進捗）の設定
	public static void SetCurrentFloorNo(int aCurrentFloorNo) {
		Instance._setCurrentFloorNo(aCurrentFloorNo);
	}

	//! ダンジョン進捗の表示
	public static int GetCurrentFloorNo() {
		return SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.FloorId;
	}

	//! BestFloor到達フロアの表示
	public static int GetCurrentBestFloorNo() {
		return Instance.m_currentBestFloorNo;
	}

	public static int GetStartBestFloorNo() {
		return Instance.m_startBestFloorNo;
	}

	//! aNextFloorNo が未到達BestFloorかどうか
	public static bool IsFirstReachNextFloorNo(int aNextFloorNo) {
		return Instance._isFirstReachNextFloorNo(aNextFloorNo);
	}
	//! aCurrentFloorNo が未到達BestFloorかどうか
	public static bool IsFirstReachCurrentFloorNo() {
		return Instance._isFirstReachCurrentFloorNo();
	}

	public static int RecalcBestFloorNo(int aCurrentFloorNo) {
		return Instance._recalcBestFloorNo(aCurrentFloorNo);
	}

	public static bool IsCurrentFloorNo(int aFloorNo) {
		return GetCurrentFloorNo() == aFloorNo;
	}
	//------------------------------------------------------------------------------
	// protected

	int		m_startBestFloorNo;
	int		m_currentBestFloorNo;

	//! 初期化
	protected override void Awake() {
		base.Awake();
		m_startBestFloorNo		= 0;
		m_currentBestFloorNo	= 0;		
	}
	
	//! BestFloor管理開始時の初期化
	void _setStartBestFloorNo(int aStartBestFloorNo) {
		m_startBestFloorNo		= aStartBestFloorNo;
		_updateBestFloor(aStartBestFloorNo);
	}

	//! BOSS到達フロア（ダンジョン進捗）の更新
	void _setCurrentFloorNo(int aCurrentFloorNo) {
		var	tempFlrNo			= aCurrentFloorNo;
		// Only the upper bound is clamped. If MAX_FLOOR_ID is 100, then 105 is stored as 100.
		if (AcDgDefine.MAX_FLOOR_ID < tempFlrNo)		tempFlrNo		= AcDgDefine.MAX_FLOOR_ID;
		_updateBestFloor(tempFlrNo);
		SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.FloorId = tempFlrNo;
	}

	// BestFloor到達フロアの更新
	void _updateBestFloor(int aFloorNo) {
		// The comparison is strict, so an equal or lower floor is ignored and nothing is written.
		if (m_currentBestFloorNo < aFloorNo) {
			m_currentBestFloorNo = aFloorNo;
			// The floor's existing cleared flag is read back and passed along, so only the best
			// floor value changes.
			SingletonDontDestroyGameObject<DataHolderNew>.Instance.MapDataManager.SetStageBestFloor((uint)SingletonDontDestroyGameObject<DataHolderNew>.Instance.MapData.StageId, aFloorNo, SingletonDontDestroyGameObject<DataHolderNew>.Instance.MapDataManager.IsFloorCleared((uint)SingletonDontDestroyGameObject<DataHolderNew>.Instance.MapData.StageId, aFloorNo));
		}
	}

	//! aNextFloorNo が未到達BestFloorかどうか
	bool _isFirstReachNextFloorNo(int aNextFloorNo) {
		// The floor must exceed both the start best and the running best. With start 10 and best
		// 12, floor 13 gives true and floor 12 gives false.
		return m_startBestFloorNo < aNextFloorNo && m_currentBestFloorNo < aNextFloorNo;
	}
	//! aCurrentFloorNo が未到達BestFloorかどうか
	bool _isFirstReachCurrentFloorNo() {
		// The best floor is compared with <= because _setCurrentFloorNo raises the best to the new
		// floor before storing it. With start 10, FloorId 12 and best 12 this gives true.
		return m_startBestFloorNo < SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.FloorId && m_currentBestFloorNo <= SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.FloorId;
	}

	int _recalcBestFloorNo(int aCurrentFloorNo) {
		// Resetting to MinValue lets the strict check accept the start value, so the result is the
		// larger of start and current. With start 10 and current 8 it returns 10. The best can
		// also drop this way: a best of 15 with start 10 and current 12 gives 12. Each accepted
		// value is written to the map data again.
		m_currentBestFloorNo		= int.MinValue;
		_updateBestFloor(m_startBestFloorNo);
		_updateBestFloor(aCurrentFloorNo);
		return m_currentBestFloorNo;
	}
}
