/*
 * Paces gacha egg appearance and loads a rarity-based egg-birth effect. SetInfo only logs the
 * monster count and waits one egg interval per monster, then a final display delay.
 * _loadPlayEffect maps the monster's master-data rarity to an effect asset, waits for the asset
 * bundle loader's callback, instantiates the prefab under the given parent and tweens that parent
 * in from a fixed start position.
 */
using UnityEngine;
using System.Collections;
using System;
using System.Collections.Generic;
	

	public class AcGachaEggCreate : MonoBehaviour
	{
		//初期配置
		private Vector3 m_beforePosition = new Vector3(100.0f,50.0f);
		//卵出現のインターバル
		private const float m_eggInterval = 0.1f;
		//表示する間隔
		private const float m_display = 0.0f;
		//卵移動時間
		private const float m_positionTime = 0.5f;
		//卵
		[SerializeField] private GameObject[] m_eggObjectList;

		//生成
		public IEnumerator SetInfo(List<Protocol.MonsterInfo> aMonsterInfo){
			
			LcLogger.Debug("EggCreateCount = " + aMonsterInfo.Count);
			// Three monsters wait 0.1 s three times, then 0 s, about 0.3 s in all.
			for (int i = 0; i < aMonsterInfo.Count; i++) {
				yield return new WaitForSeconds(m_eggInterval);
			}
			yield return new WaitForSeconds(m_display);
		}

		private IEnumerator _loadPlayEffect(int aMonsterId, Transform aParent){
			string eggEffectName = string.Empty;

			AcMasterDataMonsterRecord monsterRecord = AcMasterDataMonster.GetMonsterData((uint)aMonsterId);
			LcLogger.Debug("DischargeRarity =" + monsterRecord.Rarity.ToString()); 
			// Rarity 5 or more picks the platinum effect, exactly 4 the gold one, anything lower
			// the normal one.
			if (monsterRecord.Rarity >= 5) {
				eggEffectName = "Dungeon/Effect/Effect_Gacya_EggBorn02_h2d"; //プラチナレア
			} else if (monsterRecord.Rarity >= 4) {
				eggEffectName = "Dungeon/Effect/Effect_Gacya_EggBorn01_h2d"; //ゴールドレア
			} else {
				eggEffectName = "Dungeon/Effect/Effect_Gacya_EggBorn00_h2d"; //ノーマル
			}

			if (string.IsNullOrEmpty(eggEffectName)) {
				yield break;
			}
			GameObject effectPrefab = null;
			bool isLoading = true;
			LcAssetBundleLoader.Instance.Load(eggEffectName, (aObj) =>{
				effectPrefab = (GameObject)aObj;
				isLoading = false;
			});

			// Yields a frame at a time until the load callback clears isLoading.
			while(isLoading){
				yield return 0;
			}

			if (null == effectPrefab) {
				yield break;
			}

			GameObject effectObj = Instantiate(effectPrefab);
			if (null != aParent) {
				LcUtility.SetTransformParent(effectObj.transform, aParent);
			}
			Vector3 afterPosition = aParent.localPosition;
			TweenPosition tween = aParent.gameObject.AddComponent<TweenPosition>();
			tween.from = m_beforePosition;
			tween.to = afterPosition;
			tween.duration = m_positionTime;
		}
	}
