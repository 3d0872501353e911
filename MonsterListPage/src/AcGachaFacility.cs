/*
 * Runs the gacha screen's draw flow as chained coroutines. A confirmation window chosen by pay
 * type returns a count, then a play request is sent and awaited through a network callback, and
 * the returned currencies and monsters are stored. A three-part animation then plays until the
 * player swipes down or releases on it, and a result window decides whether to draw again or
 * return to the list. Network completion and player input each set an EState field that a
 * coroutine polls every frame.
 */
using Protocol;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class AcGachaFacility : MonoBehaviour
{
	/// <summary>
	/// INIT marks a failed response, OK a success or a finished swipe, and OK_WAIT a pending one.
	/// Both the network state and the input state use it.
	/// </summary>
	private enum EState
	{
		INIT,
		OK,
		OK_WAIT
	}

	[SerializeField]
	private GameObject m_areaStatus;

	[SerializeField]
	private GameObject m_areaMenu;

	[SerializeField]
	private GameObject m_gachaListSelect;

	[SerializeField]
	private GameObject m_prefabLwfIntroGacha;

	[SerializeField]
	private GameObject m_prefabLwfRequestGacha;

	[SerializeField]
	private GameObject m_prefabLwfResultGacha;

	[SerializeField]
	private Transform m_TransformDirection;

	[SerializeField]
	private BoxCollider m_requestBoxCollider;

	[SerializeField]
	private GameObject m_prefabEggCreate;

	[SerializeField]
	private GameObject m_gray;

	[SerializeField]
	private UILabel m_lbRemainEggCount;

	private GachaInfo m_gachaInfo;

	private int m_count;

	/// <summary>
	/// Background path chosen in GachaDirection and passed on to the result window.
	/// </summary>
	private string path;

	/// <summary>
	/// Pointer height when a drag began, compared with the height at drag end.
	/// </summary>
	private float m_ordinateThen;

	private AcGachaFacility.EState m_state = AcGachaFacility.EState.OK_WAIT;

	private AcGachaFacility.EState m_stateDirection = AcGachaFacility.EState.OK_WAIT;

	private S2C_PlayGacha m_playGachatResponse;

	private AcReceiveHeader m_playGachatResHeader;

	/// <summary>
	/// Running number shown on the egg label, reset to 1 before each animation.
	/// </summary>
	private int m_monsterCount;

	/// <summary>
	/// True when the current draw is the user's first ever; it hides the egg label and sends the
	/// flow to deck edit at the end.
	/// </summary>
	private bool m_firstFreeGacha;

	/// <summary>
	/// A failed result puts the state to INIT, which ends the waiting coroutine's wait as a failure.
	/// </summary>
	private ENetworkReceiveCallbackResult callbackPlayGachaResponse(AcReceiveHeader aHeader, S2C_PlayGacha aRes)
	{
		m_playGachatResponse = aRes;
		m_playGachatResHeader = aHeader;
		if (aHeader.Header.result_code == ResultCode.RESULT_CODE_ERROR_NONE)
		{
			m_state = AcGachaFacility.EState.OK;
		}
		else
		{
			m_state = AcGachaFacility.EState.INIT;
		}
		// Success is returned for either result code; the coroutine waiting on m_state handles the
		// error.
		return ENetworkReceiveCallbackResult.SUCCESS;
	}

	public void GachaStart(GachaInfo aGachaInfo)
	{
		Singleton<AcCommonReturnButton>.Instance.WindowClose();
		// The tween groups are switched here and switched back in GachaListOpen.
		Util.StopTweenGroup(300);
		Util.PlayTweenGroup(301);
		m_gachaInfo = aGachaInfo;
		// Stops any running flow coroutine of this component, such as a list or result coroutine,
		// so only one flow runs at a time.
		base.StopAllCoroutines();
		StartCoroutine(StateOpenGacha());
	}

	/// <summary>
	/// Skips the confirmation and its currency checks: the count is fixed at 1 and the result
	/// window is opened without the count view.
	/// </summary>
	public void FirstTimeGachaStart(GachaInfo aGachaInfo)
	{
		m_areaStatus.SetActive(false);
		m_gachaListSelect.SetActive(false);
		m_areaMenu.SetActive(false);
		m_gachaInfo = aGachaInfo;
		m_count = 1;
		StartCoroutine(StateOpenGachaResult(false));
	}

	private IEnumerator StateOpenGacha()
	{
		m_areaStatus.SetActive(true);
		bool isSelected = false;
		bool isResult = false;
		m_count = 0;
		// Starts true and is cleared when at least one play is affordable.
		bool shortage = true;
		// The menu tap callback is replaced while the confirmation is open and restored once a
		// choice is made.
		Action<ESceneName> backup = Singleton<AcMenuButton>.Instance.GetOnTapCallback();
		Singleton<AcMenuButton>.Instance.SetOnTapCallback(_onTapAreaMenu);
		if (m_gachaInfo.pay_type == PayType.PAY_TYPE_FRIEND_POINT)
		{
			// Integer division gives the number of affordable plays, so pay_1_play must be
			// non-zero. For example 2350 points at 200 each gives 11, which is capped to 10.
			int gachaFriendPlay = SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.FriendPoint / m_gachaInfo.pay_1_play;
			if (gachaFriendPlay > 0)
			{
				shortage = false;
			}
			if (gachaFriendPlay > 10)
			{
				gachaFriendPlay = 10;
			}
			Singleton<AcGachaConfirmFriend>.Instance.OpenNomalYesNo(shortage, gachaFriendPlay, m_gachaInfo, delegate(bool aRet)
			{
				isResult = aRet;
				isSelected = true;
			});
		}
		else if (m_gachaInfo.pay_type == PayType.PAY_TYPE_GEM)
		{
			if (m_gachaInfo.gacha_type == GachaType.GACHA_TYPE_NORMAL)
			{
				if (SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.TotalGem / m_gachaInfo.pay_1_play > 0)
				{
					shortage = false;
				}
				Singleton<AcGachaConfirmPremium>.Instance.OpenSinglePremiumYesNo(m_gachaInfo, delegate(bool aRet)
				{
					isResult = aRet;
					isSelected = true;
				});
			}
			else
			{
				if (SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.TotalGem / m_gachaInfo.pay_1_play > 0)
				{
					shortage = false;
				}
				Singleton<AcGachaConfirmPremium>.Instance.OpenPluralPremiumYesNo(m_gachaInfo, delegate(bool aRet)
				{
					isResult = aRet;
					isSelected = true;
				});
			}
		}
		else
		{
			// Any other pay type logs an error and ends the flow without starting another
			// coroutine.
			LcLogger.Error("invalid pay type : " + m_gachaInfo.pay_type, 1);
			yield break;
		}
		while (!isSelected)
		{
			yield return null;
		}
		// The count comes from whichever confirmation window was opened above.
		if (m_gachaInfo.pay_type == PayType.PAY_TYPE_FRIEND_POINT)
		{
			m_count = Singleton<AcGachaConfirmFriend>.Instance.GetCount;
		}
		else
		{
			m_count = Singleton<AcGachaConfirmPremium>.Instance.GetCount;
		}
		LcLogger.Debug("回す回数=" + m_count);
		LcLogger.Debug("User_id=" + SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.UserId);
		LcLogger.Debug("お金=" + SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.TotalGold);
		LcLogger.Debug("石=" + SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.TotalGem);
		LcLogger.Debug("フレンドP=" + SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.FriendPoint);
		Singleton<AcMenuButton>.Instance.SetOnTapCallback(backup);
		// Only a confirmed count from 1 to 10 is sent to the server. A cancel, which leaves a
		// count of 0, returns to the list.
		if (isResult && m_count >= 1 && m_count <= 10)
		{
			m_areaStatus.SetActive(false);
			StartCoroutine(StateOpenGachaResult(true));
		}
		else
		{
			StartCoroutine("GachaListOpen");
		}
	}

	private IEnumerator StateOpenGachaResult(bool aCountView)
	{
		m_lbRemainEggCount.gameObject.SetActive(false);
		m_gray.SetActive(true);
		m_areaMenu.SetActive(false);
		// m_state is reset before registering and sending, so an OK left from an earlier draw
		// cannot end the wait at once.
		m_state = AcGachaFacility.EState.OK_WAIT;
		AcNetworkManager.RegistNetworkCallbackPlayGacha(callbackPlayGachaResponse);
		AcNetworkManager.RequestNetworkPlayGacha(m_gachaInfo.gacha_id, m_count, SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.TotalGem, SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.FriendPoint, SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.TotalGold);
		// Waits until callbackPlayGachaResponse reports the result.
		while (m_state == AcGachaFacility.EState.OK_WAIT)
		{
			yield return null;
		}
		// A failed draw draws nothing: the error is shown and its OK goes back to the draw list.
		if (m_state != AcGachaFacility.EState.OK)
		{
			// Called directly here to unregister the network callback, not by Unity.
			OnDestroy();
			Singleton<AcFade>.Instance.FadeIn();
			m_gray.SetActive(false);
			m_areaMenu.SetActive(true);
			Singleton<AcYesNoWindow>.Instance.OpenYesOnly(AcMasterDataText.GetText("TX_ERROR_CONNECTION_TITLE"), AcMasterDataText.GetText("TX_ERROR_CONNECTION_TEXT"), delegate(bool aIsYes)
			{
				StartCoroutine("GachaListOpen");
			});
			yield break;
		}
		// Captured before the flag is set, because the flag is already true by the time the result
		// window closes.
		m_firstFreeGacha = !SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.PlayedInitialGacha;
		if (!SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.PlayedInitialGacha)
		{
			SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.PlayedInitialGacha = true;
		}
		OnDestroy();
		LcLogger.Debug("回した回数=" + m_playGachatResponse.monster_info.Count);
		// Currencies are overwritten with the server's values, not adjusted locally.
		SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.Gold = m_playGachatResponse.gold;
		SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.GoldArt = m_playGachatResponse.gold_art;
		SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.Gem = m_playGachatResponse.gem;
		SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.GemArt = m_playGachatResponse.gem_art;
		SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.FriendPoint = m_playGachatResponse.friend_point;
		List<AcUnitInfo> unitInfoList = new List<AcUnitInfo>();
		// Each drawn monster is stored in the unit manager and collected for the result window.
		for (int i = 0; i < m_playGachatResponse.monster_info.Count; i++)
		{
			AcUnitInfo unitInfo = new AcUnitInfo(m_playGachatResponse.monster_info[i]);
			SingletonDontDestroyGameObject<DataHolderNew>.Instance.UnitManager.SetUnit(unitInfo);
			unitInfoList.Add(unitInfo);
		}
		Singleton<AcFade>.Instance.FadeIn();
		yield return StartCoroutine(GachaDirection(m_playGachatResponse.monster_info));
		bool isSelected = false;
		bool isResult = false;
		Singleton<AcGachaResultWindow>.Instance.OpenGachaResultWindow(unitInfoList, m_playGachatResponse.new_monser_id, path, aCountView, delegate(bool aRet)
		{
			isResult = aRet;
			isSelected = true;
		});
		while (!isSelected)
		{
			yield return null;
		}
		m_lbRemainEggCount.gameObject.SetActive(false);
		LcLogger.Debug("もう1回やるか？" + isResult);
		m_gray.SetActive(false);
		m_areaMenu.SetActive(true);
		// The first ever draw always ends with the deck edit scene, whatever the player chose.
		if (m_firstFreeGacha)
		{
			Singleton<SceneManager>.Instance.ChangeSeceneWithCloseTransition(ESceneName.DeckEdit.ToString());
			yield break;
		}
		if (isResult)
		{
			StartCoroutine("StateOpenGacha");
		}
		else
		{
			StartCoroutine("GachaListOpen");
		}
	}

	/// <summary>
	/// Runs once for each egg-popping event in the result animation. Starting from 1, the third
	/// event shows 3 and leaves the counter at 4. The label stays hidden during the first free
	/// draw.
	/// </summary>
	private void EggPoppingCallBack()
	{
		SingletonDontDestroyGameObject<SoundManager>.Instance.PlaySe(ESeName.se_gacha_egg_popping.ToString(), 0f, 0f, false);
		if (m_monsterCount > 0 && !m_firstFreeGacha)
		{
			m_lbRemainEggCount.gameObject.SetActive(true);
			m_lbRemainEggCount.text = m_monsterCount + "個";
		}
		else
		{
			m_lbRemainEggCount.gameObject.SetActive(false);
		}
		m_monsterCount++;
	}

	private IEnumerator GachaDirection(List<MonsterInfo> aMonsterInfo)
	{
		// Index 0 is the intro, 1 the waiting loop, and 2 the result animation; later code relies
		// on this order.
		GameObject[] lwf_prefab_list = new GameObject[]
		{
			m_prefabLwfIntroGacha,
			m_prefabLwfRequestGacha,
			m_prefabLwfResultGacha
		};
		int lwf_num = lwf_prefab_list.Length;
		AcLwfPlayer[] Lwfplayer = new AcLwfPlayer[lwf_num];
		for (int n = 0; n < lwf_num; n++)
		{
			GameObject goLwf = UnityEngine.Object.Instantiate<GameObject>(lwf_prefab_list[n]);
			if (goLwf != null)
			{
				goLwf.transform.parent = m_TransformDirection;
				goLwf.transform.localPosition = Vector3.zero;
				goLwf.transform.localScale = Vector3.one;
				AcLwfPlayer player = goLwf.GetComponent<AcLwfPlayer>();
				Lwfplayer[n] = player;
			}
		}
		// Each player's lwfName gets a suffix for this draw. For friend points the end animation
		// follows the egg count, so three monsters select friend_end_03egg. Gem draws use 01egg
		// for the normal type and 10egg for the consecutive type.
		switch (m_gachaInfo.gacha_type)
		{
		case GachaType.GACHA_TYPE_NORMAL:
			switch (m_gachaInfo.pay_type)
			{
			case PayType.PAY_TYPE_FRIEND_POINT:
				Lwfplayer[0].lwfName += "friend_intro";
				Lwfplayer[1].lwfName += "friend_wait";
				Lwfplayer[2].lwfName += string.Format("friend_end_{0:D2}egg", aMonsterInfo.Count);
				path = AcResourcePathList.GetReourcePath(EResourcePathKey.PATH_D_BG) + EBgName.BgGacha;
				break;
			case PayType.PAY_TYPE_GEM:
				Lwfplayer[0].lwfName += "premium_intro";
				Lwfplayer[1].lwfName += "premium_wait";
				Lwfplayer[2].lwfName += "premium_end_01egg";
				path = AcResourcePathList.GetReourcePath(EResourcePathKey.PATH_D_BG) + EBgName.BgGachaGem;
				break;
			}
			break;
		case GachaType.GACHA_TYPE_CONCECUTIVE:
			switch (m_gachaInfo.pay_type)
			{
			case PayType.PAY_TYPE_FRIEND_POINT:
				Lwfplayer[0].lwfName += "friend_intro";
				Lwfplayer[1].lwfName += "friend_wait";
				Lwfplayer[2].lwfName += string.Format("friend_end_{0:D2}egg", aMonsterInfo.Count);
				path = AcResourcePathList.GetReourcePath(EResourcePathKey.PATH_D_BG) + EBgName.BgGacha;
				break;
			case PayType.PAY_TYPE_GEM:
				path = AcResourcePathList.GetReourcePath(EResourcePathKey.PATH_D_BG) + EBgName.BgGachaGem;
				Lwfplayer[0].lwfName += "premium_intro";
				Lwfplayer[1].lwfName += "premium_wait";
				Lwfplayer[2].lwfName += "premium_end_10egg";
				break;
			}
			break;
		}
		// The result animation's egg event drives the egg label through EggPoppingCallBack.
		Lwfplayer[2].SetEventHandler("ev_gacha_egg_popping", delegate(LWF.Movie movie, LWF.Button button)
		{
			EggPoppingCallBack();
		});
		m_monsterCount = 1;
		// The background is awaited first, then each player until it reports loaded.
		yield return StartCoroutine("_setBg", path);
		foreach (AcLwfPlayer player in Lwfplayer)
		{
			while (!player.IsLoaded)
			{
				yield return null;
			}
			LcLogger.Debug("演出の" + player.lwfName + "を読み込んだよ！");
		}
		LcLogger.Debug("卵オブジェクト作成開始" + aMonsterInfo);
		GameObject eggCreateObject = UnityEngine.Object.Instantiate<GameObject>(m_prefabEggCreate);
		eggCreateObject.transform.parent = m_TransformDirection;
		eggCreateObject.transform.localPosition = Vector3.zero;
		eggCreateObject.transform.localScale = Vector3.one;
		// Egg textures are swapped before the animations play.
		ReplaceEggTexture(Lwfplayer[2], aMonsterInfo);
		yield return StartCoroutine(GachaDirection(Lwfplayer[0], Lwfplayer[1], Lwfplayer[2], aMonsterInfo.Count));
		LcLogger.Debug("結果演出終了");
		// Removes every child of the direction root, including the animations and the egg object
		// created above.
		foreach (Transform n in m_TransformDirection)
		{
			UnityEngine.Object.Destroy(n.gameObject);
		}
	}

	/// <summary>
	/// Monster i maps to the movie eggPos with a two-digit number, so the first is eggPos01. Eggs
	/// whose movie has no material are skipped. Rarities 4 and 5 pick a different texture when
	/// RarityRank is non-zero, and a rarity outside 1 to 6 passes an empty path.
	/// </summary>
	private void ReplaceEggTexture(AcLwfPlayer lwf, List<MonsterInfo> aMonsterInfo)
	{
		for (int i = 0; i < aMonsterInfo.Count; i++)
		{
			string movieName = string.Format("eggPos{0:D2}", i + 1);
			string texturePath = string.Empty;
			Material material = lwf.GetMaterial(movieName);
			if (material != null)
			{
				AcMasterDataMonsterRecord monsterData = AcMasterDataMonster.GetMonsterData((uint)aMonsterInfo[i].monster_id);
				switch (monsterData.Rarity)
				{
				case 1:
					texturePath = "Lwf/fx_h2d_gacya/eff_egg_r1";
					break;
				case 2:
					texturePath = "Lwf/fx_h2d_gacya/eff_egg_r2";
					break;
				case 3:
					texturePath = "Lwf/fx_h2d_gacya/eff_egg_r3";
					break;
				case 4:
					if (monsterData.RarityRank == 0u)
					{
						texturePath = "Lwf/fx_h2d_gacya/eff_egg_r4";
					}
					else
					{
						texturePath = "Lwf/fx_h2d_gacya/eff_egg_r5";
					}
					break;
				case 5:
					if (monsterData.RarityRank == 0u)
					{
						texturePath = "Lwf/fx_h2d_gacya/eff_egg_r6";
					}
					else
					{
						texturePath = "Lwf/fx_h2d_gacya/eff_egg_r7";
					}
					break;
				case 6:
					texturePath = "Lwf/fx_h2d_gacya/eff_egg_r8";
					break;
				}
				lwf.ReplaceTexture(movieName, texturePath);
			}
		}
	}

	/// <summary>
	/// The intro is hidden, and the waiting animation starts with the result animation chained on
	/// its callback. The result callback clears isPlaying. The coroutine then waits for input on
	/// the enabled collider, stops the waiting animation, pauses 2.5 seconds and waits for the
	/// result to finish.
	/// </summary>
	private IEnumerator GachaDirection(AcLwfPlayer aPlayer, AcLwfPlayer aPlayer2, AcLwfPlayer aPlayer3, int monsterCount)
	{
		aPlayer.Deactivate();
		LcLogger.Debug("催促演出開始");
		bool isPlaying = true;
		aPlayer2.Play(true, delegate
		{
			aPlayer3.Play(false, delegate
			{
				isPlaying = false;
			});
		});
		m_stateDirection = AcGachaFacility.EState.OK_WAIT;
		m_requestBoxCollider.enabled = true;
		while (m_stateDirection == AcGachaFacility.EState.OK_WAIT)
		{
			yield return null;
		}
		SingletonDontDestroyGameObject<SoundManager>.Instance.PlaySe(ESeName.se_gacha_scratch.ToString(), 0f, 0f, false);
		// The collider is disabled right after input, so later drags cannot set the input state
		// again.
		m_requestBoxCollider.enabled = false;
		yield return new WaitForEndOfFrame();
		aPlayer2.Stop();
		aPlayer2.Deactivate();
		LcLogger.Debug("催促演出終了");
		yield return new WaitForSeconds(2.5f);
		LcLogger.Debug("結果演出開始");
		while (isPlaying)
		{
			yield return new WaitForEndOfFrame();
		}
	}

	public void OnDragStart()
	{
		m_ordinateThen = Input.mousePosition.y;
		LcLogger.Debug("DragStart=" + m_ordinateThen);
	}

	/// <summary>
	/// Mouse y grows upward, so only a downward drag counts. For example, a drag from 600 to 400
	/// confirms, while a drag from 400 to 600 does nothing.
	/// </summary>
	public void OnDragEnd()
	{
		float ordinateNow = Input.mousePosition.y;
		LcLogger.Debug("OnDragEnd=" + ordinateNow);
		if (m_ordinateThen > ordinateNow)
		{
			m_stateDirection = AcGachaFacility.EState.OK;
		}
	}

	/// <summary>
	/// A release confirms regardless of drag direction.
	/// </summary>
	public void OnRelease()
	{
		m_stateDirection = AcGachaFacility.EState.OK;
	}

	/// <summary>
	/// Restores the list view: the background is awaited, then the return button is set to go home,
	/// and the tween groups are switched back from GachaStart.
	/// </summary>
	private IEnumerator GachaListOpen()
	{
		string path = AcResourcePathList.GetReourcePath(EResourcePathKey.PATH_D_BG) + EBgName.BgGacha;
		yield return StartCoroutine("_setBg", path);
		Singleton<AcCommonReturnButton>.Instance.SetData(AcMasterDataText.GetText("TX_GACHA_TITLE_01"), new Action(OnClickHome), EButtonType.NORMAL);
		Singleton<AcCommonReturnButton>.Instance.WindowOpen();
		m_areaStatus.SetActive(true);
		Util.StopTweenGroup(301);
		Util.PlayTweenGroup(300);
	}

	private void OnClickHome()
	{
		Singleton<SceneManager>.Instance.ChangeSeceneWithCloseTransition("Home");
	}

	private IEnumerator _setBg(string aPath)
	{
		Singleton<AcGuiBg>.Instance.SetTexture(aPath);
		while (!Singleton<AcGuiBg>.Instance.IsReady())
		{
			yield return null;
		}
	}

	private void _onTapAreaMenu(ESceneName aSceneName)
	{
		// The wait panel is enabled before the scene change starts.
		Singleton<AcWaitPanel>.Instance.SetEnable(true);
		Singleton<SceneManager>.Instance.ChangeSeceneWithCloseTransition(aSceneName.ToString());
	}

	/// <summary>
	/// Unity calls this when the component is destroyed, and the result coroutine calls it directly
	/// after each response.
	/// </summary>
	private void OnDestroy()
	{
		AcNetworkManager.UnregistNetworkCallbackPlayGacha(callbackPlayGachaResponse);
	}
}
