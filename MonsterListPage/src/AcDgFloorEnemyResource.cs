using UnityEngine;

/// <summary>
/// ダンジョンの敵が保持するリソースクラス.
/// </summary>
public class AcDgFloorEnemyResource : AcDgFloorObjectResourceBase
{
	/// <summary>
	/// フェードイン・アウトトゥイーンオブジェクト.
	/// </summary>
	public GameObject AlphaTweenGameObject;

	public override void Clear ()
	{
		// The reference is cleared before the base clear; the object itself is not destroyed here.
		AlphaTweenGameObject = null;
		base.Clear ();
	}
}
