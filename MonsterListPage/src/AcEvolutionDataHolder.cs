using System.Collections.Generic;
using Protocol;

/// <summary>
/// 進化関連のデータを一時的に保管するクラス
/// </summary>
public class AcEvolutionDataHolder : Singleton<AcEvolutionDataHolder>
{
	/// <summary>
	/// データクリア
	/// </summary>
	public void Clear()
	{
		// Only these two are reset. MaterialMonsterList and SelectedMaterialIndex keep their
		// values.
		BaseUnitInfo = null;
		MonsterEvolutionInfo = null;
	}

	/// <summary>
	/// ベースのユニット情報
	/// </summary>
	public AcUnitInfo BaseUnitInfo { get; set; }

	/// <summary>
	/// 進化の情報
	/// </summary>
	public S2C_GetMonsterEvolutionInfo MonsterEvolutionInfo { get; set; }

	/// <summary>
	/// 素材モンスターリスト
	/// </summary>
	public List<MonsterInfo> MaterialMonsterList { get; set; }

	/// <summary>
	/// 選択中の素材モンスターのインデックス
	/// </summary>
	public int SelectedMaterialIndex { get; set; }
}
