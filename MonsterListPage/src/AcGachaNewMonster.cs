/*
 * Plays the reveal for a monster drawn from the gacha. NewMonsterDirection switches to the result
 * background, builds two LWF effect players whose names get a rarity suffix, loads the monster
 * model, plays the first effect until its callback fires and then the second, and shows the
 * monster's name. It then waits until OnTap (or CloseDirection) signals the end, restores the
 * given background and destroys every child. Each step waits on a load or playback callback inside
 * one coroutine.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class AcGachaNewMonster : Singleton<AcGachaNewMonster>
{
	enum EState
	{
		INIT	= 0,
		OK		,
		OK_WAIT	,
	}

	[SerializeField]
	private GameObject				m_prefabMonsterModel;
	[SerializeField]
	private GameObject				m_prefabGachaStar;
	[SerializeField]
	private GameObject				m_prefabGachaShining;
	[SerializeField]
	private GameObject				m_prefabMonsterUnitName;

	/// <summary>
	/// OK_WAIT blocks the final wait loop; only OnTap changes it to OK.
	/// </summary>
	private EState					m_stateDirection								= EState.OK_WAIT;

	// ガチャでモンスターを出して見るとき.
	public IEnumerator NewMonsterDirection(AcUnitInfo aUnitInfo, string aPath) {
		yield return StartCoroutine("_setBg", AcResourcePathList.GetReourcePath (EResourcePathKey.PATH_D_BG) + EnumUtil<EBgName>.GetName (EBgName.BgGachaResult));
		UInt32 rarity = aUnitInfo.MasterDataLink.Rarity;
		LcLogger.Debug("newRarity=" + rarity.ToString());

		// プレハブから演出を取る
		GameObject[] lwf_prefab_list = new GameObject[]{ m_prefabGachaStar, m_prefabGachaShining };
		// Index 0 is the star effect and index 1 the shining effect; later code relies on this
		// order.
		int			 lwf_num         = lwf_prefab_list.Length;
		AcLwfPlayer[] Lwfplayer = new AcLwfPlayer[lwf_num];
		for(int n=0; n < lwf_num; ++n)
		{
			GameObject goLwf = Instantiate(lwf_prefab_list[n]);
			if(goLwf != null)
			{
				goLwf.transform.parent = this.transform;
				goLwf.transform.localPosition = Vector3.zero;
				goLwf.transform.localScale = Vector3.one;
				
				AcLwfPlayer player = goLwf.GetComponent<AcLwfPlayer>();
				Lwfplayer[n] = player;
			}
		}

		// 演出Player取得
		AcLwfPlayer Lwfplayer0 = Lwfplayer[0];
		// Appends the rarity sprite name plus a suffix to the prefab's lwfName: rarity 4 adds
		// "star_4a" and "star_4b"; a rarity outside 1 to 6 adds only "a" or "b".
		Lwfplayer0.lwfName += _getRarityToSpriteName(rarity) + "a";
		AcLwfPlayer Lwfplayer1 = Lwfplayer[1];
		Lwfplayer1.lwfName += _getRarityToSpriteName(rarity) + "b";

		// 演出Playerが完全にLoadされていない場合は待たせる.
		foreach(AcLwfPlayer player in Lwfplayer)
		{
			// Both players must finish loading before the model is built.
			while(!player.IsLoaded)
			{
				yield return null;
			}
			LcLogger.Debug("演出の" + player.lwfName + "をLoad");
		}

		// モンスターモデル生成
		GameObject goMonsterModel = Instantiate(m_prefabMonsterModel);
        goMonsterModel.transform.SetParent(transform, false);
		goMonsterModel.transform.localPosition = Vector3.zero;
		goMonsterModel.transform.localScale = new Vector3(1.0f,1.0f,1.0f);
		AcMonsterModel monsterModel = goMonsterModel.GetComponent<AcMonsterModel>();

        AcDownloadIndicator.Begin(false);

		// モンスターモデル
		bool isLoading = true;
		// Initialize's callback clears isLoading; the download indicator stays up until then.
		monsterModel.Initialize(aUnitInfo.MasterDataLink, ()=>{
			isLoading = false;
		});

		// モンスターモデルがLoadされるまで待ち
		while(isLoading)
		{
			yield return null;
		}

        AcDownloadIndicator.End();

		// 演出再生 タップで終了
		bool isPlaying = true;
		// The first player is hidden after its Play callback fires, and only then does the second
		// one start.
		Lwfplayer0.Play(false
              ,()=>{
			isPlaying = false;
		});
		
		while(isPlaying)
		{
			yield return null;
		}
		
		Lwfplayer0.gameObject.SetActive(false);
		Lwfplayer1.Play(true);

		//モンスター名の.LWFの生成
		BoxCollider boxCollider = GetComponent<BoxCollider>();
		// The collider is on only during the final wait and is switched off once it ends.
		boxCollider.enabled = true;
		
		GameObject monsterUnitName = Instantiate(m_prefabMonsterUnitName);
		monsterUnitName.transform.parent = this.transform;
		monsterUnitName.transform.localPosition = new Vector3(0.0f,420.0f,0.0f);
		monsterUnitName.transform.localScale = new Vector3(1.0f,1.0f,1.0f);
		UILabel monsterName = monsterUnitName.GetComponent<UILabel>();
		monsterName.text = aUnitInfo.MasterDataLink.MonsterName;
		
		// 終了待ち
		m_stateDirection = EState.OK_WAIT;
		// Reset to OK_WAIT just before looping, so an OnTap that came earlier does not end this
		// wait.
		while(m_stateDirection == EState.OK_WAIT)
		{
			yield return null;
		}

		boxCollider.enabled = false;
		
		// シーン遷移 (生成したものは消す)
		yield return StartCoroutine("_setBg", aPath);
		// Removes every child, including the effect players, model and name label built above.
		foreach(Transform child in transform)
		{
			Destroy(child.gameObject);
		}
    }
	
	/// <summary>
	/// Maps rarity 1 to 6 to "star_1" to "star_6"; any other value returns an empty string.
	/// </summary>
	private string _getRarityToSpriteName(UInt32 aRarity){
		string rarityName = String.Empty;
		switch(aRarity) {
		case 1:
			rarityName = "star_1";
			break;
		case 2:
			rarityName = "star_2";
			break;
		case 3:
			rarityName = "star_3";
			break;
		case 4:
			rarityName = "star_4";
			break;	
		case 5:
			rarityName = "star_5";
			break;
		case 6:
			rarityName = "star_6";
			break;
		}
		
		return rarityName;
		
	}
	
	void CloseDirection(AcMonsterIcon monsterIcon) {
		OnTap ();
	}
	
	public void OnTap()
	{
		// 終了を通達
		m_stateDirection = EState.OK;
	}
	
	private IEnumerator _setBg(string aPath) {
		// 背景セット
		Singleton<AcGuiBg>.Instance.SetTexture(aPath);
		while (!Singleton<AcGuiBg>.Instance.IsReady()) {
			yield return null;
		}
	}
	
	// Use this for initialization
	private void Start ()
	{
	
	}
	
	// Update is called once per frame
	private void Update ()
	{
	
	}
}
