/*
 * Runs the furfur draw from its start to the next scene. FurfurGachaStart cancels any running
 * flow, closes the return button, hides the area and starts StartFurfurGacha; NowFurfurGacha first
 * marks the draw as started from home. The coroutine swaps the background and waits on the match
 * manager. On success it registers the player's monster, plays the LWF animation with eggs
 * textured by rarity, spawns the egg scene and waits on the result window. Failure and completion
 * both end in GachaListOpen, which changes scene.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using LWF;
using Protocol;

public class AcFurfurGachaFacility : MonoBehaviour
{
	[SerializeField]
	private GameObject m_area;

	[SerializeField]
	private GameObject m_gachaListSelect;

	[SerializeField]
	private GameObject m_prefabResultGachaLWF;

	[SerializeField]
	private Transform m_TransformDirection;

	[SerializeField]
	private GameObject m_prefabEggCreate;

	[SerializeField]
	private AcFurfurGachaMatchManager m_matchManager;
	
	[SerializeField]
	private UILabel m_lbRemainEggCount;

	/// <summary>
	/// Set only by NowFurfurGacha; when true, GachaListOpen goes to the Home scene instead of
	/// Gacha.
	/// </summary>
	private bool m_flg;

	private GachaInfo m_gachaInfo;

	/// <summary>
	/// Background path built in StartFurfurGacha and passed on to the result window.
	/// </summary>
	private string path;

	/// <summary>
	/// モンスター数.
	/// </summary>
	private int m_monsterCount;

	public void NowFurfurGacha( GachaInfo aGachaInfo )
	{
		m_flg = true;
		FurfurGachaStart( aGachaInfo );
	}

	public void FurfurGachaStart( GachaInfo aGachaInfo )
	{
		// StartFurfurGacha is started by name below, so this stop by name cancels a run still in
		// progress before a new one begins.
		StopCoroutine( "StartFurfurGacha" );

		Singleton<AcCommonReturnButton>.Instance.WindowClose();
		m_area.SetActive( false );

		Util.StopTweenGroup( 300 );
		Util.PlayTweenGroup( 301 );

		LcLogger.Debug( "FurfurGachaStart" );

		m_gachaInfo = aGachaInfo;

		StartCoroutine( "StartFurfurGacha" );

	}

	/// <summary>
	/// ファーファガチャ開始.
	/// </summary>
	private IEnumerator StartFurfurGacha()
	{
		m_lbRemainEggCount.gameObject.SetActive( false );

		path = AcResourcePathList.GetReourcePath( EResourcePathKey.PATH_D_BG );
		path = path + EBgName.BgGachaFurFur.ToString();

		// 背景切り替え
		Singleton<AcGuiBg>.Instance.SetTexture( path );

		while( Singleton<AcGuiBg>.Instance.IsReady() == false )
		{
			yield return null;
		}

		// _setBg sets the same texture again and waits until the background reports ready.
		yield return StartCoroutine( "_setBg", path );

		bool	matchflg	= false;
		bool	wait		= false;

		// The callback records the result and releases the wait loop below, which checks once per
		// frame.
		m_matchManager.FurfurNetWorkStart( m_gachaInfo, ( bool aRet ) => {matchflg = aRet; wait = true;} );

		while( wait == false )
		{
			yield return null;
		}

		// マッチング失敗
		if( matchflg == false )
		{
			LcLogger.Debug( "通信NG" );
			StartCoroutine( "GachaListOpen" );
			yield break;
		}

		LcLogger.Debug( "通信OK" );

		// 結果演出へ
		List<int> newMonsterList					= m_matchManager.GetMonsterList();
		List<PartnerUserResult> partnerUserResultList = m_matchManager.GetPartnerUserResultList(); 
		List<MonsterInfo> monsterInfoList			= m_matchManager.GetMonsterInfoList();

		// The player's own monster joins its units before the animation plays, as a gem draw's does.
		for( int i = 0 ; i < partnerUserResultList.Count ; i++ )
		{
			// Index i also reads monsterInfoList, so the code relies on the match manager
			// returning both lists in the same order.
			if( partnerUserResultList[i].user_id == SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.UserId )
			{
				SingletonDontDestroyGameObject<DataHolderNew>.Instance.UnitManager.SetUnit( new AcUnitInfo( monsterInfoList[i] ) );
			}
		}
		
		// マッチング後ガチャガチャ演出
		GameObject goPlayLwf = UnityEngine.Object.Instantiate( m_prefabResultGachaLWF );
		LcUtility.SetTransformParent( goPlayLwf.transform, m_TransformDirection );
		
		AcLwfPlayer player = goPlayLwf.GetComponent<AcLwfPlayer>();
		// The animation name depends on the egg count; e.g. 3 monsters append "friend_end_03egg".
		player.lwfName = player.lwfName + string.Format("friend_end_{0:D2}egg", monsterInfoList.Count );
		
		while ( !player.IsLoaded ) yield return null;

		LcLogger.Debug( "Load " + player.lwfName );
		this.ReplaceEggTexture( player, monsterInfoList );

		player.SetEventHandler("ev_gacha_egg_popping", 
		                       (movie, button) => 
		                       {
			EggPoppingCallBack();
		});

		// Starts at 1 so the first popping event shows "1個"; EggPoppingCallBack raises it after
		// each event.
		m_monsterCount = 1;
		
		LcLogger.Debug( "催促演出開始" );
		
		var				isPlaying	= true;
		player.Play(false, delegate() {
				isPlaying = false;
		});
		while( isPlaying ) yield return null;

		// 途中でユーザがシーンを遷移したときにマッチング演出が残らないようにする。
		DestroyChildObject( m_TransformDirection );

		// 卵作成
		GameObject eggCreateObject = Instantiate( m_prefabEggCreate );
		LcUtility.SetTransformParent( eggCreateObject.transform, m_TransformDirection );


		bool	isSelected		= false;
		bool	isResult = false;
		// The callback's flag only ends the wait; isResult is logged, but the flow goes to the
		// list either way.
		Singleton<AcGachaResultWindow>.Instance.OpenFurfurGachaResultWindow( partnerUserResultList, newMonsterList, path, ( bool aRet ) => {isResult = aRet; isSelected = true;} );

		while( isSelected == false )
		{
			yield return null;
		}

		// 残っているたまご表示なし
		m_lbRemainEggCount.gameObject.SetActive( false );

		LcLogger.Debug( "もう1回やるか？" + isResult );

		// ガチャリストへ
		StartCoroutine( "GachaListOpen" );
	}

	/// <summary>
	/// ガチャリストを開く.
	/// </summary>
	/// <returns>The list open.</returns>
	private IEnumerator GachaListOpen()
	{
		// ホーム画面でのガチャの場合はシーン遷移する。
		if (this.m_flg)
		{
			Singleton<SceneManager>.Instance.ChangeSeceneWithCloseTransition( ESceneName.Home.ToString() );
		}
		else
		{
			Singleton<SceneManager>.Instance.ChangeSeceneWithCloseTransition( ESceneName.Gacha.ToString() );
			
			yield return null;
		}
	}

	/// <summary>
	/// 子要素の削除.
	/// </summary>
	/// <param name="aParentTransform"></param>
	private void DestroyChildObject( Transform aParentTransform )
	{
		// Destroy takes effect at the end of the frame, so children can be destroyed while this
		// loop walks them.
		foreach( Transform tran in aParentTransform )
		{
			UnityEngine.Object.Destroy( tran.gameObject );
		}
	}

	private IEnumerator _setBg( string aPath )
	{
		LcLogger.Debug( "背景切り替え" );
		Singleton<AcGuiBg>.Instance.SetTexture( aPath );
		
		while ( Singleton<AcGuiBg>.Instance.IsReady() == false )
		{
			yield return null;
		}
	}
	
	private void EggPoppingCallBack()
	{
		SingletonDontDestroyGameObject<SoundManager>.Instance.PlaySe( ESeName.se_gacha_egg_popping.ToString() );
		
		// Each event shows the running count: 1個, then 2個, and so on.
		if ( m_monsterCount > 0 )
		{
			m_lbRemainEggCount.gameObject.SetActive( true );
			m_lbRemainEggCount.text = m_monsterCount + "個";
		} else {
			m_lbRemainEggCount.gameObject.SetActive( false );
		}
		m_monsterCount++;
	}
	
	/// <summary>
	/// 卵のテクスチャ変更.
	/// </summary>
	/// <param name="lwf"></param>
	/// <param name="aMonsterInfo"></param>
	private void ReplaceEggTexture( AcLwfPlayer lwf, List<MonsterInfo> aMonsterInfo )
	{
		for( int i = 0 ; i < aMonsterInfo.Count ; i ++ )
		{
			// Slot names are 1-based with two digits, so monster 0 maps to "eggPos01".
			string replaceObjName	= string.Format("eggPos{0:D2}", (i+1) );
			string eggName			= string.Empty;

			var eggReso = lwf.GetMaterial(replaceObjName);

			// Slots the animation lacks are skipped, so extra monsters get no egg texture.
			if ( eggReso == null )
				continue;

			var monsterData = AcMasterDataMonster.GetMonsterData( (uint)aMonsterInfo[i].monster_id );
			// Rarity picks the egg texture; for rarity 4 and 5, a RarityRank of 0 picks the lower
			// file, e.g. rarity 4 with rank 2 gets eff_egg_r5.
			switch(monsterData.Rarity)
			{
				case 1:
					eggName = "Lwf/fx_h2d_gacya/eff_egg_r1";
					break;
				case 2:
					eggName = "Lwf/fx_h2d_gacya/eff_egg_r2";
					break;
				case 3:
					eggName = "Lwf/fx_h2d_gacya/eff_egg_r3";
					break;
				case 4:
					if(monsterData.RarityRank == 0)
						eggName = "Lwf/fx_h2d_gacya/eff_egg_r4";
					else
						eggName = "Lwf/fx_h2d_gacya/eff_egg_r5";
					break;
				case 5:
					if(monsterData.RarityRank == 0)
						eggName = "Lwf/fx_h2d_gacya/eff_egg_r6";
					else
						eggName = "Lwf/fx_h2d_gacya/eff_egg_r7";
					break;
				case 6:
					eggName = "Lwf/fx_h2d_gacya/eff_egg_r8";
					break;
			}
			lwf.ReplaceTexture(replaceObjName, eggName );
		}
	}

}
