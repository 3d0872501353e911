/*
 * One row of the world list. The world window sets it up as cleared, current or locked, with a
 * background chosen by GroupId, an attribute sprite and a name taken from the map record. A tap
 * passes the stored map record to the callback set by ClearWorld or TryWorld. UnLockWorld loads
 * and plays the world unlock effect over the lock background, then hides the background and starts
 * the new-mark tween.
 */
using UnityEngine;
using System.Collections;
using Protocol;

public class AcWorldListItem : MonoBehaviour {

	//ワールドロック解除エフェクトパス
	private const string UnlockEffectName = "Dungeon/Effect/Effect_UI_Unlock_World_h2d";
	
	/// <summary>
	/// ロックBG
	/// </summary>
	[SerializeField]
	GameObject		m_objLockBG;
	
	/// <summary>
	/// 背景
	/// </summary>
	[SerializeField]
	UISprite		m_spriteBg;
	
	/// <summary>
	/// 進行マーク
	/// </summary>
	[SerializeField]
	UISprite		m_spriteMark;
	
	/// <summary>
	/// 属性スプライト
	/// </summary>
	[SerializeField]
	UISprite		m_spAttribute;
	
	/// <summary>
	/// ワールド名ラベル
	/// </summary>
	[SerializeField]
	UILabel 		m_labelWorldName;
	
	/// <summary>
	/// ワールド情報
	/// </summary>
	private AcMasterDataMapRecord	m_mapRecord;
	
	/// <summary>
	/// 押した時のコールバック
	/// </summary>
	private System.Action<AcMasterDataMapRecord> m_callback = null;
	
	/// <summary>
	/// クリアして生成
	/// </summary>
	public void ClearWorld(AcMasterDataMapRecord aMapRecord, System.Action<AcMasterDataMapRecord> aCallback)
	{
		m_callback = aCallback;
		m_spriteMark.spriteName = "ui_font_clear";
		_setInfo(aMapRecord);
	}
	/// <summary>
	/// 挑戦中のワールドとして生成
	/// </summary>
	public void TryWorld(AcMasterDataMapRecord aMapRecord, bool aNewMapFlg, bool aUnLockFlg, System.Action<AcMasterDataMapRecord> aCallback)
	{
		m_callback = aCallback;
		m_spriteMark.spriteName = string.Empty;
		// The new mark or a pending unlock appears only when the best stage status is clear and
		// the caller flags a new map; otherwise the mark stays empty.
		if(SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.BestStageStatusType == StageStatusType.STAGE_STATUS_TYPE_CLEAR && aNewMapFlg)
		{
			if(aUnLockFlg)
			{
				m_objLockBG.SetActive(true);
			}
			else
			{
				_newStartTween();
			}
		}
		_setInfo(aMapRecord);
	}
	/// <summary>
	/// ロック中のワールドとして生成
	/// </summary>
	public void  LockWorld(AcMasterDataMapRecord aMapRecord)
	{
		// No callback is set, so taps on a locked world do nothing.
		m_objLockBG.gameObject.SetActive(true);
		m_spriteMark.spriteName = string.Empty;
		_setInfo(aMapRecord);
	}
		
	/// <summary>
	/// ロックワールド解除エフェクト演出
	/// </summary>
	public IEnumerator UnLockWorld()
	{
		// Resets the same saved unlock id that the stage rows use.
		AcSaveData.SaveUnlockStageId(0);
		
		//ロックワールドの解除演出
		GameObject LockEffectGameObject = null;
		
		bool isLoading = true;
		// The coroutine waits one frame at a time for the asynchronous load, and stops without any
		// effect if the callback delivered null.
		LcAssetBundleLoader.Instance.Load(UnlockEffectName, (UnityEngine.Object aObj) =>
		{
			LockEffectGameObject = (GameObject)aObj;
			isLoading = false;
		});
			
		while (isLoading)
		{
			yield return 0;
		}
		
		if(LockEffectGameObject == null)
			yield break;
		
		GameObject go = GameObject.Instantiate(LockEffectGameObject);
		
		if(m_objLockBG != null)
		{
			LcUtility.SetTransformParent(go.transform, m_objLockBG.transform);
		}
		
		SingletonDontDestroyGameObject<SoundManager>.Instance.PlaySe(ESeName.se_unlock.ToString());

		Animation animation = go.GetComponentInChildren<Animation>();
		// The lock background is hidden only after the first Animation under the effect stops.
		while (animation.isPlaying)
		{
			yield return null;
		}		

		m_objLockBG.SetActive(false);
		
		//new点滅
		_newStartTween();
	}

	// ワールドボタンを選択した時
	public void OnWorldClick()
	{
		if(m_callback != null)
		{
			m_callback(m_mapRecord);
		}
	}
	
	
	private void _setInfo(AcMasterDataMapRecord aMapRecord)
	{
		m_mapRecord = aMapRecord;
		
		// The background is set from GroupId, and the attribute sprite from the map's Attribute
		// cast to a color type.
		_setBg(aMapRecord.GroupId);
		m_spAttribute.spriteName = AcGameUtility.GetColorTypeToSpriteName((EColorType)(int)aMapRecord.Attribute);
		m_labelWorldName.text = AcMasterDataText.GetText(m_mapRecord.NameKey);
	}
	
	private void _setBg(uint aGroupId)
	{
		// Groups cycle through three bars: 1, 4 and 7 use bar01; 2, 5 and 8 use bar02; 3 and 6 use
		// bar03. Any other id leaves the sprite unchanged.
		switch(aGroupId)
		{
		case 1:
		case 4:
		case 7:
			m_spriteBg.spriteName = "btn_world_bar01";
			break;
		case 2:
		case 5:
		case 8:
			m_spriteBg.spriteName = "btn_world_bar02";
			break;
		case 3:
		case 6:
			m_spriteBg.spriteName = "btn_world_bar03";
			break;
		}
	}
	
	private void _newStartTween()
	{
		m_spriteMark.spriteName = "ui_font_new";
		// The new mark pulses by enabling the TweenScale on the mark's object.
		TweenScale tween = m_spriteMark.gameObject.GetComponent<TweenScale>();
		tween.enabled = true;
	}
}
