/*
 * Keeps the player's current chain of selected dungeon grids in order and draws it with pooled
 * line sprites and dots, while updating gauges, skill markers and rush mode. m_attackGridList and
 * m_posList grow and shrink together from the tail, so index i of each refers to the same grid.
 * Pooled line i joins grid i to grid i+1, and pooled dot i sits on grid i. Add and Pop each
 * recompute the chain colour and breakable-block count, restart the looping tracer tween, and
 * switch rush mode when the count crosses ToRushBlockNum. Awake must build the lists and pools
 * before Initialize or Clear runs. ExecAtkLineEffect replays a snapshot of the chain from head to
 * tail, one segment per call of _onComplateAtkLineEffect.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

/// <summary>
/// チェインブロックの線管理クラス.
/// </summary>
public class AcDgAttackLine : Singleton<AcDgAttackLine>
{
	/// <summary>
	/// TweenLineTracingで使用するTween KEY.
	/// </summary>
	private const string TW_KEY_LINE_EFFECT = "tw_key_line_effect";

	/// <summary>
	/// プールに用意しておくブロック線のサイズ.
	/// </summary>
	private const int POOL_SIZE_ATTACK_LINE = 3;

	/// <summary>
	/// プールに用意しておくドットのサイズ.
	/// </summary>
	private const int POOL_SIZE_DOT = 3;

	/// <summary>
	/// ブロック線.
	/// </summary>
	[SerializeField]
	private float m_lineWidth = 0.3f;

	/// <summary>
	/// ブロック線プレハブ.
	/// </summary>
	[SerializeField]
	private GameObject m_pfbAttackLine;

	/// <summary>
	/// ドットプレハブ.
	/// </summary>
	[SerializeField]
	private GameObject m_pfbDot;

	/// <summary>
	/// エフェクトのディレイ.
	/// </summary>
	[SerializeField]
	private float m_lineEffectDelayPerOneBlock;

	/// <summary>
	/// 各エフェクトの作成先ルート.
	/// </summary>
	[SerializeField]
	private Transform m_tfDotAndLineRoot;
	
	/// <summary>
	/// 移動演出のディレイ時間.
	/// </summary>
	[SerializeField]
	private float m_lineEffectTimePerOneBlock = 0.3f;
	
	/// <summary>
	/// 先頭のディレイ.
	/// </summary>
	[SerializeField]
	private float m_lineEffectDelayFirst = 1.0f;
	
	/// <summary>
	/// 直線演出の時のライン長さ.
	/// </summary>
	[SerializeField]
	float m_lineLengthStraight = 1.0f;
	
	/// <summary>
	/// 斜め演出の時のライン長さ.
	/// </summary>
	[SerializeField]
	float m_lineLengthSlant = 1.4f;

	/// <summary>
	/// Tween Position コンポーネント.
	/// </summary>
	[SerializeField]
	private TweenPosition m_twPosChainLineEffect;
	
	/// <summary>
	/// Tween Position コンポーネント.
	/// </summary>
	[SerializeField]
	private TweenPosition m_twPosAtkLineEffect;
	
	/// <summary>
	/// ラッシュ時のエフェクトのルート.
	/// </summary>
	[SerializeField]
	private Transform m_tfRushEffectRoot;
	
	/// <summary>
	/// ラッシュ時のベールのテクスチャ.
	/// </summary>
	[SerializeField]
	private UITexture m_texRushVeil;

	/// <summary>
	/// ブロック線リスト.
	/// </summary>
	private List<AcDgGrid> m_attackGridList;

	/// <summary>
	/// 座標リスト.
	/// </summary>
	private List<Vector3> m_posList;

	/// <summary>
	/// 線のエフェクトのインデックス.
	/// </summary>
	private int m_lineEffectIndex = 0;

	/// <summary>
	/// ブロック線プール.
	/// </summary>
	private LcIndexedMonoBehaviourPool<AcDgAttackLineSprite> m_poolAttackLine;
	
	/// <summary>
	/// ドットプール.
	/// </summary>
	private LcIndexedMonoBehaviourPool<AcDgAttackDot> m_poolDot;

	/// <summary>
	/// ブロック色ID.
	/// </summary>
	private int m_chainBlockColorId;

	/// <summary>
	/// 主人公の攻撃力.
	/// </summary>
	private int m_attackDamagePerBlock;

	/// <summary>
	/// ブロックがつながった数.
	/// </summary>
	private int m_chainBlockCount;

	/// <summary>
	/// グリッド選択状態.
	/// </summary>
	private EDgGridSelectState m_gridSelectState;

	/// <summary>
	/// ドット値とライン演出を可能にするかどうか.
	/// </summary>
	private bool m_isEnableLineTraceEffect;

	/// <summary>
	/// 線とドットの色.
	/// </summary>
	private Color m_dotAndLineColor;
	
	/// <summary>
	/// スキルカットインの線のエフェクトのグリッドリスト.
	/// </summary>
	private List<AcDgGrid> m_atkLineEffectGridList;
	
	/// <summary>
	/// Start index, in m_atkLineEffectGridList, of the segment the skill-finish tween is playing.
	/// ExecAtkLineEffect resets it to 0, and _onComplateAtkLineEffect advances it.
	/// </summary>
	private int m_atkLineEffectIndex = 0;
	
	/// <summary>
	/// ラッシュ時のパーティクル.
	/// </summary>
	private ParticleSystem m_rushEffectParticle;
	
	/// <summary>
	/// ラッシュのse
	/// </summary>
	private int m_rushSeId;

	// - - - - - - - - - - - - - - - - - - - -
	// プロパティ
	// - - - - - - - - - - - - - - - - - - - -

	#region プロパティ
	
	
	/// <summary>
	/// 個数を取得します.
	/// </summary>
	public int Count
	{
		// Number of grids in the chain, the starting grid included. This is not the
		// breakable-block count that rush and gauges use.
		get { return m_attackGridList.Count; }
	}
	
	/// <summary>
	/// ラッシュするか.
	/// </summary>
	public bool IsRush
	{
		get
		{
			// Compares the breakable-block count, not the grid count, with the master-data
			// threshold. For example, with ToRushBlockNum 10, a chain of 12 grids holding 9
			// breakable blocks is not rush, but one more block grid makes it rush.
			return this.GetChainBlockCount() >= this.ToRushBlockNum;
		}
	}

	/// <summary>
	/// ラッシュに必要なブロック数.
	/// </summary>
	public int ToRushBlockNum { get; private set; }
	
	/// <summary>
	/// ラッシュ中に倒したモンスターの数.
	/// </summary>
	public int RushKillMonsterNum { get; private set; }

	#endregion

	// - - - - - - - - - - - - - - - - - - - -
	// メソッド
	// - - - - - - - - - - - - - - - - - - - -

	#region メソッド
	
	
	/// <summary>
	/// 初期化.
	/// </summary>
	public void Initialize()
	{
		// Runs Clear first so that grids, lines, dots, gauges and navigation start from an empty
		// chain. It relies on Awake having created the lists and pools.
		this.Clear(false);
		
		// ラッシュに必要なブロック数.
		this.ToRushBlockNum = Singleton<AcMasterDataAll>.Instance.GetValue("DG_CHAIN_BLOCK_INC_MAX_NUM");
		
		// ラッシュ用エフェクト読み込み
		var assetPath = AcResourcePathList.GetReourcePath(EResourcePathKey.PATH_D_DG_EFFECT) + EDgEffectId.Effect_UI_Rush.ToString();
		// The rush effect is loaded asynchronously. Until this callback runs, m_rushEffectParticle
		// stays null and ChangeRushMode skips the particle. The particle is stopped at once so
		// that it only plays when rush begins.
		LcAssetBundleLoader.Instance.Load(assetPath, (aObj) =>
			{
				var rushEffect = Instantiate(aObj) as GameObject;
				rushEffect.transform.SetParent(m_tfRushEffectRoot, false);
				m_rushEffectParticle = rushEffect.GetComponentInChildren<ParticleSystem>();
				m_rushEffectParticle.Stop(true);
			}, false);
		
		// ベールのテクスチャ読み込み
		assetPath = AcMasterDataText.GetText("PATH_D_GACHA") + "GachaVeil";
		// The veil texture is assigned but hidden here. ChangeRushMode turns it on and off with
		// rush.
		LcAssetBundleLoader.Instance.Load(assetPath, (aObj) =>
			{
				m_texRushVeil.mainTexture = aObj as Texture;
				m_texRushVeil.enabled = false;
			}, false);
	}
	
	/// <summary>
	/// リストを空にする.
	/// ダンジョンから出る時という想定
	/// </summary>
	/// <param name="aIsDestroy">Is destroy.</param>
	public void Clear(bool aIsDestroy = false)
	{
		// ブロック状態の解除
		foreach (AcDgGrid grid in m_attackGridList)
		{
			// Every grid is deselected before the references are dropped, so no grid keeps its
			// selected look after the chain is gone.
			grid.IsSelected = false;
		}
		
		// Both lists are emptied together to keep their indices parallel.
		m_attackGridList.Clear();
		m_posList.Clear();
		
		// 線を非表示にする
		m_poolAttackLine.DisableObjectAll(true);
		
		// ドットを非表示にしてブロックカウンタを非表示にする
		m_poolDot.DisableObjectAll(true);
		
		// With aIsDestroy true (from OnDestroy), only the chain state and pooled objects are
		// reset, and no GUI or other singleton is touched.
		if (!aIsDestroy)
		{
			// 攻撃力に関する情報の初期化.
			AcDgGuiAttack.Reset();
			
			// チェインブロックの個数更新.
			this._updateChainBlockCount();

			Singleton<AcDgGuiAttack>.Instance.SetEnablePowerUpEffect(false);

			// With Count now 0, this hides the tracer tween object.
			this._resetChainLineEffect();
			// ドットエフェクトの更新.
			this._resetDotEffect();

			// 周りのグリッドのコライダーを元に戻す.
			this._revertAroundGridListColliderSize();
			
			// ブロック数のナビを閉じる.
			AcDgGuiSelectableNavigation.Close();
		}
	}

	/// <summary>
	/// 指定インデックスのグリッドを取得します.
	/// </summary>
	/// <param name="aIndex">A index.</param>
	public AcDgGrid Get(int aIndex)
	{
		// Any index outside 0..Count-1 returns null instead of throwing.
		if (m_attackGridList.Count <= aIndex)
		{
			return null;
		}
		if (aIndex < 0)
		{
			return null;
		}
		return m_attackGridList[aIndex];
	}

	/// <summary>
	/// Add the specified aPos.
	/// </summary>
	/// <param name="aGrid">A position.</param>
	/// <param name="aIsDot">If set to <c>true</c> a is dot.</param>
	public void Add(AcDgGrid aGrid, bool aIsDot)
	{
		if (aGrid == null) // 無い場合は   
		{
			return; // 何もしない
		}
		
		// Rush state is captured before the grid is added. The later comparison then detects
		// entering rush, and enemies reached while the chain was already in rush can be counted.
		bool isRushBeforeAdd = this.IsRush;

		// グリッドの色変更.
		aGrid.IsSelected = true;
		
		// 前へ追加する前の攻撃力.
		int beforeAttackPow = Singleton<AcDgGuiAttack>.Instance.GetAttackPow();
		// Power values before the add are kept so that the difference after the gauges update can
		// be shown on a block grid.
		int beforeSkillPow = Singleton<AcDgGuiAttack>.Instance.GetSkillPow();

		// ローカル座標に保存.
		var pos = aGrid.GetPositionGlobal();

		// Position and grid are appended at the same index, keeping the two lists parallel.
		m_posList.Add (pos);
		m_attackGridList.Add (aGrid);
		
		// チェインブロックの色を更新.
		this._updateChainBlockColor();
		
		// チェインブロックの個数を更新.
		this._updateChainBlockCount();
		
		// ブロックカウントが1の時は処理しない.
		if (m_attackGridList.Count <= 1)
		{
			// 待機位置にドットを追加(1番目のドットはドット値を表示しないドット).
			AcDgAttackDot rv = m_poolDot.GetObject(0);
			m_poolDot.DisableObject (0, false);
			// For the first grid, dot 0 is placed on it but no line is drawn, since a line needs
			// two grids.
			LcUtility.SetTransformParentAfterGlobalPositioned(rv.transform, m_tfDotAndLineRoot, m_posList [0]);

			// 連結できるブロックだけが光る.
			this._revertAroundGridListColliderSize();
			this._setAroundGridListColliderSize(aGrid, null, aGrid);
			
			// 主人公の移動位置を元に戻す.
			this._execDotEffect ();

			// セレクトアイコンスプライトを設定する.
			this._setSelectEffectSprite(m_attackGridList[0], 0.0f);
			// A one-grid chain stops here: no line, gauge update, skill power or rush check
			// happens for the starting grid.
			return;
		}

		// Only a block or an enemy on the grid is notified that it joined the chain.
		var floorObj = aGrid.GetFloorObjectByTypeList(new EFloorObjectType[] { EFloorObjectType.BLOCK, EFloorObjectType.ENEMY });

		if (floorObj != null)
		{
			floorObj.OnChain(true);
			var enemy = floorObj as AcDgFloorEnemy;
			// An enemy counts as a rush kill only if the chain was already in rush before this
			// grid and aIsDot is false. PopAfterAdd passes true, so swapping the tail never adds a
			// kill.
			if (enemy != null && isRushBeforeAdd && !aIsDot)
			{
				this.RushKillMonsterNum++;
			}
		}

		// 追加(攻撃線).
		AcDgGrid bfGrid = m_attackGridList [m_attackGridList.Count - 2];
		// The previous grid and its position both sit at Count-2 now that the new grid is at
		// Count-1.
		var bfPos = m_posList [m_attackGridList.Count - 2];
		var diff = pos - bfPos;
		// The direction angle in degrees plus 90. The line's length runs along its local Y axis
		// (see _addAttackLine), and this rotation lays that axis along the segment. For example, a
		// diff of (1,0) gives 90, (0,1) gives 180, and (1,1) gives 135.
		float rot = ( Mathf.Atan2( diff.y, diff.x ) * Mathf.Rad2Deg ) + 90.0f;
		var diffHalf = new Vector3( diff.x / 2.0f ,  diff.y / 2.0f, diff.z / 2.0f );
		// The line is centred on the midpoint so that it spans both grids. For example, bfPos
		// (0,0,0) and pos (2,1,0) give (1,0.5,0).
		var rotEffectPos = diffHalf + bfPos;
		// IsRush already includes the new grid here, so a line added while in rush gets the rush
		// look.
		this._addAttackLine(aGrid, bfGrid, rotEffectPos, rot, this.IsRush);
		
		// 追加(ドット).
		this._addDot(aGrid, rot, aIsDot);
		
		// ドットと線の色を更新.
		this._updateDotAndLine();
		
		// 方向転換演出.
		if (m_attackGridList.Count == 2)
		{
			// Only the first segment, when Count becomes 2, turns the action cursor to the chain's
			// direction.
			Singleton<AcDgGuiActionCursor>.Instance.OnChain(rot);
		}

		// 0マスの場合はゲージと欠片の数を更新しない.
		if (aGrid.IsPlayerCanEnter())
		{
			// 攻撃力がわかるゲージに関する情報の初期化.
			AcDgGuiAttack.Reset ();
		}
		else
		{
			// ゲージの更新.
			AcDgGuiAttack.UpdateGuiAttack (Singleton<AcDgAttackLine>.Instance.GetChainBlockColorId (), Singleton<AcDgAttackLine>.Instance.GetChainBlockCount ());
			// The lock-on effect plays only on grids the player cannot enter, after the gauge
			// reflects the new count.
			AcDgEffect.InvokeEffectByEffectId(EDgEffectId.Effect_Block_lockOn, aGrid.transform, Vector3.zero, true);
		}

		// エフェクトの更新
		this._execChainLineEffect();
		
		// ドットエフェクトの更新
		this._execDotEffect();
		
		// 一番先頭のセレクトアイコンスプライトを設定する.
		this._setSelectEffectSprite(this.GetLastGrid(), rot);
		
		// Only a block shows the power gained by this add, taken as after minus before. For
		// example, an attack power of 100 before and 130 after displays 30.
		var block = floorObj as AcDgFloorBlock;
		if (block != null)
		{
			var afterAttackPow = Singleton<AcDgGuiAttack>.Instance.GetAttackPow();
			var afterSkillPow = Singleton<AcDgGuiAttack>.Instance.GetSkillPow();
			block.DispAttackPoint(afterAttackPow - beforeAttackPow, afterSkillPow - beforeSkillPow);
		}

		// スキルがアクティブなら、範囲を表示しなおす
		if (Singleton<AcDgGuiUnitManager>.Instance.IsSkillUsingMode())
		{
			// 一度削除する
			AcDgGridMarkerManager.DestroyMarkerSkill();
			
			// ブロックでない場合は終了
			if (floorObj != null)
			{
				// Skill range markers are rebuilt around the new tail only when it holds a block
				// or an enemy. Otherwise they stay removed.
				var skillGridList = AcDgGridUtility.GetSkillGrid(aGrid, Singleton<AcDgGuiUnitManager>.Instance.GetActiveSkill());
				AcDgGridMarkerManager.EmitMarkerSkill(skillGridList);
			}
		}

		// スキルのゲージ更新
		Singleton<AcDgGuiUnitManager>.Instance.AddSkillPower((EColorType)Singleton<AcDgAttackLine>.Instance.GetChainBlockColorId(), Singleton<AcDgAttackLine>.Instance.GetChainBlockCount(), this.GetChainEnemyCount() > 0);
		
		// Rush mode switches on only at the moment the threshold is crossed, not on every add
		// while already in rush.
		if (!isRushBeforeAdd && this.IsRush)
		{
			this.ChangeRushMode(true);
		}
		
		if (this.IsRush)
		{
			// While in rush, the newly added grid's first object shakes, matching what
			// ChangeRushMode does for grids already in the chain.
			var sprite = aGrid.ObjectList.FirstOrDefault();
			if (sprite != null)
			{
				sprite.SetEnableShake(true);
			}
		}
		
		
	}
	
	/// <summary>
	/// 前のグリッドをリストから取り除く.
	/// </summary>
	public void Pop()
	{
		// Pop works on the tail and needs a non-empty chain, since lastIndex is used to index the
		// list.
		bool isRushBeforePop = this.IsRush;
		// The colour before the pop is kept because removing the grid can change the chain colour.
		// AddSkillPower at the end uses this earlier colour.
		int beforePopColorType = Singleton<AcDgAttackLine>.Instance.GetChainBlockColorId();

		int lastIndex = m_attackGridList.Count - 1;
		var aGrid = m_attackGridList[lastIndex];
		aGrid.IsSelected = false;
		
		// This uses the chain colour from before recomputation. A removed block of the chain's
		// colour becomes SELECTABLE, and any other block goes back to NORMAL.
		this._setPopedGridBlockColorMode(aGrid, m_chainBlockColorId);
		
		// 削除.
		m_attackGridList.RemoveAt (lastIndex);
		m_posList.RemoveAt (lastIndex);
		
		// チェインブロックの色を更新.
		this._updateChainBlockColor();
		
		// チェインブロックの個数を更新.
		this._updateChainBlockCount();

		// Line lastIndex-1 is the segment that ended at the removed grid.
		m_poolAttackLine.DisableObject(lastIndex - 1, true);
		
		// ドットにも非表示処理をする
		if (aGrid.IsPlayerCanEnter())
		{
			// 最後のマスが0だった場合は特殊処理.
			m_poolDot.DisableObject(lastIndex, false);
			
			// ドット値の更新.
			AcDgGuiAttack.Reset ();
			
			// 方向
			this._setupArrow(m_attackGridList.Count - 1);
		}
		else
		{
			// The dot is read before being disabled so that its type can still be checked for the
			// rush kill count.
			var dot = m_poolDot.GetObject(lastIndex);
			// A Kill dot on a removed enemy cell whose remaining chain is still in rush marks an
			// enemy counted in Add, so the rush kill count is reduced to match.
			if (this.IsRush && dot.GetDotType() == EDgAttackDotType.Kill
			    && aGrid.GetFloorObjectByTypeList(new EFloorObjectType[] { EFloorObjectType.BLOCK, EFloorObjectType.ENEMY }) is AcDgFloorEnemy)
			{
				this.RushKillMonsterNum--;
			}
						
			m_poolDot.DisableObject(lastIndex, true);
			
			// ゲージの更新.
			AcDgGuiAttack.UpdateGuiAttack(Singleton<AcDgAttackLine>.Instance.GetChainBlockColorId(), Singleton<AcDgAttackLine>.Instance.GetChainBlockCount());
			
			// ドットの設定.
			this._setupDot();
		}
		
		// When at least two grids remain, the new tail's dot resumes loop scaling. This undoes
		// what _addDot stopped when the removed grid was added; dot 0 is never toggled.
		if (lastIndex > 1)
		{
			var preDot = m_poolDot.GetObject(lastIndex - 1);
			preDot.SetEnableLoopScaling(true);
		}
		
		// ドットと線の色を更新.
		this._updateDotAndLine();

		// The new tail is read after removal, so Pop expects at least two grids beforehand.
		AcDgGrid newLastGrid = m_attackGridList[m_attackGridList.Count - 1];
		
		// エフェクトの更新
		this._execChainLineEffect();
		
		// ドットエフェクトの更新
		this._execDotEffect();

		// 最後のグリッドの回転.
		float rot = 0.0f;
		// The tail direction is recomputed with the same formula as in Add. With a single grid
		// left there is no direction, so the cursor returns to its active state.
		if (2 <= m_attackGridList.Count)
		{
			Vector3 diff = m_posList [m_attackGridList.Count - 1] - m_posList [m_attackGridList.Count - 2];
			rot = ( Mathf.Atan2( diff.y, diff.x ) * Mathf.Rad2Deg ) + 90.0f;
		}
		else
		{
			// 方向演出.
			Singleton<AcDgGuiActionCursor>.Instance.OnActive();
		}
		
		// 一番先頭のセレクトアイコンスプライトを設定する.
		this._setSelectEffectSprite(this.GetLastGrid(), rot);
		
		// The removed grid's block or enemy is told it left the chain.
		var floorObj = aGrid.GetFloorObjectByTypeList(new EFloorObjectType[] { EFloorObjectType.BLOCK, EFloorObjectType.ENEMY});
		if (floorObj != null)
		{
			floorObj.OnChain(false);
		}
		
		// スキルがアクティブなら、範囲を表示しなおす
		if (Singleton<AcDgGuiUnitManager>.Instance.IsSkillUsingMode())
		{
			// 一度削除する
			AcDgGridMarkerManager.DestroyMarkerSkill();
			
			// ブロックでない場合は終了
			var floorObject = newLastGrid.GetFloorObjectByTypeList(new EFloorObjectType[] { EFloorObjectType.BLOCK, EFloorObjectType.ENEMY});
			// && binds before ||, so markers are rebuilt either when the new tail holds a block or
			// an enemy with more than one grid left, or when only the starting grid remains.
			// Otherwise the marker tween is disabled.
			if (floorObject != null && this.m_attackGridList.Count > 1 || this.m_attackGridList.Count == 1)
			{
				var skillGridList = AcDgGridUtility.GetSkillGrid(newLastGrid, Singleton<AcDgGuiUnitManager>.Instance.GetActiveSkill());
				AcDgGridMarkerManager.EmitMarkerSkill(skillGridList);
			}
			else
			{
				Singleton<AcDgGridMarkerManager>.Instance.SetEnableSkillMarkerTween(false);
			}
		}
		
		
		
		// スキルのゲージ更新
		Singleton<AcDgGuiUnitManager>.Instance.AddSkillPower((EColorType)beforePopColorType, Singleton<AcDgAttackLine>.Instance.GetChainBlockCount(), this.GetChainEnemyCount() > 0);

		// ラッシュ状態解除
		if (isRushBeforePop && !this.IsRush)
		{
			// Rush ends only when this pop takes the breakable-block count below the threshold.
			this.ChangeRushMode(false);
		}
		
		// The removed grid is no longer in the list, so ChangeRushMode cannot reach it, and its
		// shake is turned off here.
		if (isRushBeforePop)
		{
			var sprite = aGrid.ObjectList.FirstOrDefault();
			if (sprite != null)
			{
				sprite.SetEnableShake(false);
			}
		}
	}

	/// <summary>
	/// ブロックの色を取得します.
	/// </summary>
	/// <returns>The color type.</returns>
	public int GetChainBlockColorId()
	{
		return m_chainBlockColorId;
	}

	/// <summary>
	/// 前の座標を取得.
	/// </summary>
	/// <returns>The before position.</returns>
	public Vector3 GetLastPos()
	{
		// An empty or null list yields Vector3.zero.
		if(LcUtility.IsNullOrEmptyList(m_posList))
		{
			return Vector3.zero;
		}
		return m_posList [m_posList.Count - 1];
	}

	/// <summary>
	/// 前のグリッドを取得.
	/// </summary>
	/// <returns>The before position.</returns>
	public AcDgGrid GetLastGrid()
	{
		if(LcUtility.IsNullOrEmptyList(m_attackGridList))
		{
			return null;
		}
		return m_attackGridList [m_attackGridList.Count - 1];
	}

	/// <summary>
	/// 繋がっている文か.
	/// </summary>
	/// <returns><c>true</c>, if containts was ised, <c>false</c> otherwise.</returns>
	/// <param name="aGridX">A grid x.</param>
	/// <param name="aGridY">A grid y.</param>
	public bool IsContaints(int aGridX, int aGridY)
	{
		if(LcUtility.IsNullOrEmptyList(m_attackGridList))
		{
			return false;
		}
		// Grids are matched by coordinates, not by reference.
		return m_attackGridList.Any(elm =>
		{
			return elm.IsEqual(aGridX, aGridY);
		});
	}

	/// <summary>
	/// チェインブロックの個数を取得します.
	/// </summary>
	/// <returns>The chain block count.</returns>
	public int GetChainBlockCount()
	{
		// The number of grids with a breakable block, as computed by _updateChainBlockCount. It is
		// 0 while the chain has fewer than two grids.
		return m_chainBlockCount;
	}

	/// <summary>
	/// チェインブロックによる与えるダメージを取得します.
	/// </summary>
	/// <returns>The chain block pow.</returns>
	public int GetChainBlockPow()
	{
		return this._getChainBlockPow();
	}

	/// <summary>
	/// チェインしている敵の数を取得します.
	/// </summary>
	/// <returns>The chain enemy count.</returns>
	public int GetChainEnemyCount()
	{
		if(LcUtility.IsNullOrEmptyList(m_attackGridList))
		{
			return 0;
		}
		// Counts every grid holding an enemy, the starting grid included.
		return m_attackGridList.Where(x => x.HasType(EFloorObjectType.ENEMY)).Count();
	}

	/// <summary>
	/// チェイン数を取得します.
	/// </summary>
	/// <returns>The chain count.</returns>
	public int GetChainCount()
	{
		if (this.Count <= 0)
		{
			return 0;
		}
		// Counts links between grids. For example, 4 grids give a chain count of 3.
		return this.Count - 1;
	}

	/// <summary>
	/// 1つブロックにつき増加する主人公の攻撃力を取得します.
	/// </summary>
	/// <returns>The attack damage per block.</returns>
	public int GetAttackDamagePerBlock()
	{
		return 0;
	}

	/// <summary>
	/// 捨てて追加.
	/// </summary>
	/// <param name="aPos">A position.</param>
	public void PopAfterAdd(AcDgGrid aGrid)
	{
		// Replaces the tail. Passing true for aIsDot makes the new dot a plain Dot and keeps it
		// out of the rush kill count.
		this.Pop();
		this.Add(aGrid, true);
	}

	/// <summary>
	/// グリッド選択状態を設定.
	/// </summary>
	/// <param name="aGridSelectState">A grid select state.</param>
	public void SetGridSelectState(EDgGridSelectState aGridSelectState)
	{
		// Passing the current state again changes nothing; see _setGridSelectState.
		this._setGridSelectState(aGridSelectState);
	}

	/// <summary>
	/// 選択中のグリッドを全て取得します.
	/// </summary>
	/// <returns>The select grid all.</returns>
	public List<AcDgGrid> GetSelectGridAll()
	{
		// Returns the live list, not a copy. Adding to or removing from it would break its pairing
		// with m_posList.
		return m_attackGridList;
	}

	/// <summary>
	/// 待機エフェクトの有効化.
	/// </summary>
	/// <param name="aIsVisible">Is visible.</param>
	public void SetVisibleWaitEffect(bool aIsVisible)
	{
		if (aIsVisible)
		{
			Singleton<AcDgGuiActionCursor>.Instance.OnWait ();
		}
		else
		{
			Singleton<AcDgGuiActionCursor>.Instance.OnInvisible ();
		}
	}

	/// <summary>
	/// 攻撃ラインの演出を実行.
	/// </summary>
	public void ExecAtkLineEffect()
	{
		// A copy is taken so that later Add, Pop or Clear calls do not change the replay in
		// progress.
		m_atkLineEffectGridList = new List<AcDgGrid>(m_attackGridList);
		m_atkLineEffectIndex = 0;
		this._startAtkLineEffect ();
	}

	private int m_atkLineEffectCount
	{
		get
		{
			// Size of the replay snapshot, not of the live chain.
			return m_atkLineEffectGridList.Count;
		}
	}

	void OnDestroy()
	{
		// Clear(true) deselects grids and hides pooled objects without touching GUI singletons,
		// and it runs before the pools are disposed.
		this.Clear(true);
		m_poolDot.Dispose();
		m_poolAttackLine.Dispose();
	}

	/// <summary>
	/// ラッシュ状態を更新。
	/// </summary>
	public void ChangeRushMode(bool aToRushMode)
	{
		// The hero's rush effect follows the flag first, before lines, dots and sprites.
		AcDgHero.FloorHero.SetEnableRushEffect(aToRushMode);
		
		for (int i = 0; i < m_attackGridList.Count; i++)
		{
			// A chain of n grids has n-1 lines but n dots, so lines are updated only for i <
			// Count-1.
			if (i < m_attackGridList.Count - 1)
			{
				var attackLine = m_poolAttackLine.GetObject(i);
				attackLine.SetRushMode(aToRushMode);
				
			}
			
			var attackDot = m_poolDot.GetObject(i);
			attackDot.SetRushMode(aToRushMode);
		}
		
		// Only grids holding a block or an enemy shake, and only their first object.
		foreach (var x in m_attackGridList.Where(x => x.HasTypeList(new EFloorObjectType[] { EFloorObjectType.BLOCK, EFloorObjectType.ENEMY })))
		{
			var spr = x.ObjectList.FirstOrDefault();
			if (spr != null)
			{
				spr.SetEnableShake(aToRushMode);
			}
		}
		
		Singleton<AcDgGuiActionCursor>.Instance.SetRushMode(aToRushMode);
		
		// キルカウントリセット
		if (!aToRushMode)
		{
			// The kill count is cleared only when leaving rush, so it accumulates across adds and
			// pops during one rush.
			this.RushKillMonsterNum = 0;
		}
		
		// 爆発エフェクト生成/削除
		if (m_rushEffectParticle != null)
		{
			if (aToRushMode)
			{
				m_rushEffectParticle.Play(true);
			}
			else
			{
				m_rushEffectParticle.Stop(true);
			}
		}
		
		// ベールのON/OFF
		m_texRushVeil.enabled = aToRushMode;
		
		// SEの再生
		if (aToRushMode)
		{
			// The id returned for the rush sound is kept so that StopSe can end that sound when
			// rush ends.
			m_rushSeId = SoundManager.Instance.PlaySe(ESeName.se_rush.ToString(), 0, 0.0f, true);
		}
		else
		{
			SoundManager.Instance.StopSe(m_rushSeId);
		}
	}

	#endregion
	
	// - - - - - - - - - - - - - - - - - - - -
	// プライベートメソッド
	// - - - - - - - - - - - - - - - - - - - -

	#region プライベートメソッド
	
	
	/// <summary>
	/// Awake this instance.
	/// </summary>
	protected override void Awake()
	{
		base.Awake();
		// The lists and pools are created here, so Clear, Initialize and Add depend on Awake
		// having run first.
		m_attackGridList = new List<AcDgGrid>();
		m_posList = new List<Vector3>();
		
		m_poolAttackLine = new LcIndexedMonoBehaviourPool<AcDgAttackLineSprite>(m_pfbAttackLine, POOL_SIZE_ATTACK_LINE, true);
		m_poolAttackLine.InstantiatePoolSize();
		m_poolDot = new LcIndexedMonoBehaviourPool<AcDgAttackDot>(m_pfbDot, POOL_SIZE_DOT, true);				
		m_poolDot.InstantiatePoolSize();

		//ボタンが無効だと思わせるの回転演出を非表示にしておく.
		this.SetVisibleWaitEffect(false);
		
		m_chainBlockColorId				= 0;
		m_attackDamagePerBlock			= 1;
		m_chainBlockCount				= 0;
		m_gridSelectState				= EDgGridSelectState.Selecting;
		// Line tracing stays off until _updateDotAndLine runs, which only happens once a second
		// grid is added.
		m_isEnableLineTraceEffect   = false;
		m_dotAndLineColor				 = Color.white;
	                              		
		m_atkLineEffectGridList 	= new List<AcDgGrid>();

		// 座標トレース演出を初期化する.
		this._resetChainLineEffect();
		// ドットトレース演出を初期化する.
		this._resetDotEffect();
	}

	private void Start()
	{
		// チェインライン用エフェクト読み込み
		var assetPath = AcResourcePathList.GetReourcePath(EResourcePathKey.PATH_D_DG_EFFECT) + EDgEffectId.Effect_Block_attackLine.ToString();
		// One loaded asset is instantiated twice, once under each tween object. The skill-finish
		// copy is hidden until ExecAtkLineEffect starts it.
		LcAssetBundleLoader.Instance.Load(assetPath, (aObj) =>
			{
				// transformの親を設定
				var lineEffect = Instantiate(aObj) as GameObject;
				lineEffect.transform.SetParent(m_twPosChainLineEffect.transform, false);
				
				// 攻撃演出用エフェクト読み込み
				var atkLineEffect = Instantiate(aObj) as GameObject;
				atkLineEffect.transform.SetParent(m_twPosAtkLineEffect.transform, false);
				
				m_twPosAtkLineEffect.gameObject.SetActive(false);
				
			}, false);
		
	}
	
	/// <summary>
	/// 取り除かれたグリッドのブロックだったら状態を元に戻す.
	/// </summary>
	/// <returns>The popped grid block color mode.</returns>
	/// <param name="aGrid">A grid.</param>
	/// <param name="aColorType">A color type.</param>
	private void _setPopedGridBlockColorMode(AcDgGrid aGrid, int aColorType)
	{
		if (aGrid == null)
		{
			return;
		}
		if (LcUtility.IsNullOrEmptyList(aGrid.ObjectList))
		{
			return;
		}

		// Only objects typed BLOCK that are AcDgFloorBlock instances are restyled.
		var blockList = aGrid.ObjectList.Where(elm =>
		                                       {
			return elm.FloorObjectType == EFloorObjectType.BLOCK;
		}).OfType<AcDgFloorBlock>();

		foreach (var blockObject in blockList)
		{
			// A block matching the chain colour shows the SELECTABLE look after it leaves the chain;
			// other blocks go back to NORMAL.
			blockObject.SetBlockColorMode(aColorType == blockObject.ColorType ? EDgBlockColorMode.SELECTABLE : EDgBlockColorMode.NORMAL, true);
		}
	}
	
	/// <summary>
	/// チェインブロックによる与えるダメージを取得します.
	/// </summary>
	/// <returns>The chain block pow.</returns>
	private int _getChainBlockPow()
	{
		return 0;
	}

	/// <summary>
	/// ブロック数を更新.
	/// </summary>
	private void _updateChainBlockCount()
	{
		// ブロック数は2つから適応する.
		if (m_attackGridList == null || m_attackGridList.Count <= 1)
		{
			m_chainBlockCount = 0;
		}
		else
		{
			// Counts grids that have a breakable block, the starting grid included. For example, a
			// start grid with none, three block grids and one empty grid give 3.
			m_chainBlockCount = (m_attackGridList.Where(x => x.HasBreakableBlock())).Count();
		}
		
		// スキルがアクティブならスキルパワーを更新
		if (Singleton<AcDgGuiUnitManager>.Instance.IsSkillUsingMode())
		{
			var currentSkill = Singleton<AcDgGuiUnitManager>.Instance.GetActiveSkill();
			if (currentSkill != null)
			{
				// 攻撃力
				var skillPow = AcDgDamage.CalcSkillDamage(currentSkill, this.m_chainBlockCount);
				Singleton<AcDgGuiAttack>.Instance.SetSkillPow(skillPow, (EColorType)(int)currentSkill.ColorType);
				// 回復量
				var chainEnemyCount = this.GetChainEnemyCount();
				var chainTotalCount = this.m_chainBlockCount + chainEnemyCount;
				// Recovery is 0 when the chain holds neither blocks nor enemies. Otherwise it is
				// computed from the block count alone.
				var recover = chainTotalCount <= 0 ? 0 : AcDgDamage.CalcSkillRecover(currentSkill, this.m_chainBlockCount);
				Singleton<AcDgGuiHeroStatus>.Instance.SetRecoverHp(recover);
			}
		}
	}

	/// <summary>
	/// ブロックチェインの色を更新
	/// </summary>
	private void _updateChainBlockColor()
	{
		// A colour of 0 means no colour. The first grid whose breakable block colour is non-zero
		// sets the chain colour; for example, colours 0, 3, 2 give 3.
		var color = 0;
		if (!LcUtility.IsNullOrEmptyList(m_attackGridList))
		{
			foreach (var grid in m_attackGridList)
			{
				color = grid.GetBreakableBlockColor();
				if (color != 0)
				{
					break;
				}
			}
		}
		
		m_chainBlockColorId = color;
	}

	/// <summary>
	/// ドットと線の色を更新します.
	/// </summary>
	private void _updateDotAndLine()
	{
		// 主人公かどうか
		var c = AcDgHero.FloorHero.GetCurrentUnit();
		// Both branches set white. Only the power-up effect depends on whether the current unit's
		// colour matches the chain colour.
		if (c != null && c.MasterDataLink.UnitColor == m_chainBlockColorId)
		{
			m_dotAndLineColor               = Color.white;
			Singleton<AcDgGuiAttack>.Instance.SetEnablePowerUpEffect(true);
		}
		else
		{
			m_dotAndLineColor               = Color.white;
			Singleton<AcDgGuiAttack>.Instance.SetEnablePowerUpEffect(false);
		}
		
		// Enabling tracing here lets the tracer tween play from now on.
		m_isEnableLineTraceEffect   = true;
		this._setDotAndLneColor (m_dotAndLineColor);
	}
	
	/// <summary>
	/// Called after each dot change in _addDot and Pop, but it has no body.
	/// </summary>
	private void _setupDot()
	{
	}
	
	/// <summary>
	/// 方向矢印を今指しているインデックスのドットに持っていく
	/// </summary>
	private void _setupArrow(int aIndex)
	{
		// 矢印にする
		m_poolDot.DisableObjectAll(false);
		
		// 先頭
		var first = m_poolDot.GetObject(aIndex);
		// After all dots are reset, the dot at aIndex, the new tail after popping an enterable
		// grid, is made active again.
		first.gameObject.SetActive(true);
	}
	
	/// <summary>
	/// エフェクトの更新
	/// </summary>
	private void _execChainLineEffect()
	{
		this._resetChainLineEffect();
		this._startChainLineEffect();
	}
	
	/// <summary>
	/// エフェクトのリセット
	/// </summary>
	private void _resetChainLineEffect()
	{
		m_lineEffectIndex = 0;
		// The tracer stays visible only with at least two grids and tracing enabled.
		m_twPosChainLineEffect.gameObject.SetActive(2 <= this.Count && m_isEnableLineTraceEffect);
	}
	
	/// <summary>
	/// エフェクトの開始
	/// </summary>
	private void _startChainLineEffect()
	{
		if(this.Count < 2 || !m_isEnableLineTraceEffect) // 2未満ならエラーとして、処理しない.
		{
			return;
		}
		
		// インデックスは後ろから表示
		int fromIndex = this.Count - 1 - m_lineEffectIndex;
		// Segments are walked from the tail backwards. With Count 4, index 0 plays 3→2, index 1
		// plays 2→1, and index 2 plays 1→0.
		int toIndex   = fromIndex - 1;
		// The first segment of each loop waits longer. For example, with a per-block delay of 0.1
		// and a first delay of 1.0, it waits 1.1 and later segments wait 0.1.
		float delay = m_lineEffectDelayPerOneBlock + (m_lineEffectIndex == 0 ? m_lineEffectDelayFirst : 0.0f);
		
		this._playLineEffect( m_twPosChainLineEffect,
		                      fromIndex,
		                      toIndex, 
		                      delay,
		                      m_attackGridList,
		                      m_lineEffectIndex,
		                      m_lineEffectTimePerOneBlock);
	}
	
	/// <summary>
	/// チェインラインエフェクト終了時の処理
	/// </summary>
	public void _onCompleteChainLineEffect() 
	{
		// Wraps after the last segment, Count-2, so the trace loops. With Count 4 it plays indices
		// 0, 1, 2, then 0 again.
		m_lineEffectIndex++;
		if((this.Count - 2) < m_lineEffectIndex)
		{
			m_lineEffectIndex = 0;
		}
		this._startChainLineEffect();
	}
	
	/// <summary>
	/// チェインラインエフェクトの停止
	/// </summary>
	private void _stopChainLineEffect()
	{
		// Only hides the tracer. m_lineEffectIndex is kept and reset at the next
		// _resetChainLineEffect.
		m_twPosChainLineEffect.gameObject.SetActive(false);
	}
	
	/// <summary>
	/// 指定のTween座標エフェクトを再生する
	/// </summary>
	private void _playLineEffect(TweenPosition aTwPos,
	                             int aFromIndex,
	                             int aToIndex,
	                             float aDelay,
	                             List<AcDgGrid> aAttackGridList,
	                             int aLineEffectIndex,
	                             float aDuration)
	{
		// 始点、終点を取得して設定
		AcDgGrid grid0 = aAttackGridList [aFromIndex];
		Vector3 pos0 = grid0.GetPositionGlobal();
		AcDgGrid grid1 = aAttackGridList [aToIndex];
		Vector3 pos1 = grid1.GetPositionGlobal ();
		
		// The object is moved to the start point before the tween is configured, so it does not
		// show at its old place.
		aTwPos.gameObject.transform.position = pos0;
		aTwPos.@from = pos0;
		aTwPos.to = pos1;
		aTwPos.duration = aDuration;
		aTwPos.delay = aDelay;
		if (! aTwPos.gameObject.activeSelf)
		{
			aTwPos.gameObject.SetActive(true);
		}
		
		// 最初のループは非表示に
		if (aLineEffectIndex == 0)
		{
			// For the first segment, deactivating and reactivating re-runs Unity's OnDisable and
			// OnEnable on the object's components.
			aTwPos.gameObject.SetActive(false);
			aTwPos.gameObject.SetActive(true);
		}
		
		// Tween再生
		AcGameUtility.PlayTweenBeginning(aTwPos,true);
	}
	
	// --------------------------------------------------
	// スキル発動演出
	// --------------------------------------------------
	
	/// <summary>
	/// スキルフィニッシュ時の線移動演出の開始
	/// </summary>
	private void _startAtkLineEffect()
	{
		// The snapshot needs at least two grids, and tracing must have been enabled by an earlier
		// add.
		if(m_atkLineEffectCount < 2 || !m_isEnableLineTraceEffect) // 2未満ならエラーとして、処理しない.
		{
			return;
		}
		
		int fromIndex = m_atkLineEffectIndex;
		// Unlike the chain tracer, this replay runs forward, from the head of the chain to its
		// tail.
		int toIndex   = fromIndex + 1;
		
		m_twPosAtkLineEffect.gameObject.SetActive(true);
		float duration = 0.0f;
		// The duration depends on the target grid. A surviving enemy (Life above Damage) uses the
		// damage hit-stop, and a defeated one uses the death hit-stop. Otherwise a per-step delay
		// is capped so the replay fits DamageApplyDelayMax; for example, a delay of 0.1, a maximum
		// of 1.0 and 20 grids give 1.0/20 = 0.05 per step.
		var grid = m_atkLineEffectGridList[toIndex]; 
		var enemy = grid.GetFloorObjectByType(EFloorObjectType.ENEMY) as AcDgFloorEnemy;
		if (enemy != null)
		{
			if (enemy.Life > enemy.Damage)
			{
				duration = AcDgTimeDefine.HitStopDelayDamage;
			}
			else
			{
				duration = AcDgTimeDefine.HitStopDelayDeath;
			}
		}
		else
		{
			duration = AcDgTimeDefine.DamageApplyDelay;
			if (AcDgTimeDefine.DamageApplyDelayMax <= AcDgTimeDefine.DamageApplyDelay * m_atkLineEffectCount)
			{
				duration = AcDgTimeDefine.DamageApplyDelayMax / m_atkLineEffectCount;
			}
		}
		
		// 初回のディレイ
		float delay = 0.0f;
		if (m_atkLineEffectIndex == 0)
		{
			// Only the first segment of the replay waits 0.2 before moving.
			delay = 0.2f;
		}

		this._playLineEffect( m_twPosAtkLineEffect,
		                      fromIndex,
		                      toIndex, 
		                      delay,
		                      m_atkLineEffectGridList,
		                      m_atkLineEffectIndex,
		                      duration);
	}
	
	/// <summary>
	/// スキルフィニッシュ時の線移動演出の終了時の処理
	/// </summary>
	public void _onComplateAtkLineEffect()
	{
		m_atkLineEffectIndex++;

		// With 4 grids the segments are 0, 1 and 2, and when the index reaches 3 the replay ends
		// with a delayed hide instead of another segment.
		if((this.m_atkLineEffectCount - 2) < m_atkLineEffectIndex) // indexの最大は要素数-2
		{
			// 最終地点からのサイクル期間
			StartCoroutine (this._atkLineEffectDelayDisable (0.5f));
		}
		else
		{
			this._startAtkLineEffect();
		}
	}
	
	/// <summary>
	/// スキルフィニッシュ時の線移動演出の終了時の処理の遅延処理
	/// </summary>
	private IEnumerator _atkLineEffectDelayDisable( float aDelay )
	{
		// MEMO : ディレイがないと最後でラインが停止する時間がない.
		yield return new WaitForSeconds(aDelay);
		
		// Clearing the snapshot makes m_atkLineEffectCount 0, so further calls to
		// _startAtkLineEffect do nothing until ExecAtkLineEffect runs again.
		m_atkLineEffectGridList.Clear();
		m_twPosAtkLineEffect.gameObject.SetActive (false);
	}

	/// <summary>
	/// ドットトレースの演出を実行.
	/// </summary>
	private void _execDotEffect()
	{
		//　ドットトレース演出の値を更新.
		var pos = this.GetLastPos ();
		pos.z -= 1f;

		// ブロックカウントが1.
		if(m_attackGridList.Count <= 1)
		{
			// ボタンが無効だと思わせるの回転.
			this.SetVisibleWaitEffect(false);
			// ドットエフェクトの最後で、方向演出を追加.
			Singleton<AcDgGuiActionCursor>.Instance.OnActive();
		}
	}

	/// <summary>
	/// ドットトレースエフェクトを初期化する.
	/// </summary>
	private void _resetDotEffect()
	{
		// 待機時は表示.
		Singleton<AcDgGuiActionCursor>.Instance.OnInvisible ();
	}

	/// <summary>
	/// ブロック線を追加.
	/// </summary>
	/// <param name="aGrid">A grid.</param>
	private void _addAttackLine(AcDgGrid aGrid, AcDgGrid aBeforeGrid, Vector3 aPosition, float aRot, bool aIsRush)
	{
		float lineLength = m_lineLengthStraight;
		// Line Count-2 is the segment ending at the grid just appended.
		var attackLine = m_poolAttackLine.GetObject(m_attackGridList.Count-2);
		attackLine.transform.localRotation = Quaternion.Euler (0, 0, aRot);
		// Only grids the player can enter get a longer line, using m_lineLengthSlant when the two
		// grids differ in both X and Y. All other lines use m_lineLengthStraight.
		if(aGrid.IsPlayerCanEnter()) // どの方向から入っても輪読出来る0マスの場合は短くする.
		{
			// 斜めで繋がれた場合に、描画する線を長くする
			lineLength = aGrid.GridX != aBeforeGrid.GridX && aGrid.GridY != aBeforeGrid.GridY ? m_lineLengthSlant : m_lineLengthStraight;
			attackLine.transform.localScale = new Vector3(m_lineWidth, lineLength, 1); // 線の長さを2にする.
		}
		else
		{
			attackLine.transform.localScale = new Vector3(m_lineWidth, lineLength, 1); // 線の長さを1にする.
		}
		
		// The line is moved to the segment midpoint computed in Add, under the shared root.
		LcUtility.SetTransformParentAfterGlobalPositioned(attackLine.transform, m_tfDotAndLineRoot, aPosition);
		attackLine.gameObject.SetActive (true);
		
		// ラッシュモードのセット
		attackLine.SetRushMode(aIsRush);
	}
	
	/// <summary>
	/// ドットを追加.
	/// </summary>
	/// <param name="aGrid">A grid.</param>
	/// <param name="aRot">A rot.</param>
	/// <param name="aIsDot">If set to <c>true</c> a is dot.</param>
	private void _addDot(AcDgGrid aGrid, float aRot, bool aIsDot)
	{
		int count = m_attackGridList.Count;
		int fromIndex = count - 1;
		// When called from Add, grid is aGrid itself, so whether a non-empty grid gets a Dot or a
		// Kill dot depends only on aIsDot.
		var grid = m_attackGridList [fromIndex]; // ドット値、回転調整用
		var pos = m_posList [fromIndex]; // 位置調整用
		var dot = m_poolDot.GetObject(fromIndex);
		var go = dot.gameObject;
		go.SetActive (true);

		// 属性
		dot.SetAttrType(EDgAttackAttrType.None);
		
		// ターンの演出と判定順アイコンの演出の追加
		if (aGrid.IsEmpty())
		{
			// An empty grid shows an arrow rotated along the segment, while other dots stay
			// unrotated.
			dot.SetDotType(EDgAttackDotType.Arrow);
			go.transform.localRotation = Quaternion.Euler(0, 0, aRot);
		}
		else
		{
			if (aIsDot || aGrid != grid)
			{
				dot.SetDotType(EDgAttackDotType.Dot);
			}
			else
			{
				dot.SetDotType(EDgAttackDotType.Kill);
			}
			
			// ラッシュモードを適応
			dot.SetRushMode(this.IsRush);
			
			// Z軸の回転
			go.transform.localRotation = Quaternion.identity;
			
			var enemy = aGrid.GetFloorObjectByType(EFloorObjectType.ENEMY) as AcDgFloorEnemy;
			if (enemy != null)
			{
				var currentUnit = AcDgHero.FloorHero.GetCurrentUnit();
				// The attribute mark compares the current unit's main colour with the enemy's
				// colour. When neither weak nor strong applies, it stays at None from above.
				if (AcDgUtility.IsWeakColorDefender((EColorType) currentUnit.MainColorType, (EColorType) enemy.RecordLink.UnitColor))
				{
					dot.SetAttrType(EDgAttackAttrType.Weak);
				}
				else if (AcDgUtility.IsStrongColorDefender((EColorType) currentUnit.MainColorType, (EColorType) enemy.RecordLink.UnitColor))
				{
					dot.SetAttrType(EDgAttackAttrType.Strong);
				}
			}
			
			
		}
		
		dot.SetEnableTween(true);
		
		// From the third dot on, the previous dot stops loop scaling, so only the tail dot pulses.
		// Pop turns it back on.
		if(fromIndex > 1) // 3個目以上の場合は一個前のドットのループ演出を止める。
		{
			var preDot = m_poolDot.GetObject(fromIndex - 1);
			preDot.SetEnableLoopScaling(false);
		}
		
		LcUtility.SetTransformParentAfterGlobalPositioned(go.transform, m_tfDotAndLineRoot, pos);
		
		this._setupDot ();
	}

	/// <summary>
	/// セレクトアイコンスプライトを設定
	/// </summary>
	private void _setSelectEffectSprite(AcDgGrid aLastGrid, float aRot)
	{
	}

	/// <summary>
	/// グリッドの選択状態を設定.
	/// </summary>
	/// <param name="aGridSelectState">A block color mode.</param>
	private void _setGridSelectState(EDgGridSelectState aGridSelectState)
	{
		// 同じ場合は何もしない.
		if (aGridSelectState == m_gridSelectState)
		{
			return;
		}
		// Cancel clears the line colour, stops the tracer and hides the cursor. Any other state
		// restores the stored colour, restarts the tracer and turns the cursor to its last chain
		// rotation.
		bool isClear = aGridSelectState == EDgGridSelectState.Cancel;
		Color color = isClear ? Color.clear : m_dotAndLineColor;
		// 線の色を更新.
		this._setDotAndLneColor(color);

		// チェインラインの再生と停止
		if (isClear)
		{
			this._stopChainLineEffect ();
			// 待機エフェクトの非表示.
			Singleton<AcDgGuiActionCursor>.Instance.OnInvisible();
		}
		else
		{
			// 座標トレース演出を実行
			this._startChainLineEffect();
			Singleton<AcDgGuiActionCursor>.Instance.OnChain(Singleton<AcDgGuiActionCursor>.Instance.ChainCursorRot);
		}
		
		// The state is stored last, so the equality check at the top skips repeated calls.
		m_gridSelectState = aGridSelectState;
	}

	/// <summary>
	/// ブロック線の色を設定.
	/// </summary>
	/// <param name="aColor">A color.</param>
	private void _setDotAndLneColor(Color aColor)
	{
		// Recolours every pooled line, inactive ones included, so reused lines already carry the
		// current colour.
		foreach(var acdgSprite in m_poolAttackLine.GetObjectList()) // すでに作られているブロック線の色を変える
		{
			acdgSprite.SetColor(aColor);
		}
	}

	/// <summary>
	/// 周りのグリッドのコライダーをリセット.
	/// </summary>
	private void _revertAroundGridListColliderSize()
	{
	}
	
	/// <summary>
	/// 周りのグリッドのコライダーを設定.
	/// </summary>
	/// <param name="aCenterGrid">A center grid.</param>
	private void _setAroundGridListColliderSize(AcDgGrid aCenterGrid, AcDgGrid aBeforeGrid, AcDgGrid aHeroGrid)
	{
	}
	
	#endregion
}
