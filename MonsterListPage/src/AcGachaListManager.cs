/*
 * Builds the gacha selection list from the given gacha entries and decides what the scene shows
 * first. Initialize either jumps straight into a free Furfur gacha when a scene-change flag asks
 * for it, or creates list items per entry: friend-point and free entries go into the friend grid,
 * gem entries into the premium grid, and consecutive gem entries attach to an existing single item
 * by matching id. Each item is handed a start callback from a gacha facility. Afterwards a player
 * who has not played the initial gacha is sent into a free premium gacha, and others get the
 * return button and the list's intro tween.
 */
using UnityEngine;
using System.Collections.Generic;
	
	public class AcGachaListManager : MonoBehaviour
	{
		[SerializeField] private GameObject m_prefabFriendGachaListItem;
		[SerializeField] private GameObject m_prefabFurfurGachaListItem;
		[SerializeField] private UIGrid	m_friendGrid;
		[SerializeField] private GameObject m_prefabPremiumGachaListItem;
		[SerializeField] private UIGrid	m_premiumGrid;

		[SerializeField] private AcGachaFacility m_gachaFacility;
		[SerializeField] private AcFurfurGachaFacility m_furfurGachaFacility;
		/// <summary>
		/// Filled by AddPremiumSingleGachaListItem and passed to FirstTimeGachaStart; if no gem
		/// normal entry was seen it keeps its default field values.
		/// </summary>
		private Protocol.GachaInfo m_firstFreeGachaInfo = new Protocol.GachaInfo();

		//===========================================
		// ガチャリストを初期化
		public void Initialize(List<Protocol.GachaInfo> aGachaList){
			bool bifFurfurGachaON = false;
			if(SingletonDontDestroyGameObject<DataHolderNew>.Instance.SceneChangeOption.FurfurGachaStart)
			{
				//Furfur起動指示があり、ガチャに起動指示がある場合。
				SingletonDontDestroyGameObject<DataHolderNew>.Instance.SceneChangeOption.FurfurGachaStart = false;
				// The flag was cleared just before, so it acts once; the first free entry starts
				// the Furfur gacha and the list is not built. With no free entry the code falls
				// through and builds the list normally.
				foreach(Protocol.GachaInfo gachaInfo in aGachaList)
				{
					if(gachaInfo.pay_type == Protocol.PayType.PAY_TYPE_FREE)
					{
						m_furfurGachaFacility.NowFurfurGacha (gachaInfo);
						bifFurfurGachaON = true;
						break;
					}
				}
				if (bifFurfurGachaON)
				{
					return;
				}
			}

			// Order matters: a consecutive gem entry finds its single item only if that single
			// entry came earlier in the list.
			foreach(Protocol.GachaInfo  gachaItem in aGachaList) {
				if(gachaItem.pay_type == Protocol.PayType.PAY_TYPE_FRIEND_POINT) {
					AddFriendGachaListItem(gachaItem);
				}

				if(gachaItem.pay_type == Protocol.PayType.PAY_TYPE_GEM) {
					if(gachaItem.gacha_type ==  Protocol.GachaType.GACHA_TYPE_NORMAL) {
						AddPremiumSingleGachaListItem(gachaItem);
					}
					else if(gachaItem.gacha_type == Protocol.GachaType.GACHA_TYPE_CONCECUTIVE) {
						AddPremiumPluralGachaListItem(gachaItem);
					}
				}

				if(gachaItem.pay_type == Protocol.PayType.PAY_TYPE_FREE) {
					AddFurfurGachaListItem(gachaItem);
				}
			}

			if (!SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.PlayedInitialGacha) {
				m_gachaFacility.FirstTimeGachaStart(m_firstFreeGachaInfo);
			} else {
				Singleton<AcCommonReturnButton>.Instance.SetData(AcMasterDataText.GetText("TX_GACHA_TITLE_01"), OnClickHome);
				Singleton<AcCommonReturnButton>.Instance.WindowOpen();
				Util.StopTweenGroup(AcGuiTweenID.GACHA_SELECT_END_HOME);
				Util.PlayTweenGroup(AcGuiTweenID.GACHA_SELECT_FIRST);
			}
		}

		/// <summary>
		/// フレンドガチャのアイテムを追加
		/// </summary>
		private void AddFriendGachaListItem(Protocol.GachaInfo aGachaInfo) {
			if(aGachaInfo.pay_type == Protocol.PayType.PAY_TYPE_FRIEND_POINT) {
				GameObject goGachaListItem = Instantiate(m_prefabFriendGachaListItem);
				goGachaListItem.transform.parent = m_friendGrid.transform;
				goGachaListItem.transform.localPosition = Vector3.zero;
				goGachaListItem.transform.localScale = Vector3.one;
				AcFriendGachaListItem item = goGachaListItem.GetComponent<AcFriendGachaListItem>();
				item.SetInfo(aGachaInfo, m_gachaFacility.GachaStart);
				m_friendGrid.Reposition();
			}
		}

		/// <summary>
		/// プレミアムガチャシングルアイテムを追加
		/// </summary>
		private void AddPremiumSingleGachaListItem(Protocol.GachaInfo aGachaInfo) {
			GameObject goGachaListItem = Instantiate(m_prefabPremiumGachaListItem);
			goGachaListItem.transform.parent = m_premiumGrid.transform;
			goGachaListItem.transform.localPosition = Vector3.zero;
			goGachaListItem.transform.localScale = Vector3.one;
			AcPremiumGachaListItem item = goGachaListItem.GetComponent<AcPremiumGachaListItem>();
			item.SingleSetInfo(aGachaInfo,  m_gachaFacility.GachaStart);
			m_premiumGrid.Reposition();
			// 無料ガチャで使用する情報を保持
			m_firstFreeGachaInfo.gacha_type = aGachaInfo.gacha_type;
			m_firstFreeGachaInfo.pay_type = aGachaInfo.pay_type;
			// gacha_id is set to 1 whatever entry was seen; with several gem normal entries the
			// last one's types win.
			m_firstFreeGachaInfo.gacha_id = 1; // 無料プレミアムは指定id固定で良い
		}
		
		/// <summary>
		/// プレミアムガチャプルアイテムを追加
		/// </summary>
		private void AddPremiumPluralGachaListItem(Protocol.GachaInfo aGachaInfo) {
			// Scans the premium grid's children for items with the same matching id; every match
			// gets the plural info, and with no match the entry adds nothing.
			foreach(Transform prefab in m_premiumGrid.transform) {
				AcPremiumGachaListItem temp = prefab.gameObject.GetComponent<AcPremiumGachaListItem>();
				if(aGachaInfo.matching_id == temp.getMatchingId()) {
					temp.PluralSetInfo(aGachaInfo, m_gachaFacility.GachaStart);
				}
			}
		}
		
		/// <summary>
		/// ファーファガチャのアイテムを追加
		/// </summary>
		private void AddFurfurGachaListItem(Protocol.GachaInfo aGachaInfo) {
			GameObject goGachaListItem = Instantiate(m_prefabFurfurGachaListItem);
			// Free Furfur items share the friend grid with friend-point items rather than having a
			// grid of their own.
			goGachaListItem.transform.parent = m_friendGrid.transform;
			goGachaListItem.transform.localPosition = Vector3.zero;
			goGachaListItem.transform.localScale = Vector3.one;
			AcFurfurGachaListItem item = goGachaListItem.GetComponent<AcFurfurGachaListItem>();
			item.SetInfo(aGachaInfo, m_furfurGachaFacility.FurfurGachaStart);
			m_friendGrid.Reposition();
		}
		
		//===========================================
		/// <summary>
		/// ホームへ
		/// </summary>
		private void OnClickHome() {
			// Swaps the intro tween group for the home exit group before the scene change, the
			// reverse of what Initialize does.
			Util.StopTweenGroup(AcGuiTweenID.GACHA_SELECT_FIRST);
			Util.PlayTweenGroup(AcGuiTweenID.GACHA_SELECT_END_HOME);

			Singleton<SceneManager>.Instance.ChangeSeceneWithCloseTransition(EnumUtil<ESceneName>.GetName(ESceneName.Home));
		}

		// Use this for initialization
		void Start ()
		{
		}	
	}
