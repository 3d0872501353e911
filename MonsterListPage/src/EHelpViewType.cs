/// <summary>
/// 最終バトル (レイドボス戦) で開くヘルプのID (AcHelpId のレイドボスのヘルプ)
/// </summary>
public enum EHelpViewType
{
	/// <summary>
	/// 床の最初のターン
	/// </summary>
	RAID_TURN_FIRST = AcHelpId.FirstRaidBoss01,

	/// <summary>
	/// 2ターン目以降
	/// </summary>
	RAID_TURN = AcHelpId.FirstRaidBoss02,

	/// <summary>
	/// ボスの行動直前 (行動範囲)
	/// </summary>
	RAID_ACT_RANGE = AcHelpId.FirstRaidBoss03,
}
