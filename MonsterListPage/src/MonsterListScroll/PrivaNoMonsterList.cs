/*
 * Builds a scrollable grid of monster icons from a list of unit info and keeps it ordered by the
 * current sort rule. Icons whose main color is switched off in the sort info's color filter are
 * moved under a separate hidden root, so the grid only lays out the visible ones. Initialize
 * destroys any earlier icons, creates one icon per unit, picks the comparer and the shown stats
 * for the rule, and raises a flag. Update turns that flag into a coroutine that repositions the
 * grid a frame later. Sort reapplies a new sort info to the existing icons without rebuilding
 * them, notifies an optional callback and fades the list's panel in.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace MonsterListScroll
{
	/// <summary>
	/// モンスター一覧クラス
	/// </summary>
	public class PrivaNoMonsterList : MonoBehaviour
	{
		/// <summary>
		/// モンスターアイコンプレハブ
		/// </summary>
		[SerializeField]
		private UnityEngine.GameObject m_prefabMonsterIcon;
		/// <summary>
		/// グリッドコンポーネント
		/// </summary>
		[SerializeField]
		private UIGrid m_grid;
		/// <summary>
		/// 表示されないモンスターのルート
		/// </summary>
		[SerializeField]
		private UnityEngine.GameObject m_hideIconRoot;
		/// <summary>
		/// ソ−トボタン(外から設定できるように一時しのぎ)
		/// </summary>
		[SerializeField]
		private AcMonsterListSortButton m_sortButton;

		/// <summary>
		/// ユニット情報リスト
		/// </summary>
		private List<AcUnitInfo> m_unitInfoList;
		/// <summary>
		/// モンスターアイコンリスト
		/// </summary>
		private List<AcMonsterIcon> m_monsterIconList = new List<AcMonsterIcon>();
		/// <summary>
		/// コールバック
		/// </summary>
		private Action<AcMonsterIcon> m_actionTapCallback;
		/// <summary>
		/// コールバック
		/// </summary>
		private Action<MonsterSortInfo> m_actionSortCallback;
		/// <summary>
		/// ソート情報
		/// </summary>
		private MonsterSortInfo m_sortInfo = new MonsterSortInfo();
		/// <summary>
		/// Repositionの実行フラグ
		/// </summary>
		private bool m_repositionFlag = false;

		/// <summary>
		/// 現在のソート情報
		/// </summary>
		public MonsterSortInfo SortInfo { get { return m_sortInfo; } }

		/// <summary>
		/// 初期化処理
		/// </summary>
		/// <param name="aUnitInfoList">ユニット情報リスト</param>
		/// <param name="aOnTapCallback">コールバック</param>
		/// <param name="aSortInfo">ソート情報</param>
		/// <param name="aOnSortCallback">コールバック</param>
		public void Initialize(List<AcUnitInfo> aUnitInfoList, Action<AcMonsterIcon> aOnTapCallback, MonsterSortInfo aSortInfo, Action<MonsterSortInfo> aOnSortCallback = null)
		{
			//モンスターアイコンリスト作成していたら削除
			foreach (AcMonsterIcon icon in m_monsterIconList)
			{
				// Destroy only takes effect at the end of the frame, so the icon is unparented
				// first to take it out of the grid at once; otherwise it would still count as a
				// grid child during this frame's layout.
				icon.transform.parent = null;
				Destroy(icon.gameObject);
			}

			//モンスターアイコンリスト初期化
			m_monsterIconList.Clear();
			// The old list is cleared and then replaced, so a list obtained earlier from
			// GetMonsterIconList ends up empty and never sees the new icons; callers must fetch
			// the list again after Initialize.
			m_monsterIconList = new List<AcMonsterIcon>();
			//ユニット情報リスト作成
			m_unitInfoList = aUnitInfoList;
			//コールバック作成
			m_actionTapCallback = aOnTapCallback;
			//ソート情報作成
			m_sortInfo = aSortInfo;
			//ソートコールバック作成
			m_actionSortCallback = aOnSortCallback;

			//ソートルール取得
			_setGridSortRule(m_sortInfo.SortRule);

			//モンスターアイコン作成
			foreach (AcUnitInfo unitInfo in m_unitInfoList)
			{
				//アイコン作成
				GameObject instanceIcon = GameObject.Instantiate(m_prefabMonsterIcon);
				//アイコンコンポーネント取得
				AcMonsterIcon monsterItem = instanceIcon.GetComponent<AcMonsterIcon>();
				//アイコン初期化
				monsterItem.Initialize(unitInfo, m_actionTapCallback);
				//ソートルールで見た目を変更
				_setMonsterIconState(monsterItem, m_sortInfo.SortRule);
				//コライダーのサイズ設定
				monsterItem.SetColliderSize(m_grid.cellWidth, m_grid.cellHeight);

				//色を取得
				EColorType colorType = (EColorType)unitInfo.MainColorType;
				// The unit's main color is cast to EColorType and looked up in the filter. False
				// parents the icon under the hidden root, true under the grid. Either way the icon
				// stays in m_monsterIconList, so lookups and the SetEnable methods still reach
				// hidden icons.
				if (!m_sortInfo.ColorFilter[colorType])
				{
					//表示しない色ならアイコンを子から外す
					LcUtility.SetTransformParent(instanceIcon.transform, m_hideIconRoot.transform);
				}
				else
				{
					//表示する色なら
					LcUtility.SetTransformParent(instanceIcon.transform, m_grid.transform);
				}

				//モンスターアイコンリストに追加
				m_monsterIconList.Add(monsterItem);
			}

			// The sort button may be left unassigned in the inspector and supplied later through
			// SetSortButton, which performs the same Initialize(this) call.
			if (m_sortButton != null)
			{
				//ソートボタン初期化
				m_sortButton.Initialize(this);
			}

			//ポジション再調整
			m_repositionFlag = true;
		}

		/// <summary>
		/// ソートボタン設定
		/// </summary>
		public void SetSortButton(AcMonsterListSortButton aSortButton)
		{
			//ソートボタン設定
			m_sortButton = aSortButton;
			//ソートボタン初期化
			m_sortButton.Initialize(this);
		}

		/// <summary>
		/// モンスターアイコン取得
		/// </summary>
		public AcMonsterIcon GetMonsterIcon(long aUniqueId)
		{
			// Searches every icon, including those hidden by the color filter, and returns null
			// when no icon's unit has the given unique ID.
			return m_monsterIconList.FirstOrDefault(x => x.GetUnitInfo().UniqueId == aUniqueId);
		}

		/// <summary>
		/// モンスターアイコンリスト取得
		/// </summary>
		public List<AcMonsterIcon> GetMonsterIconList()
		{
			// Returns the live internal list rather than a copy, holding both visible and hidden
			// icons; the next Initialize swaps in a new list.
			return m_monsterIconList;
		}

		/// <summary>
		/// 現在のソートルール
		/// </summary>
		public EMonsterSortRule GetCurrentSortRule()
		{
			// Reflects whichever sort info was given last, through Initialize or Sort.
			return m_sortInfo.SortRule;
		}

		/// <summary>
		/// モンスターテクスチャ有効化(全モンスターアイコン)
		/// </summary>
		public void SetEnableTexIcon(bool aEnable)
		{
			// These per-flag setters touch every icon, hidden ones included. The next Sort or
			// Initialize re-runs _setMonsterIconState, which turns the texture and frame back on
			// and resets level, HP, power and the other stat displays to the rule's defaults,
			// undoing earlier calls here.
			foreach (AcMonsterIcon icon in m_monsterIconList)
			{
				icon.SetEnableMsIcon(aEnable);
			}
		}

		/// <summary>
		/// 枠有効化(全モンスターアイコン)
		/// </summary>
		public void SetEnableFrame(bool aEnable)
		{
			foreach (AcMonsterIcon icon in m_monsterIconList)
			{
				icon.SetEnableFrame(aEnable);
			}
		}

		/// <summary>
		/// レベル有効化(全モンスターアイコン)
		/// </summary>
		public void SetEnableLevel(bool aEnable)
		{
			foreach (AcMonsterIcon icon in m_monsterIconList)
			{
				icon.SetEnableLevel(aEnable);
			}
		}

		/// <summary>
		/// 攻撃力有効化(全モンスターアイコン)
		/// </summary>
		public void SetEnablePow(bool aEnable)
		{
			foreach (AcMonsterIcon icon in m_monsterIconList)
			{
				icon.SetEnablePow(aEnable);
			}
		}

		/// <summary>
		/// 体力有効化(全モンスターアイコン)
		/// </summary>
		public void SetEnableHp(bool aEnable)
		{
			foreach (AcMonsterIcon icon in m_monsterIconList)
			{
				icon.SetEnableHp(aEnable);
			}
		}

		/// <summary>
		/// ロック有効化(全モンスターアイコン)
		/// </summary>
		public void SetEnableLock(bool aEnable)
		{
			foreach (AcMonsterIcon icon in m_monsterIconList)
			{
				icon.SetEnableLock(aEnable);
			}
		}

		/// <summary>
		/// 使用中有効化(全モンスターアイコン)
		/// </summary>
		public void SetEnableUse(bool aEnable)
		{
			foreach (AcMonsterIcon icon in m_monsterIconList)
			{
				// An icon shows the in-use mark only when aEnable is true and
				// DeckManager.IsSetDeckAll returns true for its unique ID; passing false clears
				// the mark on every icon without querying the deck manager.
				if (aEnable && SingletonDontDestroyGameObject<DataHolderNew>.Instance.DeckManager.IsSetDeckAll(icon.GetUnitInfo().UniqueId))
				{
					icon.SetEnableUse(true);
				}
				else
				{
					icon.SetEnableUse(false);
				}
			}
		}

		/// <summary>
		/// 新規有効化(全モンスターアイコン)
		/// </summary>
		public void SetEnableNew(bool aEnable)
		{
			foreach (AcMonsterIcon icon in m_monsterIconList)
			{
				icon.SetEnableNew(aEnable);
			}
		}
		
		/// <summary>
		/// シンボルベース有効化(全モンスターアイコン)
		/// </summary>
		public void SetEnableSynBase(bool aEnable)
		{
			foreach (AcMonsterIcon icon in m_monsterIconList)
			{
				icon.SetEnableSynBase(aEnable);
			}
		}

		/// <summary>
		/// モンスターUI有効化(全モンスターアイコン)
		/// </summary>
		public void SetEnableMsUiRoot(bool aEnable)
		{
			foreach (AcMonsterIcon icon in m_monsterIconList)
			{
				icon.SetEnableMsUiRoot(aEnable);
			}
		}

		/// <summary>
		/// 卵UI有効化(全モンスターアイコン)
		/// </summary>
		public void SetEnableEggRoot(bool aEnable)
		{
			foreach (AcMonsterIcon icon in m_monsterIconList)
			{
				icon.SetEnableEggRoot(aEnable);
			}
		}

		/// <summary>
		/// ソート情報のみで並び替え
		/// </summary>
		public void Sort(MonsterSortInfo aSortInfo)
		{
			//ソート情報再設定
			m_sortInfo = aSortInfo;
			//ソート設定
			_setGridSortRule(m_sortInfo.SortRule);

			//モンスターアイコン更新
			foreach (AcMonsterIcon monsterIcon in m_monsterIconList)
			{
				//ソートルールで見た目を変更
				_setMonsterIconState(monsterIcon, m_sortInfo.SortRule);
				//モンスターデータ取得
				AcUnitInfo unitInfo = monsterIcon.GetUnitInfo();

				//カラータイプ取得
				EColorType colorType = (EColorType)unitInfo.MainColorType;
				// Icons are re-parented on every Sort, so widening the filter moves icons back
				// from the hidden root into the grid.
				if (!m_sortInfo.ColorFilter[colorType])
				{
					//表示しない色なら
					LcUtility.SetTransformParent(monsterIcon.gameObject.transform, m_hideIconRoot.transform);
				}
				else
				{
					//表示する色なら
					LcUtility.SetTransformParent(monsterIcon.gameObject.transform, m_grid.transform);
				}
			}

			//ポジション再調整
			m_repositionFlag = true;

			// The callback runs after the icons have been restyled and re-parented, but before the
			// grid repositions, which waits for the next Update and one further frame.
			if (m_actionSortCallback != null)
			{
				//コールバック
				m_actionSortCallback(m_sortInfo);
			}

			//アニメーション開始
			StartCoroutine(_listFadeAnimation());
		}

		/// <summary>
		/// モンスターソートファンクション『カラー』
		/// </summary>
		/// <param name="a">モンスターアイコンのTransform</param>
		/// <param name="b">モンスターアイコンのTransform</param>
		public static int SortByColor(Transform a, Transform b)
		{
			//Transformからモンスターアイコンを取得
			AcMonsterIcon monsterIconA = a.GetComponent<AcMonsterIcon>();
			// Every child the grid compares must carry an AcMonsterIcon, because the component and
			// its unit info are used without a null check.
			AcMonsterIcon monsterIconB = b.GetComponent<AcMonsterIcon>();

			//ユニット情報取得
			AcUnitInfo unitInfoA = monsterIconA.GetUnitInfo();
			AcUnitInfo unitInfoB = monsterIconB.GetUnitInfo();
			
			//値は1が後ろ -1が前 0はそのまま
			int result = 0;
			//カラータイプが違えば小さいほうが先の比較
			if (unitInfoA.MainColorType != unitInfoB.MainColorType)
			{
				//カラータイプ比較
				if (unitInfoA.MainColorType > unitInfoB.MainColorType) { result = 1; }
				else                                                   { result = -1; }
			}
			else
			{
				//解除コード設定
				result = _sameCaseResult(unitInfoA, unitInfoB);
			}
			// Colors sort ascending: with MainColorType 1 for a and 3 for b the result is -1, so a
			// goes first. Equal colors fall through to the master ID and unique ID tie-break.
			return result;
		}

		/// <summary>
		/// モンスターソートファンクション『レベル』
		/// </summary>
		/// <param name="a">モンスターアイコンのTransform</param>
		/// <param name="b">モンスターアイコンのTransform</param>
		public static int SortByLevel(Transform a, Transform b)
		{
			//Transformからモンスターアイコンを取得
			AcMonsterIcon monsterIconA = a.GetComponent<AcMonsterIcon>();
			AcMonsterIcon monsterIconB = b.GetComponent<AcMonsterIcon>();

			//ユニット情報取得
			AcUnitInfo unitInfoA = monsterIconA.GetUnitInfo();
			AcUnitInfo unitInfoB = monsterIconB.GetUnitInfo();

			//値は1が後ろ -1が前 0はそのまま
			int result = 0;
			//レベルが違えば大きいほうが先の比較
			if (unitInfoA.Lv != unitInfoB.Lv)
			{
				//レベル比較
				if (unitInfoA.Lv < unitInfoB.Lv) { result = 1; }
				else                             { result = -1; }
			}
			else
			{
				//解除コード設定
				result = _sameCaseResult(unitInfoA, unitInfoB);
			}
			// Levels sort descending: a at level 10 and b at level 20 gives 1, so b, the higher
			// level, is placed first.
			return result;
		}

		/// <summary>
		/// モンスターソートファンクション『攻撃力』
		/// </summary>
		/// <param name="a">モンスターアイコンのTransform</param>
		/// <param name="b">モンスターアイコンのTransform</param>
		public static int SortByPow(Transform a, Transform b)
		{
			//Transformからモンスターアイコンを取得
			AcMonsterIcon monsterIconA = a.GetComponent<AcMonsterIcon>();
			AcMonsterIcon monsterIconB = b.GetComponent<AcMonsterIcon>();

			//ユニット情報取得
			AcUnitInfo unitInfoA = monsterIconA.GetUnitInfo();
			AcUnitInfo unitInfoB = monsterIconB.GetUnitInfo();

			//値は1が後ろ -1が前 0はそのまま
			int result = 0;
			//攻撃力があれば大きいほうが先の比較
			if (unitInfoA.MainPow != unitInfoB.MainPow)
			{
				//攻撃力比較
				if (unitInfoA.MainPow < unitInfoB.MainPow) { result = 1; }
				else                                       { result = -1; }
			}
			else
			{
				//解除コード設定
				result = _sameCaseResult(unitInfoA, unitInfoB);
			}
			// Main power sorts descending, with the shared ID tie-break on equal values.
			return result;
		}

		/// <summary>
		/// モンスターソートファンクション『体力』
		/// </summary>
		/// <param name="a">モンスターアイコンのTransform</param>
		/// <param name="b">モンスターアイコンのTransform</param>
		public static int SortByLife(Transform a, Transform b)
		{
			//Transformからモンスターアイコンを取得
			AcMonsterIcon monsterIconA = a.GetComponent<AcMonsterIcon>();
			AcMonsterIcon monsterIconB = b.GetComponent<AcMonsterIcon>();

			//ユニット情報取得
			AcUnitInfo unitInfoA = monsterIconA.GetUnitInfo();
			AcUnitInfo unitInfoB = monsterIconB.GetUnitInfo();

			//値は1が後ろ -1が前 0はそのまま
			int result = 0;
			//体力があれば大きいほうが先の比較
			if (unitInfoA.Life != unitInfoB.Life)
			{
				//体力比較
				if (unitInfoA.Life < unitInfoB.Life) { result = 1; }
				else                                 { result = -1; }
			}
			else
			{
				//解除コード設定
				result = _sameCaseResult(unitInfoA, unitInfoB);
			}
			// Life sorts descending, with the shared ID tie-break on equal values.
			return result;
		}

		/// <summary>
		/// モンスターソートファンクション『売却額』
		/// </summary>
		/// <param name="a">モンスターアイコンのTransform</param>
		/// <param name="b">モンスターアイコンのTransform</param>
		public static int SortBySellPrice(Transform a, Transform b)
		{
			//Transformからモンスターアイコンを取得
			AcMonsterIcon monsterIconA = a.GetComponent<AcMonsterIcon>();
			AcMonsterIcon monsterIconB = b.GetComponent<AcMonsterIcon>();

			//ユニット情報取得
			AcUnitInfo unitInfoA = monsterIconA.GetUnitInfo();
			AcUnitInfo unitInfoB = monsterIconB.GetUnitInfo();

			//値は1が後ろ -1が前 0はそのまま
			int result = 0;
			//売却額があれば大きいほうが先の比較
			if (unitInfoA.SellPrice != unitInfoB.SellPrice)
			{
				//売却額比較
				if (unitInfoA.SellPrice < unitInfoB.SellPrice) { result = 1; }
				else                                           { result = -1; }
			}
			else
			{
				//解除コード設定
				result = _sameCaseResult(unitInfoA, unitInfoB);
			}
			// Sell price sorts descending, with the shared ID tie-break on equal values.
			return result;
		}

		/// <summary>
		/// モンスターソートファンクション『レア』
		/// </summary>
		/// <param name="a">モンスターアイコンのTransform</param>
		/// <param name="b">モンスターアイコンのTransform</param>
		public static int SortByRarity(Transform a, Transform b)
		{
			//Transformからモンスターアイコンを取得
			AcMonsterIcon monsterIconA = a.GetComponent<AcMonsterIcon>();
			AcMonsterIcon monsterIconB = b.GetComponent<AcMonsterIcon>();

			//ユニット情報取得
			AcUnitInfo unitInfoA = monsterIconA.GetUnitInfo();
			AcUnitInfo unitInfoB = monsterIconB.GetUnitInfo();

			//値は1が後ろ -1が前 0はそのまま
			int result = 0;
			//レアリティがあれば大きいほうが先の比較
			if (unitInfoA.MasterDataLink.Rarity != unitInfoB.MasterDataLink.Rarity)
			{
				//レアリティ比較
				if (unitInfoA.MasterDataLink.Rarity < unitInfoB.MasterDataLink.Rarity) { result = 1; }
				else                                                                   { result = -1; }
			}
			else
			{
				//解除コード設定
				result = _sameCaseResult(unitInfoA, unitInfoB);
			}

			// Rarity is read from the master data link rather than the unit itself and sorts
			// descending: rarity 5 against 3 gives -1, so the 5 goes first.
			return result;
		}

		/// <summary>
		/// モンスターソートファンクション『モンスター取得順』
		/// </summary>
		/// <param name="a">モンスターアイコンのTransform</param>
		/// <param name="b">モンスターアイコンのTransform</param>
		public static int SortByGetData(Transform a, Transform b)
		{
			//Transformからモンスターアイコンを取得
			AcMonsterIcon monsterIconA = a.GetComponent<AcMonsterIcon>();
			AcMonsterIcon monsterIconB = b.GetComponent<AcMonsterIcon>();

			//ユニット情報取得
			AcUnitInfo unitInfoA = monsterIconA.GetUnitInfo();
			AcUnitInfo unitInfoB = monsterIconB.GetUnitInfo();

			//値は1が後ろ -1が前 0はそのまま
			int result = 0;
			//ユニークIDが違えば大きいほうが先の比較
			if (unitInfoA.UniqueId != unitInfoB.UniqueId)
			{
				//ユニークID比較
				if (unitInfoA.UniqueId < unitInfoB.UniqueId) { result = 1; }
				else                                         { result = -1; }
			}

			// Larger unique IDs come first. Unlike the other comparers, there is no master ID
			// tie-break here, and only identical unique IDs return 0.
			return result;
		}

		/// <summary>
		/// モンスターソートファンクション『Luck(幸運)』
		/// </summary>
		/// <param name="a">モンスターアイコンのTransform</param>
		/// <param name="b">モンスターアイコンのTransform</param>
		public static int SortByLuck(Transform a, Transform b)
		{
			//Transformからモンスターアイコンを取得
			AcMonsterIcon monsterIconA = a.GetComponent<AcMonsterIcon>();
			AcMonsterIcon monsterIconB = b.GetComponent<AcMonsterIcon>();

			//ユニット情報取得
			AcUnitInfo unitInfoA = monsterIconA.GetUnitInfo();
			AcUnitInfo unitInfoB = monsterIconB.GetUnitInfo();

			//値は1が後ろ -1が前 0はそのまま
			int result = 0;
			//Luckが違えば大きいほうが先の比較
			if (unitInfoA.Luck != unitInfoB.Luck)
			{
				//Luck比較
				if (unitInfoA.Luck < unitInfoB.Luck) { result = 1; }
				else                                 { result = -1; }
			}
			else
			{
				//解除コード設定
				result = _sameCaseResult(unitInfoA, unitInfoB);
			}
			// Luck sorts descending, with the shared ID tie-break on equal values.
			return result;
		}

		/// <summary>
		/// モンスターソートファンクション『Sp(命の力)』
		/// </summary>
		/// <param name="a">モンスターアイコンのTransform</param>
		/// <param name="b">モンスターアイコンのTransform</param>
		public static int SortBySp(Transform a, Transform b)
		{
			//Transformからモンスターアイコンを取得
			AcMonsterIcon monsterIconA = a.GetComponent<AcMonsterIcon>();
			AcMonsterIcon monsterIconB = b.GetComponent<AcMonsterIcon>();

			//ユニット情報取得
			AcUnitInfo unitInfoA = monsterIconA.GetUnitInfo();
			AcUnitInfo unitInfoB = monsterIconB.GetUnitInfo();

			//値は1が後ろ -1が前 0はそのまま
			int result = 0;
			//Spが違えば大きいほうが先の比較
			if (unitInfoA.Sp != unitInfoB.Sp)
			{
				//Sp比較
				if (unitInfoA.Sp < unitInfoB.Sp) { result = 1; }
				else                             { result = -1; }
			}
			else
			{
				//解除コード設定
				result = _sameCaseResult(unitInfoA, unitInfoB);
			}
			// Sp sorts descending, with the shared ID tie-break on equal values.
			return result;
		}

		/// <summary>
		/// どのモンスターソートファンクションでも同じ場合の早期解除
		/// </summary>
		private static int _sameCaseResult(AcUnitInfo aUnitInfoA, AcUnitInfo aUnitInfoB)
		{
			//値は1が後ろ -1が前 0はそのまま
			int result = 0;

			//マスターID
			if (aUnitInfoA.MasterDataLink.Id != aUnitInfoB.MasterDataLink.Id)
			{
				// Higher master IDs come first: ID 5 against 8 returns 1, placing the 8 ahead.
				if (aUnitInfoA.MasterDataLink.Id < aUnitInfoB.MasterDataLink.Id) { result = 1; }
				else                                                             { result = -1; }
			}
			//ユニークID
			else if (aUnitInfoA.UniqueId != aUnitInfoB.UniqueId)
			{
				// Units of the same master are ordered by unique ID, larger first.
				if (aUnitInfoA.UniqueId < aUnitInfoB.UniqueId) { result = 1; }
				else                                           { result = -1; }
			}
			
			// Zero is returned only when both master ID and unique ID match, which keeps the
			// ordering stable for distinct units.
			return result;
		}

		/// <summary>
		/// モンスターアイコン状態変更
		/// </summary>
		private void _setMonsterIconState(AcMonsterIcon aIcon, EMonsterSortRule aRule)
		{
			//レベル表示
			bool levelFlag = false;
			//Hp表示
			bool hpFlag = false;
			//ポウ表示
			bool powFlag = false;
			//ポウ表示(下)
			bool powBotFlag = false;
			//売却額表示
			bool sellFlag = false;
			//アイテムレア表示
			bool rarityFlag = false;
			//アイテム属性表示
			bool attributeFlag = false;
			//ラックー表示
			bool luckFlag = false;
			//命の力表示
			bool spFlag = false;

			//ソートルールでモンスターアイコン表示を変更
			switch (aRule)
			{
				//デフォルト
				case EMonsterSortRule.Default:
					{
						//レベル表示
						levelFlag = true;
						//アイテムレア表示
						rarityFlag = true;
						//ポウ表示
						powFlag = true;
						//アイテム属性表示
						attributeFlag = true;
					}
					break;
				//レベル
				case EMonsterSortRule.Level:
					{
						//レベル表示
						levelFlag = true;
						//アイテム属性表示
						attributeFlag = true;
					}
					break;
				//攻撃力
				case EMonsterSortRule.Pow:
					{
						// The power sort shows power in the bottom slot rather than the normal
						// power display, which stays off for this rule.
						powBotFlag = true;
					}
					break;
				//体力
				case EMonsterSortRule.Life:
					{
						//Hp表示
						hpFlag = true;
					}
					break;
				//売却額
				case EMonsterSortRule.SellPrice:
					{
						//売却額表示
						sellFlag = true;
					}
					break;
				//レア
				case EMonsterSortRule.Rarity:
					{
						//アイテムレア表示
						rarityFlag = true;
						//アイテム属性表示
						attributeFlag = true;
					}
					break;
				//モンスター所持順
				case EMonsterSortRule.GetDate:
					{
						//レベル表示
						levelFlag = true;
						//アイテム属性表示
						attributeFlag = true;
					}
					break;
				//Luck
				case EMonsterSortRule.Luck:
					{
						//Luck表示
						luckFlag = true;
					}
					break;
				//Sp
				case EMonsterSortRule.Sp:
					{
						//Sp表示
						spFlag = true;
					}
					break;
				// An unlisted rule leaves every optional stat off, so only the texture and frame
				// set below are shown.
				default:
					break;
			}

			// Texture and frame are switched on whatever the rule is.
			aIcon.SetEnableMsIcon(true);
			aIcon.SetEnableFrame(true);
			aIcon.SetEnableLevel(levelFlag);
			aIcon.SetEnableHp(hpFlag);
			aIcon.SetEnablePow(powFlag);

			//攻撃力表示が無効のときのみ設定
			if(!powFlag)
			{
				// SetEnablePowBottom is called only when the normal power display is off, so under
				// the Default rule the bottom slot keeps whatever state the icon already had.
				aIcon.SetEnablePowBottom(powBotFlag);
			}

			aIcon.SetEnableSale(sellFlag);
			aIcon.SetEnableRarity(rarityFlag);
			aIcon.SetEnableAttribute(attributeFlag);
			aIcon.SetEnableLuck(luckFlag);
			aIcon.SetEnableSp(spFlag);
		}

		/// <summary>
		/// ソートをグリッドに設定
		/// </summary>
		private void _setGridSortRule(EMonsterSortRule aRule)
		{
			// The chosen comparer is stored on the grid for its next reposition. The Default rule
			// orders by color, and GetDate maps to SortByGetData.
			switch (aRule)
			{
				case EMonsterSortRule.Default:
					{
						//カラータイプ
						m_grid.onCustomSort = SortByColor;
					}
					break;
				case EMonsterSortRule.Level:
					{
						//モンスターソートファンクション『レベル』
						m_grid.onCustomSort = SortByLevel;
					}
					break;
				case EMonsterSortRule.Pow:
					{
						//モンスターソートファンクション『攻撃力』
						m_grid.onCustomSort = SortByPow;
					}
					break;
				case EMonsterSortRule.Life:
					{
						//モンスターソートファンクション『体力』
						m_grid.onCustomSort = SortByLife;
					}
					break;
				case EMonsterSortRule.SellPrice:
					{
						//モンスターソートファンクション『売却値』
						m_grid.onCustomSort = SortBySellPrice;
					}
					break;
				case EMonsterSortRule.Rarity:
					{
						//モンスターソートファンクション『アイテムレア』
						m_grid.onCustomSort = SortByRarity;
					}
					break;
				case EMonsterSortRule.GetDate:
					{
						//モンスターソートファンクション『所持している順』
						m_grid.onCustomSort = SortByGetData;
					}
					break;
				case EMonsterSortRule.Luck:
					{
						//モンスターソートファンクション『Luck(幸運)』
						m_grid.onCustomSort = SortByLuck;
					}
					break;
				case EMonsterSortRule.Sp:
					{
						//モンスターソートファンクション『Sp(命の力)』
						m_grid.onCustomSort = SortBySp;
					}
					break;
				// An unlisted rule leaves the previous onCustomSort in place, so the earlier
				// ordering stays in effect.
				default:
					break;
			}
		}

		/// <summary>
		/// リストが変わった際のアニメーション
		/// </summary>
		private System.Collections.IEnumerator _listFadeAnimation()
		{
			//アニメーションさせるパネル
			UIPanel panel = m_grid.transform.parent.GetComponent<UIPanel>();

			// Without a UIPanel on the grid's parent the fade is skipped and the list appears at
			// once.
			if (panel == null)
			{
				yield break;
			}
			// Alpha restarts at zero on every Sort, so a second Sort during a fade starts another
			// coroutine alongside the first, and both set the same panel's alpha.
			panel.alpha = 0.0f;

			// Time advances three times faster than real time, so the fade takes about a third of
			// a second; at 60 frames per second each frame adds about 0.05, reaching 1 after
			// roughly 20 frames.
			float time = 0.0f;
			do
			{
				// Waits one frame before each step, so the first visible alpha is greater than
				// zero.
				yield return 0;
				time += Time.deltaTime * 3.0f;
				// The clamp stops the final step from pushing alpha past 1.
				panel.alpha = Mathf.Clamp01(time);
			}
			while (time < 1.0f);
		}
		/// <summary>
		/// リポジションフレーム待ち
		/// </summary>
		private System.Collections.IEnumerator _repositionList()
		{
			// Waiting a frame lets this frame's re-parenting settle, and lets icons destroyed in
			// Initialize actually be removed, before the grid arranges its children.
			yield return 0;
			// Reposition arranges the grid's current children.
			m_grid.Reposition();
			// A second frame passes before the scroll view reset, so it sees the new layout. A
			// UIScrollView must exist under this object, because the lookup result is used without
			// a null check.
			yield return 0;
			//UIScrollComponent取得
			UIScrollView scrollView = this.gameObject.GetComponentInChildren<UIScrollView>();
			//スクロールビューをリセットする
			scrollView.ResetPosition();
		}

		/// <summary>
		/// Initialize and Sort only set a flag, so several calls within one frame start just one
		/// reposition coroutine.
		/// </summary>
		private void Update()
		{
			// The flag is raised by Initialize and by Sort.
			if (m_repositionFlag)
			{
				// The coroutine runs on this component, so deactivating or destroying the list
				// stops a pending reposition.
				StartCoroutine(_repositionList());
				// Clearing the flag right after starting the coroutine keeps later frames from
				// starting it again until the next Initialize or Sort.
				m_repositionFlag = false;
			}
		}
	}
}
