/*
 * Plays dungeon visual effects from a singleton MonoBehaviour. Public static Invoke methods build
 * a resource path from a per-category folder and a file name, then hand it to coroutines that load
 * the prefab, instantiate it under a parent, position it and fire start and finish callbacks.
 * Every loader shares one path-keyed prefab dictionary, and Start preloads a configured list into
 * it before IsReady turns true. File names from master data, enum names and the block-break format
 * are memoized in separate dictionaries. Fire attacks walk the grid to schedule damage and return
 * the travel time, while the combo-bonus effect keeps its current object, level and count in
 * fields between calls.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;

using UnityEngine;


/// <summary>
/// ダンジョンのエフェクト管理クラス.
/// </summary>
public class AcDgEffect : Singleton<AcDgEffect>
{
	/// <summary>
	/// Parent for effects spawned on the dungeon field, such as fire, block-break and raid
	/// navigation effects.
	/// </summary>
	[SerializeField]
	private Transform m_fieldObjectContainer;

	/// <summary>
	/// Passed to AcDgGui3dObjectChaser.Setup for text effects that follow a target transform.
	/// </summary>
	[SerializeField]
	private Transform m_tf2dEffectParent;

	/// <summary>
	/// Effect names relative to the PATH_D_DG_EFFECT folder, loaded into the prefab cache during
	/// Start; null or empty entries are skipped.
	/// </summary>
	[SerializeField]
	private List<string> m_preLoadEffectList;

	/// <summary>
	/// Upper bound of the combo-bonus scale; the scale is min plus combo count times the step,
	/// clamped to [min, max].
	/// </summary>
	[SerializeField]
	private float m_comboEffectScaleMax = 4.0f;

	[SerializeField]
	private float m_comboEffectScaleMin = 1.0f;

	/// <summary>
	/// Scale added per combo; with the default values, 10 combos give 1 + 10 × 0.2 = 3.0.
	/// </summary>
	[SerializeField]
	private float m_comboEffectScaleUpStep = 0.2f;

	/// <summary>
	/// Combos per effect level; the level is count / this + 1 clamped to 1..3, so with 8 the level
	/// rises at 8 and at 16 combos.
	/// </summary>
	[SerializeField]
	private int m_comboEffectLevelUpCount = 8;

	/// <summary>
	/// Instance of the combo-bonus effect now shown; it is set from the load callback and destroyed
	/// when the level changes or the count drops.
	/// </summary>
	GameObject m_goHasComboBonus;

	/// <summary>
	/// Level of the shown combo effect (1..3), or 0 when none has been built since the last reset.
	/// </summary>
	int m_comboLevel;
	/// <summary>
	/// Combo count from the previous call; a smaller new count makes the coroutine rebuild the
	/// effect from scratch.
	/// </summary>
	int m_combCount;
	/// <summary>
	/// True from the start of a combo effect load until its start callback runs; later combo
	/// coroutines wait on it so they work on the newly assigned m_goHasComboBonus.
	/// </summary>
	bool m_isLoadingComboEffect;


	/// <summary>
	/// Memo from master-data file id to file name; only non-empty names are stored, so a miss is
	/// looked up again on the next call.
	/// </summary>
	private Dictionary<uint, string> m_skillEffectFileNameList;
	/// <summary>
	/// Memo from effect id to its enum member name, which doubles as the prefab file name.
	/// </summary>
	private Dictionary<EDgEffectId, string> m_directEffectFileNameList;

	/// <summary>
	/// Memo keyed by color × 100 + level, holding the full block-break path including the effect
	/// folder.
	/// </summary>
	private Dictionary<int, string> m_blockBreakEffectFileNameList;

	/// <summary>
	/// Memo from an attacker's attack effect key to the fire effect file name, filled by the same
	/// rule as the skill memo.
	/// </summary>
	private Dictionary<uint, string> m_fireEffectFileNameList;

	/// <summary>
	/// This and the folder paths below are fetched from AcResourcePathList on first use and reused
	/// while non-empty.
	/// </summary>
	private string m_effectResourcePath;

    private string m_effectResourcePathString;
	private string m_effectResourcePathSkill;
    private string m_effectResourcePathRaid;

	/// <summary>
	/// Prefab cache keyed by full resource path, filled by _loadPrefab, SetLoadedPrefab and the
	/// preload in Start.
	/// </summary>
	private Dictionary<string, UnityEngine.Object> m_dictPfbHolder;



	///====================================================
	/// <summary>
	/// プロパティ.
	/// 初期化完了フラグ.
	/// </summary>
	public bool IsReady { get; private set; }

	/// <summary>
	/// ブロック破壊効果発動.
	/// </summary>
	public static void InvokeBreakParticle(Vector3 aLocalPosition, int aColorType, int aBlockBreakLevel, System.Action aCallback)
	{
		// An invalid level yields an empty name after a warning, and the early return below then
		// plays nothing and never calls aCallback.
		string fileName = Instance._getBlockBreakEffectFileName(aColorType, aBlockBreakLevel);

		if (string.IsNullOrEmpty(fileName))
		{
			return;
		}

		// The name already includes the effect folder. aIsLocal is false, so _loadAndPlayEffect
		// assigns the position to transform.position; aCallback runs right after placement because
		// the wait time is 0.
		InvokeEffect(fileName, Instance.m_fieldObjectContainer, aLocalPosition, false, Quaternion.identity, 0.0f, null, 0, aCallback);
	}

	/// <summary>
	/// 炎を発現させる.
	/// 発現させた場合は炎のエフェクト発動まで時間を要するため、ウェイト時間を戻り値で返す.
	/// </summary>
	public static float InvokeFire(
		AcDgFloorObject aFloorObject, int aDamage, EDamagedBy aDamageBy, EDgDir aDir, float aFirePosOffsetY,
		AcMasterDataMonsterRecord aAttackerMonsterRecord = null, int aAttackerObjectId = 0,
		bool aIsHeroBatEnable = true, bool aIsFixBlockStop = true
		)
	{
		Point vec = new Point(0, 0);
		Quaternion rot = Quaternion.identity;
		Vector3 scale = Vector3.one;
		string effectFileName = EDgEffectId.Effect_Enemy_FireBall.ToString();


		// Only Left and Right are handled; any other direction returns 0 with no damage and no
		// effect. Left also mirrors the effect by flipping scale.x.
		switch (aDir)
		{
			case EDgDir.Left:
				vec = new Point(-1, 0);
				scale.x = -1.0f;
				break;
			case EDgDir.Right:
				vec = new Point(1, 0);
				break;
			default:
				return 0.0f;
		}

		// The walk starts one cell beside the source, not on the source's own cell.
		int curGridX = aFloorObject.GridX + vec.x;
		int curGridY = aFloorObject.GridY + vec.y;

		// grids is the 1-based index of the cell being visited; it feeds both the damage delay and
		// the distance passed to SetDamage.
		int grids = 1;

		float fireTime = 0.0f;
		// If the first cell is already off the grid or blocked, the tween target stays at the
		// source position and fireTime stays 0.
		Vector3 lastPosition = aFloorObject.gameObject.transform.position;
		lastPosition.y += aFirePosOffsetY;

		int stop = 0;
		float fireSpeed = AcDgTimeDefine.FireSpeed;

		while (true)
		{
			if (!AcDgGridManager.IsValidGrid(curGridX, curGridY))
			{
				break;
			}

			AcDgGrid grid = AcDgGridManager.GetGrid(curGridX, curGridY);

			// A valid position with no grid object still costs one step of travel time but does
			// not move lastPosition, so the tween ends on the last real cell.
			if (grid == null)
			{
				grids += 1;
				curGridX += vec.x;
				curGridY += vec.y;
				fireTime += fireSpeed;
				continue;
			}

			if (0 < stop)
			{
				break;
			}

			// A cell that stops thrown objects ends the fire before it; when aIsFixBlockStop is
			// false the fire passes through instead.
			if (aIsFixBlockStop && grid.HasStopThrow())
			{
				break;
			}

			foreach (AcDgFloorObject objOnGrid in grid.ObjectList)
			{
				// Objects that cannot take damage are skipped but do not stop the fire.
				if (!objOnGrid.IsDamageable())
				{
					continue;
				}

				// 中速.
				objOnGrid.SetDamage(
					aDamage,						// 炎1個に送られるダメージ. 次の炎を発現する前に効果を消してやん.
					fireSpeed * grids - 0.3f,		// X秒後にダメージを与える. 
					aDamageBy, aAttackerMonsterRecord, aAttackerObjectId,
					grids,							// ダメージを与える炎の距離 (倍率決定用).
					AcDgDefine.COLORLESS,			// 攻撃属性は無し.
					EDgAttackAttrType.None,			// 属性も無し.
					false	// 自爆もする.
					);
			}

			// For the second cell grids is 2, so its objects take damage at 2 × FireSpeed − 0.3
			// seconds, and after this step fireTime is 2 × FireSpeed.
			lastPosition = AcDgGridManager.GridToCoord(curGridX, curGridY);
			lastPosition.y += aFirePosOffsetY;

			grids += 1;
			curGridX += vec.x;
			curGridY += vec.y;

			fireTime += fireSpeed;
		}

		if (0 < stop)
		{
			fireTime -= fireSpeed;
		}

		// The effect starts from the source's local position with the same vertical offset, at z =
		// -1.
		Vector3 startPosition = aFloorObject.transform.localPosition;
		startPosition.y += aFirePosOffsetY;
		startPosition.z = -1.0f;


		// The start callback tweens linearly to lastPosition over fireTime, so the visual reaches
		// the last cell just as the returned travel time runs out.
		InvokeEffect(Instance._getEffectResourcePath() + effectFileName, Instance.m_fieldObjectContainer, startPosition, true, rot, 0.0f,
			(GameObject aGo) =>
			{
				aGo.transform.localScale = scale;
				iTween.MoveTo(
					aGo,
					iTween.Hash(
						"x", lastPosition.x,
						"y", lastPosition.y,
						"islocal", true,
						"time", fireTime,
						"easetype", iTween.EaseType.linear
					)
				);

				// 有利なら先端で破壊、不利なら後端で破壊.
				if (aIsHeroBatEnable)
				{
					Object.Destroy(aGo, fireTime);
				}
				else
				{
					Object.Destroy(aGo, fireTime + AcDgTimeDefine.FireEffectDestroyDelay);
				}
			},
			0, null
		);

		// Callers use this as the wait before the fire finishes; it is 0 when no cell was
		// traversed.
		return fireTime;
	}

	//	モンスター版炎エフェクト
	public static float InvokeFireMonster(
		AcDgFloorObject aFloorObject, int aDamage, EDamagedBy aDamageBy, EDgDir aDir, float aFirePosOffsetY,
		AcMasterDataMonsterRecord aAttackerMonsterRecord, int aAttackerObjectId,
		bool aIsHeroBatEnable = true, bool aIsFixBlockStop = true
		)
	{
		// Unlike InvokeFire, this version returns 0 early when the singleton is not valid.
		if (!IsValid) { return 0.0f; }

		Point vec = new Point(0, 0);
		Quaternion rot = Quaternion.identity;
		Vector3 scale = Vector3.one;
		float rotate = 0.0f;
		string effectFileName = EDgEffectId.Effect_Enemy_FireBall.ToString();
		// When a monster record is given, its own attack effect replaces the default fireball; the
		// name comes from master data through _getFireEffectFileName.
		if (aAttackerMonsterRecord != null)
		{
			effectFileName = Instance._getFireEffectFileName(aAttackerMonsterRecord.AttackEffectKey);
		}


		// All eight directions are mapped. rotate is a particle start rotation in radians: 0 for
		// Bottom, π for Top, ±π/2 for the sides and ±π/4 or ±3π/4 for the diagonals, positive on
		// the left-hand directions.
		switch (aDir)
		{
			case EDgDir.Left:
				vec = new Point(-1, 0);
				rotate = Mathf.PI / 2.0f;
				break;
			case EDgDir.Right:
				vec = new Point(1, 0);
				rotate = -Mathf.PI / 2.0f;
				break;
			case EDgDir.Top:
				vec = new Point(0, -1);
				rotate = Mathf.PI;
				break;
			case EDgDir.Bottom:
				vec = new Point(0, 1);
				rotate = 0.0f;
				break;
			case EDgDir.BottomLeft:
				vec = new Point(-1, 1);
				rotate = Mathf.PI / 4.0f;
				break;
			case EDgDir.BottomRight:
				vec = new Point(1, 1);
				rotate = -(Mathf.PI / 4.0f);
				break;
			case EDgDir.TopLeft:
				vec = new Point(-1, -1);
				rotate = (Mathf.PI / 4.0f) * 3.0f;
				break;
			case EDgDir.TopRight:
				vec = new Point(1, -1);
				rotate = -((Mathf.PI / 4.0f) * 3.0f);
				break;
		}

		// Diagonal directions step x and y together, so the walk visits (x±1, y±1), then (x±2,
		// y±2) and so on.
		int curGridX = aFloorObject.GridX + vec.x;
		int curGridY = aFloorObject.GridY + vec.y;

		int grids = 1;

		float fireTime = 0.0f;
		Vector3 lastPosition = aFloorObject.gameObject.transform.position;
		lastPosition.y += aFirePosOffsetY;

		int stop = 0;
		float fireSpeed = AcDgTimeDefine.FireSpeed;

		while (true)
		{
			if (!AcDgGridManager.IsValidGrid(curGridX, curGridY))
			{
				break;
			}

			AcDgGrid grid = AcDgGridManager.GetGrid(curGridX, curGridY);

			if (grid == null)
			{
				grids += 1;
				curGridX += vec.x;
				curGridY += vec.y;
				fireTime += fireSpeed;
				continue;
			}

			if (0 < stop)
			{
				break;
			}

			if (aIsFixBlockStop && grid.HasStopThrow())
			{
				break;
			}

			foreach (AcDgFloorObject objOnGrid in grid.ObjectList)
			{
				if (!objOnGrid.IsDamageable())
				{
					continue;
				}

				// ブロックに入っていたらダメージは与えない（爆死ブロック等はのぞく）
				// fireSpeed * grids - 0.3f だと炎エフェクトの途中でブロックに入ってもファイヤした効果が発動していまう。
				// でも、見た目はあったてダメージ与えたように見えるくらいの理由で・・・・。
				if (objOnGrid.IsBreakableBlock())
				{
					continue;
				}

				// 中速.
				objOnGrid.SetDamage(
					aDamage,						// 炎1個に送られるダメージ. 次の炎を発現する前に効果を消してやん.
					fireSpeed * grids - 0.3f,		// X秒後にダメージを与える. 
					aDamageBy, aAttackerMonsterRecord, aAttackerObjectId,
					grids,							// ダメージを与える炎の距離 (倍率決定用).
					AcDgDefine.COLORLESS,			// 攻撃属性は無し.
					EDgAttackAttrType.None,			// 属性も無し.
					false	// 自爆もする.
					);
			}

			lastPosition = AcDgGridManager.GridToCoord(curGridX, curGridY);
			lastPosition.y += aFirePosOffsetY;

			grids += 1;
			curGridX += vec.x;
			curGridY += vec.y;

			fireTime += fireSpeed;
		}

		if (0 < stop)
		{
			fireTime -= fireSpeed;
		}

		Vector3 startPosition = aFloorObject.transform.localPosition;
		startPosition.y += aFirePosOffsetY;
		startPosition.z = -1.0f;


		InvokeEffect(
			Instance._getEffectResourcePath() + effectFileName,
			Instance.m_fieldObjectContainer,
			startPosition,
			true, rot, 0.0f,
			(GameObject aGo) =>
			{
				aGo.transform.localScale = scale;
				// The core child is found by the name Particle Core. Only that child gets the
				// direction-dependent rotation; the root keeps the identity rotation passed to
				// InvokeEffect and a scale of one.
				Transform tfCore = aGo.transform.GetGameObjectTransform("Particle Core");
				ParticleSystem pasCore = tfCore.gameObject.GetComponent<ParticleSystem>();
				if (pasCore != null)
				{
					pasCore.enableEmission = false;
					pasCore.startRotation = rotate;
					pasCore.enableEmission = true;
				}
				

				iTween.MoveTo(
					aGo,
					iTween.Hash(
						"x", lastPosition.x,
						"y", lastPosition.y,
						"islocal", true,
						"time", fireTime,
						"easetype", iTween.EaseType.linear
					)
				);

				// 有利なら先端で破壊、不利なら後端で破壊.
				if (aIsHeroBatEnable)
				{
					Object.Destroy(aGo, fireTime);
				}
				else
				{
					Object.Destroy(aGo, fireTime + AcDgTimeDefine.FireEffectDestroyDelay);
				}
			},
			0, null
		);

		return fireTime;
	}

	public static void InvokeFireReturnBat(Vector3 aEmitPos, float aDelay, string aEffectName)
	{
		// aEffectName is used as the full path, with no folder prefix added.
		Vector3 startPosition = aEmitPos;
		startPosition.z = -1.0f;


		InvokeEffect(aEffectName, Instance.m_fieldObjectContainer, startPosition, true, Quaternion.identity, aDelay,
			(GameObject aGo) =>
			{
				// Normalizing the random point inside the unit circle turns it into a direction,
				// so each effect flies 8 units out along it.
				Vector2 vec = Random.insideUnitCircle;
				vec.Normalize();

				iTween.MoveAdd(
					aGo,
					iTween.Hash(
						"x", vec.x * 8.0f,
						"y", vec.y * 8.0f,
						"time", AcDgTimeDefine.FireEffectDestroyDelay,
						"easetype", iTween.EaseType.linear
					)
				);

				// The destroy time equals the tween time, so the object is removed when its move
				// ends.
				Object.Destroy(aGo, AcDgTimeDefine.FireEffectDestroyDelay);
			},
			0, null
		);
	}

	/// <summary>
	/// 大砲発射.
	/// </summary>
	/// <param name="aTfParent">親Transform.</param>
	/// <param name="aLocalPosition">ローカル座標.</param>
	/// <param name="aIsDirRight">右向きならtrue.</param>
	public static void InvokeCannon(Transform aTfParent, Vector3 aLocalPosition, bool aIsDirRight)
	{
		// Facing left is shown by turning the effect 180 degrees around Y rather than by mirroring
		// its scale.
		InvokeEffectByEffectId(
			EDgEffectId.Effect_Enemy_Cannon, aTfParent, aLocalPosition, true,
			aIsDirRight ? Quaternion.identity : Quaternion.Euler(new Vector3(0.0f, 180.0f, 0.0f)),
			0.0f, null, 0, null
			);
	}

	/// <summary>
	/// ヒーロー獲得.
	/// </summary>
	/// <param name="aTfParent">親Transform.</param>
	/// <param name="aLocalPosition">ローカル座標.</param>
	public static void InvokeStarGet(Transform aTfParent, Vector3 aLocalPosition, float aDelay, float aDuration = 0f)
	{
		InvokeEffectByEffectId(
			EDgEffectId.Effect_Player_StarGet_Clear, aTfParent, aLocalPosition, true, Quaternion.identity, aDelay, null, aDuration, null
			);
	}

	/// <summary>
	/// 敵を倒した時のエクスプロージョンエフェクト（経験値）.
	/// </summary>
	/// <param name="aTfParent">親Transform.</param>
	/// <param name="aLocalPosition">ローカル座標.</param>
	public static void InvokeEnemyDefeatEffectExp( Transform aTfParent, Vector3 aLocalPosition, int aLevel)
	{
		// Levels 1 and 2 pick their own effect; any other value, including 0 and anything above 2,
		// plays the level 00 effect.
		EDgEffectId eEffectId = EDgEffectId.Effect_Monster_KillExp00;
		switch(aLevel)
		{
		case 1:
			eEffectId = EDgEffectId.Effect_Monster_KillExp01;
			break;
		case 2:
			eEffectId = EDgEffectId.Effect_Monster_KillExp02;
			break;
		}

		InvokeEffectByEffectId(
			eEffectId, aTfParent, aLocalPosition, true, Quaternion.identity,
			0.0f, null, 0, null
			);
	}

	/// <summary>
	/// 敵を倒した時のエクスプロージョンエフェクト（ゴールド）.
	/// </summary>
	/// <param name="aTfParent">親Transform.</param>
	/// <param name="aLocalPosition">ローカル座標.</param>
	public static void InvokeEnemyDefeatEffectGold( Transform aTfParent, Vector3 aLocalPosition, int aLevel)
	{
		// Uses the same level mapping as the experience variant.
		EDgEffectId eEffectId = EDgEffectId.Effect_Monster_KillGold00;
		switch(aLevel)
		{
		case 1:
			eEffectId = EDgEffectId.Effect_Monster_KillGold01;
			break;
		case 2:
			eEffectId = EDgEffectId.Effect_Monster_KillGold02;
			break;
		}
		InvokeEffectByEffectId(
			eEffectId, aTfParent, aLocalPosition, true, Quaternion.identity,
			0.0f, null, 0, null
			);
	}

	/// <summary>
	/// 逃げる時のモンスターエフェクト	.
	/// </summary>
	/// <param name="aTfParent">親Transform.</param>
	/// <param name="aLocalPos">ローカル座標.</param>
	public static void InvokeEnemyEscape( Transform aTfParent, Vector3 aLocalPos)
	{
		InvokeEffectByEffectId(
			EDgEffectId.Effect_Monster_Escape, aTfParent, aLocalPos, true, Quaternion.identity,
			0.0f, null, 0, null
			);
	}

	public static void InvokeSkillEmit(Transform aTfParent, bool aIsHeroSkill, System.Action<GameObject> aCallbackStart)
	{
		// Hero and monster skills differ only in which emit effect plays at the parent's origin;
		// aCallbackStart receives the new instance.
		EDgEffectId effectId = aIsHeroSkill ? EDgEffectId.Effect_Player_Skill_Emit_h2d : EDgEffectId.Effect_Monster_Skill_Emit_h2d;

		InvokeEffectByEffectId(effectId, aTfParent, Vector3.zero, true, Quaternion.identity, 0.0f, aCallbackStart, 0, null);
	}

	public static void InvokeHasComboBonus(Transform aTfParent, int aComboCount)
	{
		// Runs as a coroutine because a previous combo effect may still be loading.
		Instance.StartCoroutine(Instance._crtnInvokeHasComboBonus(aTfParent, aComboCount));
	}

	public static void DestroyHasComboBonus()
	{
		// The counters are reset only when an effect object exists, so calling this with no effect
		// shown leaves m_combCount and m_comboLevel unchanged.
		if (Instance.m_goHasComboBonus != null)
		{
			Instance.m_combCount = 0;
			Instance.m_comboLevel = 0;
			Object.Destroy(Instance.m_goHasComboBonus);
			Instance.m_goHasComboBonus = null;
		}
	}

	public static void InvokeEffectCritical(Transform aTfTarget)
	{
		if (!IsValid)
		{
			return;
		}

		// Text-style effects come from the string effect folder and follow the target after they
		// appear.
		InvokeStringEffect(aTfTarget, Instance._getEffectResourcePathString() + Instance._getDirectEffectFileName(EDgEffectId.EffectCritical), Vector3.zero, 0f);
	}

	public static void InvokeEffectRaceWeak(Transform aTfTarget, Vector3 aOffset, float aDelay)
	{
		if (!IsValid)
		{
			return;
		}

		InvokeStringEffect(aTfTarget, Instance._getEffectResourcePathString() + Instance._getDirectEffectFileName(EDgEffectId.EffectRaceWeak), aOffset, aDelay);
	}

	static void InvokeStringEffect(Transform aTfTarget, string aPath, Vector3 aOffset, float aDelay)
	{
		// Both the Critical and the RaceWeak effects come here; a null target or an empty path
		// plays nothing.
		if (aTfTarget == null)
		{
			return;
		}

		if (string.IsNullOrEmpty(aPath))
		{
			return;
		}

		// The coroutine is started directly rather than through InvokeEffect. The target is the
		// parent, aOffset is the local position, and there is no finish callback.
		Instance.StartCoroutine(
			Instance._loadAndPlayEffect(
				aPath, aTfTarget, aOffset, true, Quaternion.identity, aDelay,
				(GameObject aGo) =>
				{
					// The prefab must carry AcDgGui3dObjectChaser; Setup receives the 2D effect
					// parent, the target and the offset.
					AcDgGui3dObjectChaser chaser = aGo.GetComponent<AcDgGui3dObjectChaser>();
					chaser.Setup(Instance.m_tf2dEffectParent, aTfTarget, aOffset);

					// ロード時間が高いんでちょっと待ってから削除する.
					Object.Destroy(aGo, 0.3f);
				},
				0f, null
			)
		);
	}

	/// <summary>
	/// 壊れた大きい棒の発現(壊れる方のエフェクト)
	/// </summary>
	public static void InvokePushBlockDeath(Transform aTfParent, Vector3 aLocalPosition)
	{
		InvokeEffectByEffectId(EDgEffectId.Effect_Player_Dead_PushBlock, aTfParent, aLocalPosition, true, Quaternion.identity, 0f, null, 0, null);
	}

	/// <summary>
	/// レベルアップ時ステータス上昇の演出
	/// </summary>
	public static void InvokeLevelupRegenateAll(Transform aTfParent, Vector3 aLocalPosition)
	{
		if (!IsValid)
		{
			return;
		}

		// The effect name comes from a fixed skill file id, looked up in master data and cached in
		// m_skillEffectFileNameList, and is loaded from the skill folder.
		InvokeEffect(Instance._getEffectResourcePathSkill() + Instance._getSkillEffectFileName(90700), aTfParent, aLocalPosition, true, Quaternion.identity, 0f, null, 0, null);
	}
	/// <summary>
	/// おび君が弱点に任務直検知される演出
	/// </summary>
    public static void InvokeEffectBlockToSatanWeakPointNavigation(float aStartX, float aStartY, float aEndX, float aEndY, float aTime, System.Action<object> aCallback, object aArg)
    {
        // The effect is created at the field container's origin and then repositioned in the start
        // callback before its tween starts.
        InvokeRaidEffectByEffectId(EDgEffectId.Effect_Raid_WeakChange_h2d, Instance.m_fieldObjectContainer, Vector3.zero, true, Quaternion.identity, 0f,
            (GameObject aGo) =>
            {
                LcUtility.SetTransformParent(aGo.transform, Instance.m_fieldObjectContainer);

                // The start position is set from aStartX and aStartY with z 0 before the curve
                // takes over.
                aGo.transform.localPosition = new Vector3(aStartX, aStartY);

                // Turning the object off and on again re-runs OnDisable and OnEnable on its
                // components at the new position.
                aGo.SetActive(false);
                aGo.SetActive(true);

                LcThreePointCurveTween tween = aGo.GetComponent<LcThreePointCurveTween>();
                // The middle point has a random x between the start and end x and the average y,
                // so each flight bends differently; all three points sit at z = -1.
                tween.SetPoint(new Vector3(aStartX, aStartY, -1), new Vector3(Random.Range(aStartX, aEndX), (aStartY + aEndY) / 2, -1), new Vector3(aEndX, aEndY, -1), true);
                tween.Play(aTime, true, aCallback, aArg, LcThreePointCurveTween.EaseType.Linear);
            },
            0, null
        );
    }

	/// <summary>
	/// ドロップエフェクトを再生
	/// </summary>
	/// <param name="aStartPoint">開始座標</param>
	/// <param name="aEndPoint">終了座標</param>
	/// <param name="aEffectName">エフェクトファイル名</param>
	public static void InvokeEffectDrop(Vector3 aStartPoint, Vector3 aEndPoint, string aEffectName, System.Action aFinishedCallback)
	{
		// aEffectName is relative to the general effect folder.
		string path = AcResourcePathList.GetReourcePath(EResourcePathKey.PATH_D_DG_EFFECT) + aEffectName;
		Instance.StartCoroutine(Instance._invokeEffectDrop(aStartPoint, aEndPoint, path, aFinishedCallback));
	}

	private IEnumerator _invokeEffectDrop(Vector3 aStartPoint, Vector3 aEndPoint, string aPath, System.Action aFinishedCallback)
	{
		// isLoading is cleared from the load callback, which runs at once when the prefab is
		// already cached.
		bool isLoading = true;
		Object pfbEffect = null;
		_loadPrefab(aPath, (Object aObj) =>
		{
			pfbEffect = aObj;
			isLoading = false;
		});
		while (isLoading) { yield return null; }        // ロード（iPhone用)
		// The appear wait from AcDgSetting runs after the load, before anything is shown.
		yield return new WaitForSeconds(AcDgSetting.Instance.DropAppearWait);

		// A failed load still calls aFinishedCallback, so callers get exactly one call on either
		// path.
		if (pfbEffect == null)
		{
			if (aFinishedCallback != null)
			{
				aFinishedCallback();
			}
			yield break;
		}
		GameObject goEffect = Instantiate(pfbEffect) as GameObject;
		// The position is in world space, and the object is not parented.
		goEffect.transform.position = aStartPoint;		// 開始座標まで移動（表示座標）

		yield return new WaitForSeconds(AcDgSetting.Instance.DropMoveWait);

		bool isPlayEffect = true;
		// 150 and 5 are passed to SetPoint as aDeg and aDistance. The coroutine then polls each
		// frame until the tween callback clears isPlayEffect.
		InvokeEffectThreePoint(goEffect, aStartPoint, aEndPoint, 150.0f, 5.0f, AcDgSetting.Instance.DropMoveTime, LcThreePointCurveTween.EaseType.EaseIn, (object aObj) =>
		{
			isPlayEffect = false;
		});

		while (isPlayEffect) { yield return null; }

		if (aFinishedCallback != null)
		{
			aFinishedCallback();
		}
	}

	/// <summary>
	/// エフェクトを開始座標から終了座標へ飛ばして再生
	/// </summary>
	/// <param name="aStartPos">開始座標</param>
	/// <param name="aEndPos">終了座標</param>
	/// <param name="aEffectName">エフェクトのパス</param>
	public static void InvokeEffectDirectHit(Vector3 aStartPos, Vector3 aEndPos, string aEffectName, float aTime, float aDelay, LcThreePointCurveTween.EaseType aEaseType)
	{
		Instance.StartCoroutine(Instance._invokeEffectDirectHit(aStartPos, aEndPos, aEffectName, aTime, aDelay, aEaseType));
	}

	private IEnumerator _invokeEffectDirectHit(Vector3 aStartPos, Vector3 aEndPos, string aEffectName, float aTime, float aDelay, LcThreePointCurveTween.EaseType aEaseType)
	{
		// The delay is applied before loading, so load time adds to it.
		if (0 < aDelay)
		{
			yield return new WaitForSeconds(aDelay);
		}

		GameObject pfb = null;
		bool isLoading = true;
		// aEffectName is loaded as a full path, with no folder prefix.
		_loadPrefab(aEffectName, (Object aObj) =>
		{
			pfb = aObj as GameObject;
			isLoading = false;
		});
		while (isLoading) { yield return null; }

		// A failed load ends quietly; this variant has no completion callback.
		if (pfb == null)
		{
			yield break;
		}

		GameObject goEffect = Instantiate(pfb);
		goEffect.transform.position = aStartPos;
		// Toggling active re-runs OnDisable and OnEnable after the start position is set.
		goEffect.SetActive(false);
		goEffect.SetActive(true);

		InvokeEffectThreePoint(goEffect, aStartPos, aEndPos, 150.0f, 5.0f, aTime, aEaseType, null);
	}

	/// <summary>
	/// 指定したエフェクトをアタッチして再生する
	/// </summary>
	/// <param name="aObj">GameObject型の参照渡し</param>
	public static void InvokeEffectThreePoint(GameObject aObj, Vector3 aStartPos, Vector3 aEndPos, float aDeg, float aDistance, float aTime, LcThreePointCurveTween.EaseType aEaseType, System.Action<object> aCallback)
	{
		// A new LcThreePointCurveTween component is added on each call rather than reusing an
		// existing one.
		LcThreePointCurveTween tween = aObj.AddComponent<LcThreePointCurveTween>();
		tween.SetPoint(aStartPos, aEndPos, null, aDeg, aDistance, false);
		tween.Play(aTime, false, aCallback, null, aEaseType);
	}

	/// <summary>
	/// 指定したPrefabを、Parent以下に生成する
	/// </summary>
	/// <param name="aPrefab">生成するPrefab</param>
	/// <param name="aParent">Parent</param>
	public static void InvokePrefab(GameObject aPrefab, Transform aParent, float aDelay)
	{
		// The prefab is instantiated under aParent after aDelay seconds, with no cache and no
		// callbacks.
		Instance.StartCoroutine(Instance._invokePrefab(aPrefab, aParent, aDelay));
	}
	/// <summary>
	/// 指定したエフェクトをInstantiateしてParent以下に生成する
	/// </summary>
	/// <param name="aPrefabName">ロードするPrefabのパス</param>
	/// <param name="aParent">親のTransform</param>
	/// <param name="aLocalPosition">ローカル座標</param>
	/// <param name="aIsLocal">ローカル座標かどうか</param>
	/// <param name="aDelayTime">開始までの遅延時間</param>
	/// <param name="aCallbackStart">エフェクト発生直後に呼び出されるデリゲート</param>
	/// <param name="aWaitTime">完了後の次の処理までの時間</param>
	/// <param name="aCallbackFinish">完了後に呼び出されるデリゲート</param>
	/// <param name="aLocalRotation"></param>
	public static void InvokeEffect(string aPrefabName, Transform aParent, Vector3 aPosition, bool aIsLocal = true, Quaternion aLocalRotation = default(Quaternion), float aDelayTime = 0f, System.Action<GameObject> aCallbackStart = null, float aWaitTime = 0f, System.Action aCallbackFinish = null, bool aIsLifeTimeWait = false)
	{
		// An empty name still calls aCallbackStart with null and then aCallbackFinish, at once and
		// in that order, so callers waiting for completion are released.
		if (string.IsNullOrEmpty(aPrefabName))
		{
			if (aCallbackStart != null)
			{
				aCallbackStart(null);
			}

			if (aCallbackFinish != null)
			{
				aCallbackFinish();
			}

			return;
		}

		// A non-empty name is loaded and played asynchronously, and both callbacks then run from
		// the coroutine.
		Instance.StartCoroutine(Instance._loadAndPlayEffect(aPrefabName, aParent, aPosition, aIsLocal, aLocalRotation, aDelayTime, aCallbackStart, aWaitTime, aCallbackFinish, aIsLifeTimeWait));
	}

	/// <summary>
	/// 指定したEffectIdに対応する直接エフェクトを再生.
	/// </summary>
	/// <param name="aEffectId">再生させるエフェクトID.</param>
	public static void InvokeEffectByEffectId(
		EDgEffectId aEffectId, Transform aParent, Vector3 aPosition = default(Vector3), bool aIsLocal = true, Quaternion aLocalRotation = default(Quaternion), float aDelayTime = 0f, System.Action<GameObject> aCallbackStart = null, float aWaitTime = 0f, System.Action aCallbackFinish = null, bool aIsLifeTimeWait = false)
	{
		// The three ByEffectId variants differ only in folder: general, skill or raid. Each uses
		// the enum name as the file name.
		if (!IsValid)
		{
			return;
		}

		InvokeEffect(Instance._getEffectResourcePath() + Instance._getDirectEffectFileName(aEffectId), aParent, aPosition, aIsLocal, aLocalRotation, aDelayTime, aCallbackStart, aWaitTime, aCallbackFinish, aIsLifeTimeWait);
	}

	public static void InvokeSkillEffectByEffectId(
		EDgEffectId aEffectId, Transform aParent, Vector3 aPosition = default(Vector3), bool aIsLocal = true, Quaternion aLocalRotation = default(Quaternion), float aDelayTime = 0f, System.Action<GameObject> aCallbackStart = null, float aWaitTime = 0f, System.Action aCallbackFinish = null, bool aIsLifeTimeWait = false)
	{
		if (!IsValid)
		{
			return;
		}

		InvokeEffect(Instance._getEffectResourcePathSkill() + Instance._getDirectEffectFileName(aEffectId), aParent, aPosition, aIsLocal, aLocalRotation, aDelayTime, aCallbackStart, aWaitTime, aCallbackFinish, aIsLifeTimeWait);
	}

	public static void InvokeSkillEffect(
		string aEffectName, Transform aParent, Vector3 aPosition, bool aIsLocal = true, Quaternion aLocalRotation = default(Quaternion), float aDelayTime = 0f, System.Action<GameObject> aCallbackStart = null, float aWaitTime = 0f, System.Action aCallbackFinish = null, bool aIsLifeTimeWait = false)
	{
		if (!IsValid)
		{
			return;
		}

		// aEffectName is relative to the skill folder.
		InvokeEffect(Instance._getEffectResourcePathSkill() + aEffectName, aParent, aPosition, aIsLocal, aLocalRotation, aDelayTime, aCallbackStart, aWaitTime, aCallbackFinish, aIsLifeTimeWait);
	}

    /// <summary>
    /// 指定したEffectIdに対応するレイドエフェクトを再生.
    /// </summary>
    /// <param name="aEffectId">再生させるエフェクトID.</param>
    public static void InvokeRaidEffectByEffectId(
		EDgEffectId aEffectId, Transform aParent, Vector3 aPosition = default(Vector3), bool aIsLocal = true, Quaternion aLocalRotation = default(Quaternion), float aDelayTime = 0f, System.Action<GameObject> aCallbackStart = null, float aWaitTime = 0f, System.Action aCallbackFinish = null, bool aIsLifeTimeWait = false)
	{
		if (!IsValid) { return; }

		InvokeEffect(Instance._getEffectResourcePathRaid() + Instance._getDirectEffectFileName(aEffectId), aParent, aPosition, aIsLocal, aLocalRotation, aDelayTime, aCallbackStart, aWaitTime, aCallbackFinish, aIsLifeTimeWait);
	}


	public void SetLoadedPrefab(string aPath, Object aPrefab)
	{
		// An existing entry is kept and only new paths are stored, so an earlier load or seed
		// wins.
		if (!m_dictPfbHolder.ContainsKey(aPath))
		{
			m_dictPfbHolder[aPath] = aPrefab;
		}
	}
	///----------------------------------------------------
	/// <summary>
	/// 初期化.
	/// </summary>
	protected override void Awake()
	{
		base.Awake();

		// All memo dictionaries and the prefab cache start empty here; the paths are left empty so
		// the getters fetch them on first use.
		m_skillEffectFileNameList = new Dictionary<uint, string>();
		m_directEffectFileNameList = new Dictionary<EDgEffectId, string>();
		m_blockBreakEffectFileNameList = new Dictionary<int, string>();
		m_fireEffectFileNameList = new Dictionary<uint, string>();
		m_isLoadingComboEffect = false;
		m_combCount = 0;
		m_comboLevel = 0;

		m_effectResourcePath = string.Empty;
		m_effectResourcePathString = string.Empty;
		m_effectResourcePathSkill = string.Empty;

		m_dictPfbHolder = new Dictionary<string, Object>();

		// IsReady stays false until Start finishes preloading.
		IsReady = false;
	}

	/// <summary>
	/// 開始.
	/// </summary>
	IEnumerator Start()
	{
		// Because Start is a coroutine, IsReady turns true on a later frame, after every preload
		// callback has arrived.
		yield return StartCoroutine(_preLoad());

		IsReady = true;
	}

	/// <summary>
	/// おもにスキルエフェクト用のファイルをPreload
	/// </summary>
	IEnumerator _preLoad()
	{
		// Preloading does not begin until master text data is ready.
		while (!AcMasterDataText.Instance.IsReady()) { yield return null; }

		// requestCount rises with each request and falls in its callback; a cached path calls back
		// at once, so the counter goes up and straight back down.
		int requestCount = 0;
		string pathBase = AcResourcePathList.GetReourcePath(EResourcePathKey.PATH_D_DG_EFFECT);
		foreach (string effectName in m_preLoadEffectList)
		{
			if (string.IsNullOrEmpty(effectName))
			{
				continue;
			}

			requestCount++;
			string path = pathBase + effectName;
			_loadPrefab(path, (Object aObj) =>
			{
				requestCount--;
			});
		}

		// Waits until every requested load has reported back, whatever its result.
		while (requestCount > 0) { yield return null; }

	}

	private string _getSkillEffectFileName(uint aFileId)
	{
		if (m_skillEffectFileNameList.ContainsKey(aFileId))
		{
			return m_skillEffectFileNameList[aFileId];
		}

		string fileName = AcMasterDataFileId.GetFileName(aFileId);

		// An empty name is returned but not memoized.
		if (string.IsNullOrEmpty(fileName))
		{
			return string.Empty;
		}

		m_skillEffectFileNameList.Add(aFileId, fileName);
		return fileName;
	}

	private string _getDirectEffectFileName(EDgEffectId aId)
	{
		if (m_directEffectFileNameList.ContainsKey(aId))
		{
			return m_directEffectFileNameList[aId];
		}

		// The enum member's name is the file name; for example, EffectCritical maps to
		// "EffectCritical".
		string fileName = aId.ToString();
		m_directEffectFileNameList.Add(aId, fileName);
		return fileName;
	}

	/// <summary>
	/// ブロック破壊エフェクト用ファイル名を取得する。
	/// </summary>
	/// <returns></returns>
	/// <param name="aColorType"></param>
	/// <param name="aLevel"></param>
	private string _getBlockBreakEffectFileName(int aColorType, int aLevel)
	{
		// Non-positive colors fall back to color 1.
		if (aColorType <= 0)
		{
			aColorType = 1;
		}

		// Valid levels are 0 through MAX_BLOCK_BREAK_LEVEL inclusive.
		if (aLevel < 0 || AcDgDefine.MAX_BLOCK_BREAK_LEVEL < aLevel)
		{
			AcResultCodeGame.ReturnWarn(EResultCodeGame.ERR_INVALID_ARGS);
			return string.Empty;
		}

		// "Effect_Block_break_col1_4" の場合	104.
		int fileId = aColorType * 100 + aLevel;

		if (m_blockBreakEffectFileNameList.ContainsKey(fileId))
		{
			return m_blockBreakEffectFileNameList[fileId];
		}

		// Color 2 at level 3 gives key 203 and the effect-folder path followed by
		// Effect_Block_break_col2_3; the stored value already includes the folder.
		string fileName = _getEffectResourcePath() + string.Format("Effect_Block_break_col{0}_{1}", aColorType, aLevel);

		m_blockBreakEffectFileNameList.Add(fileId, fileName);
		return fileName;
	}


	/// <summary>
	/// Uses the same lookup and memo rule as _getSkillEffectFileName, kept in its own dictionary.
	/// </summary>
	private string _getFireEffectFileName(uint aFileId)
	{
		if (m_fireEffectFileNameList.ContainsKey(aFileId))
		{
			return m_fireEffectFileNameList[aFileId];
		}

		string fileName = AcMasterDataFileId.GetFileName(aFileId);

		if (string.IsNullOrEmpty(fileName))
		{
			return string.Empty;
		}

		m_fireEffectFileNameList.Add(aFileId, fileName);
		return fileName;
	}

	/// <summary>
	/// とりあえずPrefabリストから引っぱってくるやつ。
	/// </summary>
	/// <param name="aName">Aname.</param>
	/// <param name="aTfParent">A tf parent.</param>
	/// <param name="aLocalPosition">A local position.</param>
	/// <param name="aDelay">A delay.</param>
	/// <param name="aPrefabList">A prefab list.</param>
	private void _invokeEffectFromList(string aName, Transform aTfParent, Vector3 aLocalPosition, float aDelay, GameObject[] aPrefabList)
	{
		if (string.IsNullOrEmpty(aName))
		{
			return;
		}

		GameObject goPrefabHit = _getPrefabByName(aName, aPrefabList);

		if (goPrefabHit == null)
		{
			return;
		}

		// Uses the position overload, so the scale is one and the rotation is identity.
		_emitEffect(goPrefabHit, aTfParent, aLocalPosition, aDelay, null);
	}


	/// <summary>
	/// とりあえず名前で引っぱってくるやつ。
	/// エフェクト名がいっぱいあるのでいちいちif文をうとうのが嫌だったから適当に実装した。
	/// </summary>
	/// <returns>The prefab by name.</returns>
	/// <param name="aName">A name.</param>
	/// <param name="aPrefabList">A prefab list.</param>
	private GameObject _getPrefabByName(string aName, GameObject[] aPrefabList)
	{
		if (string.IsNullOrEmpty(aName))
		{
			return null;
		}

		if (LcUtility.IsNullOrEmptyArray(aPrefabList))
		{
			return null;
		}

		// Returns the first prefab whose GameObject name equals aName exactly, or null when none
		// matches.
		return aPrefabList.FirstOrDefault((GameObject elm) =>
		{
			return elm.name == aName;
		});
	}

	private static void _setDisableTimer(GameObject aGoTarget, float aDisableTime)
	{
		// An existing LcTimerCallback is reused, otherwise one is added, so this never puts a
		// second timer component on the object.
		LcTimerCallback taskObject = aGoTarget.GetComponent<LcTimerCallback>();

		if (taskObject == null)
		{
			taskObject = aGoTarget.AddComponent<LcTimerCallback>();
		}

		taskObject.SetTimer(
			aDisableTime,
			(GameObject go) =>
			{
				// The object is only deactivated, not destroyed.
				go.SetActive(false);
			}
		);
	}

	private IEnumerator _crtnInvokeHasComboBonus(Transform aTfParent, int aComboCount)
	{
		// Waits a frame at a time while another combo effect loads, so this call sees the object
		// the previous call assigned.
		while (m_isLoadingComboEffect)
		{
			yield return 0;
		}

		// A drop in the combo count resets the level, which forces a fresh effect to be built
		// below.
		if (aComboCount < m_combCount)
		{
			m_comboLevel = 0;
			LcUtility.DestroyGameObject(m_goHasComboBonus, 0.0f);
		}
		m_combCount = aComboCount;

		float addScale = aComboCount * m_comboEffectScaleUpStep;
		// With the default fields, count 10 gives level 10 / 8 + 1 = 2 and scale clamp(1 + 2.0, 1,
		// 4) = 3; count 20 gives level 3 and scale 4.
		int level = LcUtility.ClampValue(aComboCount / m_comboEffectLevelUpCount + 1, 1, 3);

		// At the same level, the existing object is only rescaled and recentered; no new effect is
		// loaded.
		if (m_comboLevel == level)
		{
			float rescale = LcUtility.ClampValue(m_comboEffectScaleMin + addScale, m_comboEffectScaleMin, m_comboEffectScaleMax);
			m_goHasComboBonus.transform.localPosition = Vector3.zero;
			m_goHasComboBonus.transform.localScale = new Vector3(rescale, rescale, rescale);
			yield break;
		}

		m_comboLevel = level;
		// A level change destroys the old object and loads the effect for the new level.
		LcUtility.DestroyGameObject(m_goHasComboBonus, 0.0f);

		EDgEffectId effectId = EDgEffectId.Effect_Player_ComboBonus_lv1;
		// level is always 1, 2 or 3 after the clamp, so level 1 keeps the lv1 default.
		switch (level)
		{
			case 2:
				effectId = EDgEffectId.Effect_Player_ComboBonus_lv2;
				break;
			case 3:
				effectId = EDgEffectId.Effect_Player_ComboBonus_lv3;
				break;
		}

		// Set before the load starts and cleared in the start callback once the new object is
		// stored.
		m_isLoadingComboEffect = true;

		InvokeEffectByEffectId(
			effectId, aTfParent, Vector3.zero, true, Quaternion.identity, 0.0f,
			(GameObject aGo) =>
			{
				m_goHasComboBonus = aGo;
				float appearScaleValue = LcUtility.ClampValue(m_comboEffectScaleMin + addScale, m_comboEffectScaleMin, m_comboEffectScaleMax);
				m_goHasComboBonus.transform.localScale = new Vector3(appearScaleValue, appearScaleValue, appearScaleValue);
				m_isLoadingComboEffect = false;
			}, 0, null
			);

		// A separate level-up effect plays alongside and is not tracked in any field.
		InvokeEffectByEffectId(EDgEffectId.Effect_Player_ComboBonus_lvUp, aTfParent, Vector3.zero, true, Quaternion.identity, 0.0f, null, 0, null);
	}

	/// <summary>
	/// とりあえずPrefabを発生させて、指定したTransformの下に置くだけの関数。
	/// </summary>
	/// <param name="aPrefab">A prefab.</param>
	/// <param name="aTfParent">A tf parent.</param>
	/// <param name="aDelay">A delay.</param>
	private void _emitEffect(GameObject aPrefab, Transform aTfParent, float aDelay = 0.0f, System.Action<GameObject> aCallback = null)
	{
		// The three overloads differ only in which of position and rotation they forward; the
		// scale is always one.
		StartCoroutine(_crtnEmitEffect(aPrefab, aTfParent, Vector3.zero, Vector3.one, Quaternion.identity, aDelay, aCallback));
	}
	private void _emitEffect(GameObject aPrefab, Transform aTfParent, Vector3 aLocalPosition, float aDelay = 0.0f, System.Action<GameObject> aCallback = null)
	{
		StartCoroutine(_crtnEmitEffect(aPrefab, aTfParent, aLocalPosition, Vector3.one, Quaternion.identity, aDelay, aCallback));
	}
	private void _emitEffect(GameObject aPrefab, Transform aTfParent, Vector3 aLocalPosition, Quaternion aLocalRotation, float aDelay = 0.0f, System.Action<GameObject> aCallback = null)
	{
		StartCoroutine(_crtnEmitEffect(aPrefab, aTfParent, aLocalPosition, Vector3.one, aLocalRotation, aDelay, aCallback));
	}

	/// <summary>
	/// エフェクトを出す。
	/// </summary>
	/// <returns>The emit effect.</returns>
	/// <param name="aPrefab">A prefab.</param>
	/// <param name="aTfParent">A tf parent.</param>
	/// <param name="aLocalPosition">A local position.</param>
	/// <param name="aDelay">A delay.</param>
	private IEnumerator _crtnEmitEffect(GameObject aPrefab, Transform aTfParent, Vector3 aLocalPosition, Vector3 aLocaScale, Quaternion aLocalRotation, float aDelay, System.Action<GameObject> aCallback)
	{
		// A null prefab is ignored before any delay.
		if (aPrefab == null)
		{
			yield break;
		}

		if (0 < aDelay)
		{
			yield return new WaitForSeconds(aDelay);
		}

		GameObject go = Instantiate(aPrefab);
		// Position, scale and rotation are applied as local values through SetTransformParent.
		LcUtility.SetTransformParent(go.transform, aTfParent, aLocalPosition, aLocaScale, aLocalRotation);

		if (aCallback != null)
		{
			aCallback(go);
		}
	}

	/// <summary>
	/// インスペクターでくっつけたエフェクトを生成するやつ。
	/// </summary>
	private IEnumerator _invokePrefab(GameObject aPrefab, Transform aParent, float aDelay)
	{
		// The wait runs even when aDelay is 0.
		yield return new WaitForSeconds(aDelay);

		GameObject go = Instantiate(aPrefab);
		LcUtility.SetTransformParent(go.transform, aParent);
	}

	/// <summary>
	/// ロードして鳴らすエフェクト.
	/// </summary>
	/// <returns>The play effect.</returns>
	private IEnumerator _loadAndPlayEffect(string aPrefabName, Transform aParent, Vector3 aPosition, bool aIsLocal, Quaternion aLocalRotation, float aDelayTime, System.Action<GameObject> aCallbackStart, float aWaitTime, System.Action aCallbackFinish, bool aIsLifeTimeWait = false)
	{
		if (string.IsNullOrEmpty(aPrefabName))
		{
			yield break;
		}

		// Load.
		GameObject pfb = null;

		bool isLoading = true;
		// For a cached path the callback runs synchronously, so isLoading is already false and the
		// loop below does not wait.
		_loadPrefab(aPrefabName, (Object aObj) =>
		{
			pfb = aObj as GameObject;
			isLoading = false;
		});

		while (isLoading) { yield return 0; }

		// Make image.
		if (pfb == null)
		{
			// A failed load ends the coroutine without calling aCallbackStart or aCallbackFinish.
			yield break;
		}

		// The delay is applied after loading, unlike in _invokeEffectDirectHit.
		yield return new WaitForSeconds(aDelayTime);

		GameObject go = Object.Instantiate(pfb);

		// With no parent, the object stays at the scene root, and the rotation and position below
		// then act as world values.
		if (aParent != null)
		{
			LcUtility.SetTransformParent(go.transform, aParent);
		}

		go.transform.localRotation = aLocalRotation;

		if (aIsLocal)
		{
			go.transform.localPosition = aPosition;
		}
		else
		{
			go.transform.position = aPosition;
		}

		// The start callback runs right after placement, before any wait.
		if (aCallbackStart != null)
		{
			aCallbackStart(go);
		}

		// With aIsLifeTimeWait set, the wait comes from the prefab's AcEffectSetting lifetime and
		// ignores aWaitTime; without that component the wait becomes 0.
		if(aIsLifeTimeWait)
		{
			aWaitTime = 0f;

			AcEffectSetting effectSetting = go.GetComponent<AcEffectSetting>();
			if(effectSetting != null)
			{
				aWaitTime = effectSetting.GetLifeTime();
			}
		}

		if (0.0f < aWaitTime)
		{
			yield return new WaitForSeconds(aWaitTime);
		}

		// aCallbackFinish runs after the wait; the instance itself is not destroyed here.
		if (aCallbackFinish != null)
		{
			aCallbackFinish();
		}
	}

	private string _getEffectResourcePath()
	{
		// Each folder getter fetches its path once and reuses it while it is non-empty.
		if (string.IsNullOrEmpty(m_effectResourcePath))
		{
			m_effectResourcePath = AcResourcePathList.GetReourcePath(EResourcePathKey.PATH_D_DG_EFFECT);
		}

		return m_effectResourcePath;
	}

	private string _getEffectResourcePathString()
	{
		if (string.IsNullOrEmpty(m_effectResourcePathString))
		{
			m_effectResourcePathString = AcResourcePathList.GetReourcePath(EResourcePathKey.PATH_D_DG_EFFECT_STRING);
		}

		return m_effectResourcePathString;
	}

	private string _getEffectResourcePathSkill()
	{
		if (string.IsNullOrEmpty(m_effectResourcePathSkill))
		{
			m_effectResourcePathSkill = AcResourcePathList.GetReourcePath(EResourcePathKey.PATH_D_DG_EFFECT_SKILL);
		}

		return m_effectResourcePathSkill;
	}

    private string _getEffectResourcePathRaid()
    {
        if (string.IsNullOrEmpty(m_effectResourcePathRaid))
        {
            m_effectResourcePathRaid = AcResourcePathList.GetReourcePath(EResourcePathKey.PATH_D_DG_EFFECT_RAID);
        }

        return m_effectResourcePathRaid;
    }

	private void _loadPrefab(string aPath, System.Action<Object> aCallback)
	{
		// A cache hit calls back synchronously within this call.
		if (m_dictPfbHolder.ContainsKey(aPath))
		{
			if (aCallback != null)
			{
				aCallback(m_dictPfbHolder[aPath]);
			}
			return;
		}

		// A miss goes to LcAssetBundleLoader, and the result is stored under the path before the
		// callback, so later requests for that path are served from the cache.
		LcAssetBundleLoader.Instance.Load(
			aPath,
			(Object aObj) =>
			{
				m_dictPfbHolder[aPath] = aObj;

				if (aCallback != null)
				{
					aCallback(aObj);
				}
			}
			, false
		);
	}
}
