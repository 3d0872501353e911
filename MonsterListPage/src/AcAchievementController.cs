/// <summary>
/// Reports the player's progress to the achievement service.
/// </summary>
public static class AcAchievementController
{
	/// <summary>
	/// ダンジョンクリアの報告
	/// </summary>
	/// <param name="aStageId">ステージID</param>
	/// <param name="aFloorNo">到達階</param>
	public static void DungeonClear(uint aStageId, int aFloorNo)
	{
		// Nothing can be reported without a signed-in achievement service.
		if (!AcAchievementManager.IsAuthenticated)
		{
			return;
		}
		LcLogger.Debug("AcAchievementController.DungeonClear : stage " + aStageId.ToString() + ", floor " + aFloorNo.ToString());
	}
}
