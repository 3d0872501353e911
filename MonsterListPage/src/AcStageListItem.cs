/*
 * One row of the stage list, which the stage window sets up in one of three states: cleared (clear
 * mark), current (new mark or a pending unlock) or locked (lock background). Each state fills the
 * labels and the block list through _setInfo, and keeps the record so a tap can return its Id.
 * UnLockStage plays the unlock effect over the lock background, then removes the background and
 * starts the new-mark tween.
 */
using UnityEngine;
using System.Collections;

public class AcStageListItem : MonoBehaviour {
	//エフェクトプレハブ名
	private const string m_effectName = "Dungeon/Effect/Effect_UI_Unlock_Stage_h2d";
	
	/// <summary>
	/// ロックBG
	/// </summary>
	[SerializeField]
	private GameObject m_objLockBG = null;
	
	/// <summary>
	/// 挑戦中マーク
	/// </summary>
	[SerializeField]
	private UISprite m_spriteMark = null;
	
	/// <summary>
	/// ステージ名
	/// </summary>
	[SerializeField]
	private UILabel m_labelStageName = null;
	
	/// <summary>
	/// スタミナ数
	/// </summary>
	[SerializeField]
	private UILabel m_labelStamina = null;
	
	/// <summary>
	/// どれくらいの提供LVを推奨するか
	/// </summary>
	[SerializeField]
	private UILabel m_labelRecommended = null;
	
	/// <summary>
	/// 推奨提供LV
	/// </summary>
	[SerializeField]
	private UILabel m_labelLv = null;
	
	/// <summary>
	/// ブロック状況リスト管理
	/// </summary>
	[SerializeField]
	private AcBlockListManager m_blockListManager = null;

	
	/// <summary>
	/// ステージの情報
	/// </summary>
	private AcMasterDataStageRecord m_stageRecord = null;
	
	/// <summary>
	/// 押した時のコールバック
	/// </summary>
	private System.Action<uint>	m_callback = null;

	/// <summary>
	/// クリアしたステージとして生成
	/// </summary>
	public void ClearStage(AcMasterDataStageRecord aStageRecord, System.Action<uint> aCallback)
	{
		m_callback = aCallback;
		
		//クリアマークを設定
		m_spriteMark.spriteName = "ui_font_clear";
		//ステージ情報を設定
		_setInfo(aStageRecord);
	}
	
	/// <summary>
	/// 挑戦中のステージとして生成
	/// </summary>
	public void TryStage(AcMasterDataStageRecord aStageRecord, bool aUnLockFlg, System.Action<uint> aCallback)
	{
		m_callback = aCallback;
		
		// The mark starts empty. It becomes the new mark only when the best stage status is clear,
		// and a pending unlock keeps the lock background on until UnLockStage removes it.
		m_spriteMark.spriteName = string.Empty;
		//挑戦中のステージはNewマークを点滅
		if(SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.BestStageStatusType == Protocol.StageStatusType.STAGE_STATUS_TYPE_CLEAR)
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
		//ステージ情報を設定
		_setInfo(aStageRecord);
	}
	
	/// <summary>
	/// クリアしていないステージとして生成
	/// </summary>
	public void LockStage(AcMasterDataStageRecord aStageRecord)
	{
		// Locked rows get no callback, so OnStageClick does nothing for them.
		m_objLockBG.SetActive(true);
		
		m_spriteMark.spriteName = string.Empty;
		//ステージ情報を設定
		_setInfo(aStageRecord);
	}

	/// <summary>
	/// ロックステージ解除エフェクト演出
	/// </summary>
	public IEnumerator UnLockStage()
	{
		// Resets the saved unlock id that AcStageSelectWindow.Initialize compares stage ids
		// against, before the effect plays.
		AcSaveData.SaveUnlockStageId(0);
		
		//ロックステージの解除演出
		GameObject LockEffectGameObject = null;
		
		bool isLoading = true;
		// The load is asynchronous. The coroutine waits one frame at a time until the callback
		// fires, and stops without any effect if it delivered null.
		LcAssetBundleLoader.Instance.Load(m_effectName, (UnityEngine.Object aObj) =>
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
			// The effect is parented under the lock background only when one is assigned.
			LcUtility.SetTransformParent(go.transform, m_objLockBG.transform);
		}
		
		SingletonDontDestroyGameObject<SoundManager>.Instance.PlaySe(ESeName.se_unlock.ToString());
		
		// Waits until the first Animation found under the effect stops, then hides the lock
		// background.
		Animation animation = go.GetComponentInChildren<Animation>();
		while (animation.isPlaying)
		{
			yield return null;
		}
		
		m_objLockBG.SetActive(false);
		
		//new点滅
		_newStartTween();
	}

	/// <summary>
	/// ステージを選択した時
	/// </summary>
	public void OnStageClick()
	{
		if(m_callback != null)
		{
			// Reports the stored record's Id to whichever callback ClearStage or TryStage set.
			m_callback(m_stageRecord.Id);
		}
	}
		
	private void _setInfo(AcMasterDataStageRecord aStageRecord)
	{
		// The record is kept for OnStageClick, and its Id also selects the block data shown.
		m_stageRecord = aStageRecord;
		m_labelStageName.text = AcMasterDataText.GetText(m_stageRecord.NameKey);
		m_labelStamina.text = m_stageRecord.Stamina.ToString();
		m_labelRecommended.text = AcMasterDataText.GetText("TX_STAGE_RECO_LEVEL_TITLE_01");
		m_labelLv.text = AcMasterDataText.GetText(aStageRecord.InfoKey);
		m_blockListManager.SetBlockData(m_stageRecord.Id);
	}
	
	private void _newStartTween()
	{
		m_spriteMark.spriteName = "ui_font_new";
		// The new mark pulses by enabling the TweenScale already on the mark's object.
		TweenScale tween = m_spriteMark.gameObject.GetComponent<TweenScale>();
		tween.enabled = true;
	}
}
