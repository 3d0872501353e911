/// <summary>
/// Holds the settings for one dungeon run as settable properties with defaults: start floor 0, hero
/// level 1, all flags false, StartTime 0, helper references null, type Normal. AcDgResultMenuFriend
/// reads HelperInfo to decide whether to offer a friend request and to insert the helper's
/// user_name.
/// </summary>
public class AcDungeonOption
{
	/// <summary>開始階層</summary>
	public uint	StartFloorId { get; set; }
	/// <summary>開始時はヒーローのレベル</summary>
	public uint	StartHeroLevel { get; set; } = 1;
	/// <summary>空腹Onの時にtrue</summary>
	public bool IsSatietyBoost { get; set; } = false;
	/// <summary>ダンジョンのオート再生時にtrue</summary>
	public bool IsAutoPlay { get; set; } = false;
	/// <summary>救援者の情報</summary>
	public Protocol.UserSimpleInfo Helpmate { get; set; } = null;
	/// <summary>rec使用中にtrue</summary>
	public bool IsRec { get; set; } = false;
	/// <summary>mic使用中にtrue</summary>
	public bool IsMic { get; set; } = false;
	/// <summary>Dungeon開始時のUnixTime</summary>
	public int StartTime { get; set; } = 0;
	/// <summary>パーティーに編成されてる救援者</summary>
	public Protocol.HelperInfo HelperInfo { get; set; } = null;
	/// <summary>Dungeonの種類</summary>
	public EDgType DgType { get; set; } = EDgType.Normal;
	/// <summary>Dungeonの種類</summary>
	public enum EDgType
	{
		/// <summary>通常のDungeon</summary>
		Normal,
		/// <summary>イベント</summary>
		Event,
		/// <summary>レイド</summary>
		Raid,
		/// <summary>チュートリアル</summary>
		Tutorial,
	}
}
