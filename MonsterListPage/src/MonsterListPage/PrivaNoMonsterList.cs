/*
 * Shows a paged grid of monster icons built from a caller-supplied unit list, filtered by color
 * and ordered by one of several sort rules. Initialize sizes the grid and calls Sort, which
 * rebuilds the display list, updates the count label, recomputes the page count and jumps to page
 * 0; _setPage then takes one page of units and _repositionIcons destroys and recreates the icon
 * objects. One shared AcMonsterIconOption holds the display flags and per-unit marks, and
 * _updateIconOption reapplies it to an icon whenever a setter changes it. Page changes come from
 * the prev/next buttons or horizontal swipes, and each rebuild slides the grid in with a tween
 * while Update fades the panel back in from transparent.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Linq;
using System;

namespace MonsterListPage
{
	public class PrivaNoMonsterList : MonoBehaviour
	{
		/// <summary>
		/// Maps each sort rule to one of the static sort methods below; _createDispUnitList looks
		/// the current rule up here, so a rule with no entry would throw KeyNotFoundException on
		/// lookup.
		/// </summary>
		private readonly Dictionary<EMonsterSortRule, DgSortAction> DictSortAction = new Dictionary<EMonsterSortRule, DgSortAction> {
			{ EMonsterSortRule.Default, SortByColor },
			{ EMonsterSortRule.Level, SortByLevel },
			{ EMonsterSortRule.Pow, SortByPow },
			{ EMonsterSortRule.Life, SortByLife },
			{ EMonsterSortRule.SellPrice, SortBySellPrice },
			{ EMonsterSortRule.Rarity, SortByRarity },
			{ EMonsterSortRule.GetDate, SortByGetData },
			{ EMonsterSortRule.Luck, SortByLuck },
			{ EMonsterSortRule.PictureBook, SortByPictureBook },
			{ EMonsterSortRule.Sp, SortBySp }
		};




		#region 定数

		/// <summary>
		/// Minimum absolute horizontal swipe distance, compared against sw.direction.x in
		/// _onSwipeEnd, before a swipe turns the page.
		/// </summary>
		[SerializeField]
		private float		m_swipeThreshold = 75f;

		/// <summary>
		/// Width and height of the list area; together with the icon size they fix how many icons
		/// fit per row and column in Initialize.
		/// </summary>
		[SerializeField, Range(1,640)]
		private float		m_listWidth = 640f;

		[SerializeField, Range(1, 960)]
		private float		m_listHeight = 600f;

		[SerializeField, Range(1, 320)]
		private float		m_iconWidth = 116f;

		[SerializeField, Range(1, 320)]
		private float		m_iconHeight = 116f;

		/// <summary>
		/// Toggles the yellow editor box drawn by OnDrawGizmos.
		/// </summary>
		[SerializeField]
		private bool		m_drawGizmo = true;

		#endregion

		#region インスペクタ設定
		[SerializeField]
		private GameObject	m_prefabMonsterIcon;

		[SerializeField]
		private AcMonsterListSortButton	m_sortButton;

		[SerializeField]
		private GameObject		m_objIconRoot;

		[SerializeField]
		private GameObject		m_objNavigatePanel;

		[SerializeField]
		private UILabel			m_labelPage;

		[SerializeField]
		private UIButton		m_buttonPrev;

		[SerializeField]
		private UIButton		m_buttonNext;

		[SerializeField]
		private UILabel			m_labelMonsterCount;
		#endregion

		#region パブリックプロパティ
		public MonsterSortInfo	SortInfo	{ get { return m_sortInfo; } }
		public uint				PageNow		{ get { return m_pageNow; } }
		public uint				PageMax		{ get { return m_pageMax; } }
		#endregion

		#region プライベートメンバ
		/// <summary>
		/// Unfiltered list passed to Initialize; it is kept by reference, so Sort filters whatever
		/// the caller's list holds at that moment.
		/// </summary>
		private List<AcUnitInfo>		m_unitInfoListOriginal;
		/// <summary>
		/// Filtered and sorted copy rebuilt on each Sort; page slicing and MoveToTargetUnitPage
		/// index into it.
		/// </summary>
		private List<AcUnitInfo>		m_unitInfoListDisp;
		private Action<AcMonsterIcon>	m_actionTapCallback;
		private Action<MonsterSortInfo>	m_actionSortCallback;
		/// <summary>
		/// Icons per row, per column and per page, computed once in Initialize; page arithmetic
		/// divides by m_pageIconCountMax, so it must be at least 1.
		/// </summary>
		private int			m_pageIconCountX;
		private int			m_pageIconCountY;
		private int			m_pageIconCountMax;
		private uint		m_pageMax;
		private uint		m_pageNow;
		/// <summary>
		/// Set after every icon rebuild and consumed by Update, which drops the panel alpha to 0 so
		/// the new page fades in.
		/// </summary>
		private bool		m_fadeRequest;

		private UIPanel				m_panel;
		private Vector2				m_listSize;
		/// <summary>
		/// Icons currently on screen for the shown page only; the per-unit setters search this
		/// list, so units on other pages get their marks when their page is built.
		/// </summary>
		private List<AcMonsterIcon>	m_monsterIconList			= new List<AcMonsterIcon>();
		private TweenPosition		m_tweenPosition;
		private MonsterSortInfo		m_sortInfo					= new MonsterSortInfo();
		/// <summary>
		/// Single option object shared by all icons; per-unit marks live in its id lists and
		/// SelectCount dictionary and survive page changes and re-sorts.
		/// </summary>
		private AcMonsterIconOption m_monsterIconOption			= new AcMonsterIconOption();
		/// <summary>
		/// Invoked with the fresh icon list after each rebuild, letting the caller decorate icons
		/// of the new page.
		/// </summary>
		private Action<List<AcMonsterIcon>> m_callbackUpdate;
		#endregion

		#region Unityイベント
		/// <summary>
		/// Both components are required on the icon root: the panel alpha drives the fade and the
		/// tween drives the page slide. The tween stays disabled until the first page is shown.
		/// </summary>
		private void Awake()
		{
			m_panel				= m_objIconRoot.GetComponent<UIPanel>();
			m_tweenPosition		= m_objIconRoot.GetComponent<TweenPosition>();
			m_tweenPosition.enabled = false;
			m_labelPage.text		= string.Empty;
			m_labelMonsterCount.text= string.Empty;
		}

		/// <summary>
		/// Swipe handlers are attached only while enabled and detached in OnDisable, so a hidden
		/// list does not turn pages.
		/// </summary>
		private void OnEnable()
		{
			Gesture.onSwipeStartE += _onSwipeStart;
			Gesture.onSwipeEndE += _onSwipeEnd;
		}

		private void OnDisable()
		{
			Gesture.onSwipeStartE -= _onSwipeStart;
			Gesture.onSwipeEndE -= _onSwipeEnd;
		}
		#endregion



		#region パブリックメソッド
		/// <summary>
		/// SetHeight must run before the per-page counts are computed because it sets m_listSize,
		/// and Sort must come after them because it divides by m_pageIconCountMax. Example: a
		/// 640x600 list with 116-pixel icons and an active height of 960 gives 5 columns, 5 rows,
		/// 25 icons per page.
		/// </summary>
		public void Initialize(List<AcUnitInfo> aUnitInfoList, Action<AcMonsterIcon> aOnTapCallback, MonsterSortInfo aSortInfo, Action<MonsterSortInfo> aOnSortCallback = null)
		{
			// Clears the shared option state, so marks and flags from an earlier use are dropped
			// before the first sort.
			m_monsterIconOption.Clear();

			SetHeight(m_listHeight);

			m_unitInfoListOriginal	= aUnitInfoList;
			m_actionTapCallback		= aOnTapCallback;
			m_actionSortCallback	= aOnSortCallback;
			m_pageIconCountX		= (int) (m_listSize.x / m_iconWidth);
			m_pageIconCountY		= (int) (m_listSize.y / m_iconHeight);
			m_pageIconCountMax		= m_pageIconCountX * m_pageIconCountY;

			Sort(aSortInfo);

			// The sort button is optional here, but ResetSort calls it without a check.
			if( m_sortButton != null )
			{
				m_sortButton.Initialize(this);
			}
		}

		public void SetUpdateCallback(Action<List<AcMonsterIcon>> aCallback)
		{
			m_callbackUpdate = aCallback;
		}

		/// <summary>
		/// Stretches the list by how far the first UIRoot's active height exceeds 960. Example:
		/// active height 1136 and aHeight 600 give a list height of 776, and the navigation panel
		/// is moved to y = -388, the bottom edge of the list.
		/// </summary>
		public void SetHeight(float aHeight)
		{
			int width = 0;
			width = UIRoot.list[0].activeHeight - 960;

			m_listSize = new Vector2(m_listWidth, aHeight + width);


			Vector3	localPos = m_objNavigatePanel.transform.localPosition;
			m_objNavigatePanel.transform.localPosition = new Vector3(localPos.x, m_listSize.y / 2f * -1f, localPos.z);
		}

		public void SetSortButton(AcMonsterListSortButton aSortButton)
		{
			m_sortButton = aSortButton;
			m_sortButton.Initialize(this);
		}

		public EMonsterSortRule GetCurrentSortRule()
		{
			return m_sortInfo.SortRule;
		}

		/// <summary>
		/// Jumps to the page holding the given unit in the current display order. Example: with 25
		/// icons per page, index 30 lands on page 1. Nothing happens if the list is empty or the
		/// unit is filtered out.
		/// </summary>
		public void MoveToTargetUnitPage(int aMonsterUniqueId)
		{
			if (LcUtility.IsNullOrEmptyList(m_unitInfoListDisp))
			{
				return;
			}

			int targetUnitIndex = m_unitInfoListDisp.FindIndex(x => x.UniqueId == aMonsterUniqueId);

			if (targetUnitIndex < 0)
			{
				return;
			}

			int targetPage = targetUnitIndex / m_pageIconCountMax;

			_setPage((uint) targetPage);
		}




		/// <summary>
		/// Keeps units whose main color is enabled in the sort info's color filter, in their
		/// original order, then hands the result to the sort method for the current rule.
		/// </summary>
		private List<AcUnitInfo> _createDispUnitList()
		{
			List<AcUnitInfo> newList = new List<AcUnitInfo>();

			foreach( AcUnitInfo eachUnit in m_unitInfoListOriginal )
			{
				EColorType colorType = (EColorType) eachUnit.MainColorType;

				if( ! m_sortInfo.ColorFilter[colorType] )
				{
					continue;
				}

				newList.Add(eachUnit);
			}

			// The sort methods return new lists, so m_unitInfoListOriginal is never reordered.
			return DictSortAction[m_sortInfo.SortRule].Invoke(newList);
		}

		// モンスター 表示/非表示
		public void SetEnableTexIcon(bool aEnable)
		{
			// Global flags such as this one apply to every icon, so all visible icons are
			// refreshed at once.
			m_monsterIconOption.enableMsIcon = aEnable;
			_updateAllIconOption();
		}

		// 枠の表示 / 非表示
		public void SetEnableFrame(bool aEnable)
		{
			m_monsterIconOption.enableFrame = aEnable;
			_updateAllIconOption();
		}

		// レベル表示 / 非表示
		public void SetEnableLevel(bool aEnable)
		{
			m_monsterIconOption.enableLevel = aEnable;
			_updateAllIconOption();
		}

		// パワー表示 / 非表示
		public void SetEnablePow(bool aEnable)
		{
			m_monsterIconOption.enablePow = aEnable;
			_updateAllIconOption();
		}

		// Hp表示 / 非表示
		public void SetEnableHp(bool aEnable)
		{
			m_monsterIconOption.enableHp = aEnable;
			_updateAllIconOption();
		}

		// 鍵表示 / 非表示
		public void SetEnableLock(bool aEnable)
		{
			m_monsterIconOption.enableLock = aEnable;
			_updateAllIconOption();
		}

		// NEW表示 / 非表示
		public void SetEnableNew(int aUniqueId, bool aEnable)
		{
			// Adds or removes the id without duplicates, then refreshes only the matching icons on
			// the current page; the other per-unit mark setters below follow the same pattern.
			if (aEnable)
			{
				if (!m_monsterIconOption.NewMonsterUniqueIdList.Contains(aUniqueId))
				{
					m_monsterIconOption.NewMonsterUniqueIdList.Add(aUniqueId);
				}
			}
			else
			{
				if (m_monsterIconOption.NewMonsterUniqueIdList.Contains(aUniqueId))
				{
					m_monsterIconOption.NewMonsterUniqueIdList.Remove(aUniqueId);
				}
			}

			foreach (AcMonsterIcon eachIcon in m_monsterIconList)
			{
				if (eachIcon.GetUnitInfo().UniqueId == aUniqueId)
				{
					_updateIconOption(eachIcon, m_monsterIconOption);
				}
			}
		}

		// ロック表示 / 非表示
		public void SetEnableLock(int aUniqueId, bool aEnable)
		{
			if (aEnable)
			{
				if (!m_monsterIconOption.LockMonsterUniqueIdList.Contains(aUniqueId))
				{
					m_monsterIconOption.LockMonsterUniqueIdList.Add(aUniqueId);
				}
			}
			else
			{
				if (m_monsterIconOption.LockMonsterUniqueIdList.Contains(aUniqueId))
				{
					m_monsterIconOption.LockMonsterUniqueIdList.Remove(aUniqueId);
				}
			}

			foreach (AcMonsterIcon eachIcon in m_monsterIconList)
			{
				if (eachIcon.GetUnitInfo().UniqueId == aUniqueId)
				{
					_updateIconOption(eachIcon, m_monsterIconOption);
				}
			}
		}

		// チェック表示 / 非表示
		public void SetEnableCheck(int aUniqueId, bool aEnable)
		{
			if (aEnable)
			{
				if (!m_monsterIconOption.CheckMonsterUniqueIdList.Contains(aUniqueId))
				{
					m_monsterIconOption.CheckMonsterUniqueIdList.Add(aUniqueId);
				}
			}
			else
			{
				if (m_monsterIconOption.CheckMonsterUniqueIdList.Contains(aUniqueId))
				{
					m_monsterIconOption.CheckMonsterUniqueIdList.Remove(aUniqueId);
				}
			}

			foreach (AcMonsterIcon eachIcon in m_monsterIconList)
			{
				if (eachIcon.GetUnitInfo().UniqueId == aUniqueId)
				{
					_updateIconOption(eachIcon, m_monsterIconOption);
				}
			}
		}

		// 合成元表示 / 非表示
		public void SetEnableSynBase(int aUniqueId, bool aEnable)
		{
			if (aEnable)
			{
				if (!m_monsterIconOption.SynBaseMonsterUniqueIdList.Contains(aUniqueId))
				{
					m_monsterIconOption.SynBaseMonsterUniqueIdList.Add(aUniqueId);
				}
			}
			else
			{
				if (m_monsterIconOption.SynBaseMonsterUniqueIdList.Contains(aUniqueId))
				{
					m_monsterIconOption.SynBaseMonsterUniqueIdList.Remove(aUniqueId);
				}
			}

			foreach (AcMonsterIcon eachIcon in m_monsterIconList)
			{
				if (eachIcon.GetUnitInfo().UniqueId == aUniqueId)
				{
					_updateIconOption(eachIcon, m_monsterIconOption);
				}
			}
		}

		public void SetEnableMsUiRoot(bool aEnable)
		{
			m_monsterIconOption.enableMsUiRoot = aEnable;
			_updateAllIconOption();
		}

		public void SetEnableEggRoot(bool aEnable)
		{
			m_monsterIconOption.enableEggRoot = aEnable;
			_updateAllIconOption();
		}

		// 設定表示 / 非表示
		public void SetEnableUse(bool aEnable)
		{
			m_monsterIconOption.enableUse = aEnable;
			_updateAllIconOption();
		}

		// 選択数表示 / 非表示
		public void SetEnableSelectCount(int aUniqueId, bool aEnable, int aCount, bool aIsPlaySe = false)
		{
			// Enabling stores or overwrites the count for the unit and disabling removes it. The
			// sound flag is written to the shared option, so it also applies to every later
			// refresh of any icon until the next call changes it.
			if (aEnable)
			{
				if (m_monsterIconOption.SelectCount.ContainsKey(aUniqueId))
				{
					m_monsterIconOption.SelectCount[aUniqueId] = aCount;
				}
				else
				{
					m_monsterIconOption.SelectCount.Add(aUniqueId, aCount);
				}
			}
			else
			{
				if (m_monsterIconOption.SelectCount.ContainsKey(aUniqueId))
				{
					m_monsterIconOption.SelectCount.Remove(aUniqueId);
				}
			}
			m_monsterIconOption.playSelectCountSe = aIsPlaySe;

			foreach (AcMonsterIcon eachIcon in m_monsterIconList)
			{
				if (eachIcon.GetUnitInfo().UniqueId == aUniqueId)
				{
					_updateIconOption(eachIcon, m_monsterIconOption);
				}
			}
		}

		// 設定されてるか
		public bool IsSelected(int aUniqueMonsterId)
		{
			// A unit with no entry gives -1 and a stored count of 0 gives 0, so both count as not
			// selected.
			return GetSelectCount(aUniqueMonsterId) > 0;
		}

		// 設定個数取得
		public int GetSelectCount(int aUniqueMonsterId)
		{
			if (m_monsterIconOption.SelectCount.ContainsKey(aUniqueMonsterId))
			{
				return m_monsterIconOption.SelectCount[aUniqueMonsterId];
			}
			else
			{
				return -1;
			}
		}

		// 設定個数削除
		public void ClearSelectCount()
		{
			m_monsterIconOption.SelectCount.Clear();
			_updateAllIconOption();
		}

		// レアリティ演出の再生
		public void PlayRarityEffect()
		{
			// Plays on the visible page's icons only.
			foreach (AcMonsterIcon icon in m_monsterIconList)
			{
				icon.PlayRarityEffect(null);
			}
		}

		/// <summary>
		/// Resets every stat display flag and then enables only the ones for the rule, so switching
		/// rules never leaves an earlier rule's stat showing. A rule not in the switch shows none
		/// of them.
		/// </summary>
		private void _setIconOptionBySortRule(EMonsterSortRule aRule)
		{
			m_monsterIconOption.enableLevel					= false;
			m_monsterIconOption.enableHp					= false;
			m_monsterIconOption.enablePow					= false;
			m_monsterIconOption.enablePowBottom				= false;
			m_monsterIconOption.enablePrice					= false;
			m_monsterIconOption.enableRarity				= false;
			m_monsterIconOption.enableAttribute				= false;
			m_monsterIconOption.enableLuck					= false;
			m_monsterIconOption.enableSp					= false;
			m_monsterIconOption.enablePicturebookId			= false;

			switch (aRule)
			{
				// "タイプ順"
				// "⑥属性："
				// "⑤レア："
				// "レベル："
				case EMonsterSortRule.Default:
					m_monsterIconOption.enableLevel					= true;
					m_monsterIconOption.enableRarity				= true;
					m_monsterIconOption.enableAttribute				= true;
					break;

				// "レベル順"
				// "⑥属性："
				// "⑤レア："
				// "レベル："
				case EMonsterSortRule.Level:
					m_monsterIconOption.enableLevel					= true;
					m_monsterIconOption.enableRarity				= true;
					m_monsterIconOption.enableAttribute				= true;
					break;

				// "パワー順"
				// "⑥属性："
				// "⑤レア："
				// "パワー："
				// "レベル："
				case EMonsterSortRule.Pow:
					m_monsterIconOption.enableLevel					= true;
					m_monsterIconOption.enableRarity				= true;
					m_monsterIconOption.enablePow					= true;
					m_monsterIconOption.enableAttribute				= true;
					break;

				// "体力順"
				// "⑥属性："
				// "⑤レア："
				// "体力："
				case EMonsterSortRule.Life:
					m_monsterIconOption.enableHp					= true;
					m_monsterIconOption.enableRarity				= true;
					m_monsterIconOption.enableAttribute				= true;
					break;

				// "売値順"
				// "売値："
				case EMonsterSortRule.SellPrice:
					m_monsterIconOption.enablePrice					= true;
					break;

				// "レア順"
				// "⑥属性："
				// "⑤レア："
				// "パワー："
				// "レベル："
				case EMonsterSortRule.Rarity:
					m_monsterIconOption.enableLevel					= true;
					m_monsterIconOption.enableRarity				= true;
					m_monsterIconOption.enableAttribute				= true;
					m_monsterIconOption.enablePow					= true;
					break;

				// "入手日順"
				// "⑥属性："
				// "⑤レア："
				// "レベル："
				case EMonsterSortRule.GetDate:
					m_monsterIconOption.enableLevel					= true;
					m_monsterIconOption.enableRarity				= true;
					m_monsterIconOption.enableAttribute				= true;
					break;

				// ラック順
				// ⑥属性：
				// ⑤レア：
				// ラック：
				case EMonsterSortRule.Luck:
					m_monsterIconOption.enableLuck					= true;
					m_monsterIconOption.enableRarity				= true;
					m_monsterIconOption.enableAttribute				= true;
					break;

				case EMonsterSortRule.PictureBook:
					m_monsterIconOption.enableRarity				= true;
					m_monsterIconOption.enableAttribute				= true;
					m_monsterIconOption.enablePicturebookId			= true;
					break;

				case EMonsterSortRule.Sp:
					m_monsterIconOption.enableSp					= true;
					break;
			}
		}

		/// <summary>
		/// Flags are applied in an order where later calls win: the global lock and new flags are
		/// set first and then replaced by the per-unit id lists, and level is set from the option
		/// and then possibly turned off for one race.
		/// </summary>
		private void _updateIconOption(AcMonsterIcon aIcon, AcMonsterIconOption aOption)
		{
			int monsterUniqueId	= aIcon.GetUnitInfo().UniqueId;

			aIcon.SetEnableMsIcon(aOption.enableMsIcon);
			aIcon.SetEnableFrame(aOption.enableFrame);
			aIcon.SetEnableLock(aOption.enableLock);
			aIcon.SetEnableNew(aOption.enableNew);
			aIcon.SetEnableMsUiRoot(aOption.enableMsUiRoot);
			aIcon.SetEnableEggRoot(aOption.enableEggRoot);

			// The in-use mark needs both the global flag and the deck manager reporting the unit
			// as placed in a deck.
			if( aOption.enableUse )
			{
				if( SingletonDontDestroyGameObject<DataHolderNew>.Instance.DeckManager.IsSetDeckAll(monsterUniqueId) )
				{
					aIcon.SetEnableUse(true);
				}
				else
				{
					aIcon.SetEnableUse(false);
				}
			}
			else
			{
				aIcon.SetEnableUse(false);
			}

			aIcon.SetEnableLevel(aOption.enableLevel);
			aIcon.SetEnableHp(aOption.enableHp);
			aIcon.SetEnablePow(aOption.enablePow);
			aIcon.SetEnableSale(aOption.enablePrice);
			aIcon.SetEnableRarity(aOption.enableRarity);
			aIcon.SetEnableAttribute(aOption.enableAttribute);
			aIcon.SetEnableLuck(aOption.enableLuck);
			aIcon.SetEnableSp(aOption.enableSp);
			aIcon.SetEnablePicturebookId(aOption.enablePicturebookId);

			// パワー順ソート/レア順ソート/デフォルトソート/入手日ソート時にエッグはレベル非表示にする
			if (m_sortInfo.SortRule == EMonsterSortRule.Default || m_sortInfo.SortRule == EMonsterSortRule.Pow || m_sortInfo.SortRule == EMonsterSortRule.Rarity || m_sortInfo.SortRule == EMonsterSortRule.GetDate)
			{
				if (aIcon.GetUnitInfo().MasterDataLink.RaceId == 200u)
				{
					aIcon.SetEnableLevel(false);
					aIcon.SetEnableLuck(true);
				}
			}

			// The bottom power display is only touched when the main power display is off;
			// otherwise it keeps whatever state the icon already had.
			if ( ! aOption.enablePow )
			{
				aIcon.SetEnablePowBottom(aOption.enablePowBottom);
			}

			aIcon.SetEnableNew(aOption.NewMonsterUniqueIdList.Contains(monsterUniqueId));
			aIcon.SetEnableLock(aOption.LockMonsterUniqueIdList.Contains(monsterUniqueId));
			aIcon.SetEnableCheck(aOption.CheckMonsterUniqueIdList.Contains(monsterUniqueId));
			aIcon.SetEnableSynBase(aOption.SynBaseMonsterUniqueIdList.Contains(monsterUniqueId));

			// Units without a select count entry are still updated, with the display disabled and
			// a count of 0.
			if (aOption.SelectCount.ContainsKey(monsterUniqueId))
			{
				aIcon.SetEnableSelectCount(true, aOption.SelectCount[monsterUniqueId], true, aOption.playSelectCountSe);
			}
			else
			{
				aIcon.SetEnableSelectCount(false, 0, true , aOption.playSelectCountSe);
			}

			// レアリティ演出の再生
			if (aOption.enableRarity)
			{
				aIcon.PlayRarityEffect(null);
			}

			// ピクチャーブックソート中は、未取得のアイコンに専用の白背景を張り付ける
			if (m_sortInfo.SortRule == EMonsterSortRule.PictureBook)
			{
				bool isPictureBoxhas = false;
				int currentServerMsterId = aIcon.GetUnitInfo().ServerMonsterInfo.monster_id;

				foreach (Protocol.MonsterCollectionInfo msPictureInfo in SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.MonsterPictureBookInfo)
				{
					if (msPictureInfo.monster_id != currentServerMsterId)
					{
						continue;
					}

					isPictureBoxhas = true;
					break;
				}

				aIcon.SetEnableBeforeGet(!isPictureBoxhas);
			}
		}

		private void _updateAllIconOption()
		{
			foreach (AcMonsterIcon eachIcon in m_monsterIconList)
			{
				_updateIconOption(eachIcon, m_monsterIconOption);
			}
		}

		/// <summary>
		/// Order matters here: the icon options are set for the new rule before the list is
		/// rebuilt, so icons created by _setPage already reflect the rule, and the sort callback
		/// runs last, after the first page is shown.
		/// </summary>
		public void Sort(MonsterSortInfo aSortInfo)
		{
			m_sortInfo	= aSortInfo;

			// アイコン設定を現在のソートルールに応じて更新
			_setIconOptionBySortRule(aSortInfo.SortRule);

			// ソートを適用したリストを作成
			m_unitInfoListDisp	= _createDispUnitList();

			Color colorOrange = Color.white;

			// In picture book mode the label shows collected entries over the number of master
			// records with a nonzero PictureBookId, always in white; otherwise it shows displayed
			// units over the hold limit, using the over-limit color when the count exceeds it. The
			// [hex]...[-] wrapping is NGUI color markup.
			if( aSortInfo.SortRule == EMonsterSortRule.PictureBook )
			{
				List<AcMasterDataMonsterRecord> monsterDataList = AcMasterDataMonster.GetMonsterDataAll();
				AcMasterDataMonsterRecord[] monsterPictureData = monsterDataList.Where(record => record.PictureBookId != 0).ToArray();

				m_labelMonsterCount.text = string.Format("[{0}]{1}[-]/{2}", AcGameUtility.ColorToHex(colorOrange), SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.MonsterPictureBookInfo.Count, monsterPictureData.Length);
			}
			else
			{
				if (m_unitInfoListDisp.Count > SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.MonsterHoldMax)
				{
					colorOrange				= Singleton<AcGuiColorDefine>.Instance.GetOverLimitColor();
				}

				m_labelMonsterCount.text	= string.Format( "[{0}]{1}[-]/{2}", AcGameUtility.ColorToHex(colorOrange), m_unitInfoListDisp.Count, SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.MonsterHoldMax );
			}

			// ページ計算
			m_pageMax		= (uint) (m_unitInfoListDisp.Count() / m_pageIconCountMax);
			if (m_unitInfoListDisp.Count() % m_pageIconCountMax > 0)
			{
				m_pageMax++;
			}

			// ページ設定
			_setPage(0);

			if (m_actionSortCallback != null)
			{
				m_actionSortCallback(m_sortInfo);
			}
		}




		/// <summary>
		/// Every sort below breaks ties by master Id, then by UniqueId, both descending. LINQ
		/// ordering is stable, so fully equal keys keep their filtered order.
		/// </summary>
		public static List<AcUnitInfo> SortByColor(List<AcUnitInfo> aList)
		{
			var result = aList
							.OrderBy( unit => unit.MainColorType )
							.ThenByDescending( unit => unit.MasterDataLink.Id )
							.ThenByDescending( unit => unit.UniqueId );

			return new List<AcUnitInfo>( result.ToArray() );
		}

		public static List<AcUnitInfo> SortByLevel(List<AcUnitInfo> aList)
		{
			var result = aList
							.OrderByDescending( unit => unit.Lv )
							.ThenByDescending( unit => unit.MasterDataLink.Id )
							.ThenByDescending( unit => unit.UniqueId );

			return new List<AcUnitInfo>( result.ToArray() );
		}

		public static List<AcUnitInfo> SortByPow(List<AcUnitInfo> aList)
		{
			var result = aList
							.OrderByDescending( unit => unit.MainPow.GetValue() )
							.ThenByDescending( unit => unit.MasterDataLink.Id )
							.ThenByDescending( unit => unit.UniqueId );

			return new List<AcUnitInfo>( result.ToArray() );
		}

		public static List<AcUnitInfo> SortByLife( List<AcUnitInfo> aList )
		{
			var result = aList
							.OrderByDescending( unit => unit.Life )
							.ThenByDescending( unit => unit.MasterDataLink.Id )
							.ThenByDescending( unit => unit.UniqueId );

			return new List<AcUnitInfo>( result.ToArray() );
		}

		public static List<AcUnitInfo> SortBySellPrice( List<AcUnitInfo> aList )
		{
			var result = aList
							.OrderByDescending( unit => unit.SellPrice )
							.ThenByDescending( unit => unit.MasterDataLink.Id )
							.ThenByDescending( unit => unit.UniqueId );

			return new List<AcUnitInfo>( result.ToArray() );
		}

		public static List<AcUnitInfo> SortByRarity( List<AcUnitInfo> aList )
		{
			var result = aList
							.OrderByDescending( unit => unit.MasterDataLink.Rarity )
							.ThenByDescending( unit => unit.MasterDataLink.Id )
							.ThenByDescending( unit => unit.UniqueId );

			return new List<AcUnitInfo>( result.ToArray() );
		}

		/// <summary>
		/// Orders by UniqueId alone, highest first, with no further tie-breaks.
		/// </summary>
		public static List<AcUnitInfo> SortByGetData( List<AcUnitInfo> aList )
		{
			var result = aList
							.OrderByDescending( unit => unit.UniqueId );

			return new List<AcUnitInfo>( result.ToArray() );
		}

		public static List<AcUnitInfo> SortByLuck(List<AcUnitInfo> aList)
		{
			var result = aList
				.OrderByDescending(unit => unit.Luck)
				.ThenByDescending(unit => unit.MasterDataLink.Id)
				.ThenByDescending(unit => unit.UniqueId);

			return new List<AcUnitInfo>(result.ToArray());
		}

		/// <summary>
		/// Ascending picture book number only; units with the same number stay in their filtered
		/// order.
		/// </summary>
		public static List<AcUnitInfo> SortByPictureBook(List<AcUnitInfo> aList)
		{
			var result = aList
				.OrderBy(unit => unit.MasterDataLink.PictureBookId);

			return new List<AcUnitInfo>(result.ToArray());
		}

		public static List<AcUnitInfo> SortBySp(List<AcUnitInfo> aList)
		{
			var result = aList
				.OrderByDescending(unit => unit.Sp)
				.ThenByDescending(unit => unit.MasterDataLink.Id)
				.ThenByDescending(unit => unit.UniqueId);

			return new List<AcUnitInfo>(result.ToArray());
		}

		/// <summary>
		/// Builds a fresh MonsterSortInfo with only the rule set, so the color filter is whatever
		/// the class gives by default, not the current one.
		/// </summary>
		public void ResetSort(EMonsterSortRule aSortRule)
		{
			MonsterSortInfo	sortInfo	= new MonsterSortInfo();
			sortInfo.SortRule			= aSortRule;

			ResetSort(sortInfo);
		}

		/// <summary>
		/// Also refreshes the sort button's rule name, so m_sortButton must be assigned by then.
		/// </summary>
		public void ResetSort(MonsterSortInfo aSortInfo)
		{
			Sort(aSortInfo);
			m_sortButton.SetRuleName();
		}

		/// <summary>
		/// The page value is computed before any range check, and _setPage rejects pages out of
		/// range, but the sound effect still plays even when the page does not change.
		/// </summary>
		public void CallbackButtonPrev()
		{
			SingletonDontDestroyGameObject<SoundManager>.Instance.PlaySe("se_page_out", 0f, 0f, false);
			_setPage( m_pageNow - 1u );
		}

		public void CallbackButtonNext()
		{
			SingletonDontDestroyGameObject<SoundManager>.Instance.PlaySe("se_page_in", 0f, 0f, false);
			_setPage( m_pageNow + 1u );
		}

		// ページ移動
		private void _setPage( uint aPage )
		{
			// aPage is unsigned, so "aPage < 0" is never true. When CallbackButtonPrev runs on
			// page 0, m_pageNow - 1u wraps to uint.MaxValue, which is caught by the ">= m_pageMax"
			// test instead. When m_pageMax is 0 (empty list), every page is rejected, and the icons
			// and page label are cleared.
			if (aPage >= m_pageMax || aPage < 0)
			{
				if (m_pageMax == 0)
				{
					m_pageNow				= 0;
					m_labelPage.text		= string.Empty;
					m_buttonPrev.isEnabled	= false;
					m_buttonNext.isEnabled	= false;
					_repositionIcons(new List<AcUnitInfo>());
				}
				return;
			}

			// タップ方向から移動方向を計算
			if (aPage > m_pageNow)
			{
				m_tweenPosition.from = new Vector3(320f, 0f, 0f);
			}
			else if (aPage < m_pageNow)
			{
				m_tweenPosition.from = new Vector3(-320f, 0f, 0f);
			}
			m_tweenPosition.ResetToBeginning();

			m_pageNow				= aPage;
			// The label is 1-based. m_pageMax - 1 cannot wrap here because an empty list returned
			// above.
			m_labelPage.text		= string.Format("{0}/{1}", m_pageNow + 1, m_pageMax);
			m_buttonPrev.isEnabled	= (m_pageNow == 0) ? false : true;
			m_buttonNext.isEnabled	= (m_pageNow >= m_pageMax - 1) ? false : true;

			// ページに表示するユニット分をピックアップ
			List<AcUnitInfo>	unitInfoList	= new List<AcUnitInfo>();
			// Takes the units for this page. Example: page 2 with 25 per page covers indices 50 to
			// 74, stopping early at the end of the list.
			for (int i = 0; i < m_pageIconCountMax; i++)
			{
				int	unitIndex	= m_pageIconCountMax * (int) m_pageNow + i;

				if (unitIndex >= m_unitInfoListDisp.Count())
				{
					break;
				}

				unitInfoList.Add( m_unitInfoListDisp[unitIndex] );
			}

			// アイコンを配置しなおす
			_repositionIcons(unitInfoList);
		}


		/// <summary>
		/// Every page change destroys all current icons and instantiates new ones; the icons are
		/// detached from their parent first so the new layout and any child counts are not affected
		/// by objects awaiting destruction.
		/// </summary>
		private void _repositionIcons(List<AcUnitInfo> aUnitInfo)
		{
			// 今在るアイコンを全て削除
			foreach( AcMonsterIcon eachIcon in m_monsterIconList )
			{
				eachIcon.transform.parent = null;
				GameObject.Destroy(eachIcon.gameObject);
			}
			m_monsterIconList.Clear();

			// ユニットアイコンを生成
			Vector2 basePos = new Vector2( m_iconWidth * m_pageIconCountX / 2f * -1f, m_iconHeight * m_pageIconCountY / 2f );
			basePos.x		+= m_iconWidth * 0.5f;
			basePos.y		-= m_iconHeight * 0.5f;
			for (int i = 0; i < aUnitInfo.Count(); i++)
			{
				int	indX	= i % m_pageIconCountX;
				int indY	= i / m_pageIconCountX;
				var icon	= _createMonsterIcon( aUnitInfo[i] );

				icon.gameObject.transform.localPosition	=	new Vector3(basePos.x + indX * m_iconWidth, basePos.y - indY * m_iconHeight, 0f);

				m_monsterIconList.Add(icon);
			}

			// 要求があれば配置終了の通知を送る
			if (m_callbackUpdate != null)
			{
				m_callbackUpdate(m_monsterIconList);
			}

			// An empty page still triggers the fade and the slide.
			m_fadeRequest	= true;
			m_tweenPosition.PlayForward();
		}

		/// <summary>
		/// Each icon is parented under the icon root, given the tap callback, and styled from the
		/// shared option before its position is set by the caller.
		/// </summary>
		private AcMonsterIcon _createMonsterIcon(AcUnitInfo aUnitInfo)
		{
			GameObject			obj		= Instantiate(m_prefabMonsterIcon);
			LcUtility.SetTransformParent( obj.transform, m_objIconRoot.transform );

			AcMonsterIcon		icon	= obj.GetComponent<AcMonsterIcon>();
			icon.Initialize(aUnitInfo, m_actionTapCallback);
			_updateIconOption(icon, m_monsterIconOption);

			return icon;
		}

		private void OnDrawGizmos()
		{
			if( ! m_drawGizmo )
			{
				return;
			}

			Gizmos.color		= Color.yellow;
			// Scales the configured list size by the first UIRoot's scale; it uses m_listHeight,
			// not the adjusted height from SetHeight.
			Vector3 wireScale	= new Vector3(UIRoot.list[0].gameObject.transform.localScale.x * m_listWidth, UIRoot.list[0].gameObject.transform.localScale.y * m_listHeight, UIRoot.list[0].gameObject.transform.localScale.z);
			Gizmos.DrawCube(gameObject.transform.position, wireScale);
		}

		/// <summary>
		/// The alpha rises at 3 per second, so a fade from 0 takes about a third of a second. The
		/// fade request is checked after the increment, so the frame that handles it ends at alpha
		/// 0.
		/// </summary>
		private void Update()
		{
			if( m_panel.alpha < 1 )
			{
				float alpha	= m_panel.alpha + Time.deltaTime * 3.0f;
				m_panel.alpha	= Mathf.Clamp01(alpha);
			}

			if (m_fadeRequest)
			{
				m_fadeRequest	= false;
				m_panel.alpha	= 0f;
			}
		}

		private void _onSwipeStart(SwipeInfo sw)
		{
		}

		/// <summary>
		/// Swipes are ignored while any of the listed windows is open. A swipe with positive x, for
		/// example 120 against the threshold of 75, goes to the previous page, and a negative one
		/// goes to the next.
		/// </summary>
		private void _onSwipeEnd(SwipeInfo sw)
		{
			// 他のウィンドウが開いているときは処理無し
			if ((Singleton<AcYesNoWindow>.IsValid && Singleton<AcYesNoWindow>.Instance.IsOpen())
				|| (Singleton<AcPurchaseMenu>.IsValid && Singleton<AcPurchaseMenu>.Instance.IsOpen())
				|| (Singleton<AcMonsterListSortWindow>.IsValid && Singleton<AcMonsterListSortWindow>.Instance.IsOpen())
				|| (Singleton<AcAgeVerificationWindow>.IsValid && Singleton<AcAgeVerificationWindow>.Instance.IsOpen())
				|| (Singleton<AcMonsterDetailWindow>.IsValid && Singleton<AcMonsterDetailWindow>.Instance.IsOpen()))
			{
				return;
			}

			if (Mathf.Abs(sw.direction.x) >= m_swipeThreshold)
			{
				if (sw.direction.x > 0)
				{
					CallbackButtonPrev();
				}
				else
				{
					CallbackButtonNext();
				}
			}
		}


		/// <summary>
		/// Signature shared by every sort method in DictSortAction: it takes the filtered list and
		/// returns a new ordered list.
		/// </summary>
		private delegate List<AcUnitInfo> DgSortAction(List<AcUnitInfo> aList);
		#endregion
	}
}
