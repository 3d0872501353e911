// UTF8 encoding BOM Japanese(日本語)
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using Protocol;

/// <summary>
/// モンスターアイコン
/// </summary>
public class AcMonsterIcon : MonoBehaviour
{
	//========================================
	// 定数宣言
	//========================================
	private const float DEFAULT_ALPHA = 0.003921569f;

	/// <summary>
	/// チェック画像文字列
	/// </summary>
	private enum ECheckSprite
	{
		/// <summary>
		/// IsCheck compares m_spCheck.spriteName with this member's ToString text, so ui_check00
		/// counts as checked and ui_check01 as unchecked, and both names must match the atlas
		/// sprite names exactly.
		/// </summary>
		ui_check00,		// チェック有効時
		ui_check01,		// チェック無効時
	}

	//========================================
	// シリアライズ変数宣言
	//========================================
	[SerializeField]
	private GameObject		m_msUiRoot			= null;		// モンスターエレメントルートGameObject
	[SerializeField]
	private UITweener		m_twUiRoot			= null;		// カスタムTweeneer(フェードイン・アウト)
	[SerializeField]
	private UIButton		m_btnBase			= null;		// ベースボタン
	[SerializeField]
	private UITexture		m_texMsIcon			= null;		// アイコンテクスチャ
	[SerializeField]
	private UITweener		m_twMsIcon			= null;		// 遷移Tweeneer(フェードイン・アウト)
	[SerializeField]
	private UISprite		m_spBase			= null;		// ベーススプライト
	[SerializeField]
	private UISprite		m_spFrame			= null;		// フレームスプライト
	[SerializeField]
	private UILabel			m_lbLevel			= null;		// レベルテキスト
	[SerializeField]
	private UITweener		m_twLevel			= null;		// Tweeneer(x20)
	[SerializeField]
	private Color			m_colLevelMax		= Color.white;	// 最大レベルフォントカラー
	[SerializeField]
	private UILabel			m_lbHp				= null;		// 体力テキスト
	[SerializeField]
	private UILabel			m_lbPow				= null;		// 攻撃力テキスト
	[SerializeField]
	private Transform		m_tfPowDefault		= null;		// 攻撃力テキストのデフォルト位置
	/// <summary>
	/// SetEnablePowBottom moves the attack label under this transform and SetEnablePow moves it
	/// back under m_tfPowDefault, so these two anchors decide where the label sits.
	/// </summary>
	[SerializeField]
	private Transform		m_tfPowBottom		= null;		// 攻撃力テキストの（AV＋）位置
	[SerializeField]
	private UILabel			m_lbSp				= null;		// SPテキスト
	[SerializeField]
	private UILabel			m_lbSale			= null;		// 売却金テキスト
	[SerializeField]
	private UILabel			m_lbLuck			= null;		// 幸運値テキスト
	[SerializeField]
	private UISprite		m_spLuck			= null;		// 幸運値スプライト
	/// <summary>
	/// SetEnableLuck calls Reset on this every time, whichever way the luck label is switched.
	/// </summary>
	[SerializeField]
	private AcDgGuiLabelAttach	m_lbAttachLuck	= null;		// 幸運値テキスト付属情報
	[SerializeField]
	private UISprite		m_spLock			= null;		// 鍵スプライト
	[SerializeField]
	private UITweener		m_twLock			= null;		// 鍵Tweeneer(拡大縮小)
	[SerializeField]
	private UISprite		m_spUse				= null;		// 使用中スプライト
	[SerializeField]
	private UITweener		m_twUse				= null;		// 使用中Tweeneer(x2)
	[SerializeField]
	private UISprite		m_spNew				= null;		// Newスプライト
	[SerializeField]
	private UISprite		m_spCheck			= null;		// チェックスプライト
	[SerializeField]
	private UISprite		m_spRarity			= null;		// レアリティスプライト
	[SerializeField]
	private UISprite		m_spAttribute		= null;		// 属性スプライト
	[SerializeField]
	private UITweener		m_twAttribute		= null;		// 属性Tweeneer(フェードイン・アウト)
	[SerializeField]
	private UISprite		m_spBeforeGet		= null;		// 未取得スプライト
	[SerializeField]
	private GameObject		m_goSelectCount		= null;		// 選択数
	[SerializeField]
	private UILabel			m_lbSelectCount		= null;		// 選択数テキスト
	[SerializeField]
	private UITweener		m_twSelectCount		= null;		// 選択数Tweeneer(拡大縮小)
	[SerializeField]
	private GameObject		m_goSynBase			= null;		// 合成ベーススプライト
	[SerializeField]
	private UITweener	    m_twSynBase			= null;		// 合成ベーススプライトTweeneer(拡大縮小）
	[SerializeField]
	private UILabel			m_lbPicturebookId	= null;		// 図鑑番号テキスト
	[SerializeField]
	private GameObject		m_eggRoot			= null;		// 卵ルート
	[SerializeField]
	private UISprite		m_spEgg				= null;		// 卵画像
	/// <summary>
	/// Only the x and y of this collider's size are changed, by SetColliderSize; its z depth stays
	/// as set on the component.
	/// </summary>
	[SerializeField]
	private BoxCollider		m_boxCollider		= null;		// BoxCollider

	//========================================
	// メンバ変数宣言
	//========================================
	private AcUnitInfo								m_unitInfo;
	/// <summary>
	/// Replaced by Initialize and cleared to null by Clear; OnTapIcon does nothing while it is
	/// null.
	/// </summary>
	private Action<AcMonsterIcon>					m_onTapIcon;
	/// <summary>
	/// Clear leaves this handler alone, so it survives re-initialisation; SetEnableBeforeGet and
	/// SetDisable overwrite it, and while it is non-null OnLongPressIcon calls it instead of
	/// opening the detail window.
	/// </summary>
	private Action<AcMonsterIcon>					m_onLongPressIcon;
	/// <summary>
	/// Holds the handler that was current when SetDisable(true) ran, so SetDisable(false) can put
	/// it back.
	/// </summary>
	private Action<AcMonsterIcon>					m_onLongPressIconBackup;
	private Action<AcMonsterIcon>					m_onPressReleaseIcon;
	/// <summary>
	/// Turned true only by _callbackLoadIconTexture and back to false by Clear; _setDisable waits
	/// on it before touching colours.
	/// </summary>
	private bool									m_isReady;
	/// <summary>
	/// Last state asked for through SetDisable, not the state shown on screen, which can still be
	/// mid-fade.
	/// </summary>
	private bool									m_isDisable;
	/// <summary>
	/// Filled once on the first disable and never refreshed, so widgets added under the icon later
	/// are not faded.
	/// </summary>
	private UIWidget[]								m_widgetArray;
	/// <summary>
	/// Colours saved once, at the first disable, in the same order as m_widgetArray; entry i always
	/// belongs to widget i.
	/// </summary>
	private List<Color>								m_widgetColorList;
	/// <summary>
	/// Fade coroutine that is still running, or null once it has finished; SetDisable stops it
	/// before it starts a new one.
	/// </summary>
	private Coroutine								m_setDisableCoroutine;

	/// <summary>
	/// Text shown when a level or luck value is at its maximum; IsLvMax compares the level label
	/// with it.
	/// </summary>
	private string									m_strLeveMax;

	// エフェクト
	private GameObject								m_goAcquisitionEffect;				//入手時演出エフェクト
	/// <summary>
	/// Shine effect spawned by _playAcquisitionEffect; while it exists, PlayAcquisitionEffect
	/// starts no second one, and Clear destroys it.
	/// </summary>
	private GameObject								m_goRarityEffect;					//レアリティ演出エフェクト
	/// <summary>
	/// Front rarity effect; SetEnableRarity shows and hides it together with m_spRarity.
	/// </summary>
	private GameObject								m_goRarityBaseEffect;				//レアリティ演出背景エフェクト
	/// <summary>
	/// Back rarity effect; SetEnableFrame shows and hides it together with m_spFrame.
	/// </summary>
	private GameObject								m_goEggBornEffect;					//入手時 卵誕生演出エフェクト
	/// <summary>
	/// Clear does not destroy this object; _playEggBornEffect destroys the old one before it spawns
	/// a new one.
	/// </summary>
	private	bool									m_isLoadRarityEffect;				// レアリティ演出のエフェクトをロードしたかどうか

	//--------------------------------------------------

	/// <summary> 準備完了状態かどうかを返す </summary>
	public bool IsReady()
	{
		return m_isReady;
	}

	/// <summary> ユニット情報を返す </summary>
	public AcUnitInfo GetUnitInfo()
	{
		return m_unitInfo;
	}

	/// <summary> タップ時コールバックを返す </summary>
	public Action<AcMonsterIcon> GetCallback()
	{
		return m_onTapIcon;
	}

	/// <summary> 
	/// 初期化
	/// </summary>
	/// <param name="aUnitInfo">ユニット情報</param>
	/// <param name="aOnTapCallback">タップ時コールバック</param>
	public void Initialize(AcUnitInfo aUnitInfo, Action<AcMonsterIcon> aOnTapCallback = null)
	{
		// 内部クリア
		this.Clear();

		// 情報設定
		m_unitInfo = aUnitInfo;
		// Set after Clear has nulled the previous callback, so only the callback from the last
		// Initialize remains.
		m_onTapIcon = aOnTapCallback;


		// Read even when the unit is null, so IsLvMax and the luck label always have a text to
		// compare against.
		m_strLeveMax = AcMasterDataText.GetText("TX_MS_SYN_STATUS_MAX");
		// With a null unit the icon stays as Clear left it, with only the base sprite enabled and
		// no texture load started.
		if (m_unitInfo != null)
		{
			// アイコンフレーム
			m_texMsIcon.enabled = true;
			// Alpha zero hides the icon until _callbackLoadIconTexture assigns the texture and
			// sets alpha back to 1.
			m_texMsIcon.alpha = 0.0f;
			// The texture name gets an "_icon" suffix, so a TextureName of "abc" loads "abc_icon";
			// readiness depends on this callback.
			Singleton<AcMonsterIconLoader>.Instance.LoadIconTexture(m_unitInfo.MasterDataLink.TextureName + "_icon", _callbackLoadIconTexture);
			
			// フレーム
			m_spFrame.enabled = true;
			// The rarity is padded to two digits, so rarity 3 gives "ui_frame_rare03".
			m_spFrame.spriteName = string.Format("ui_frame_rare{0:00}", aUnitInfo.MasterDataLink.Rarity);

			// レベル関連
			uint monsterRareType = AcGameUtility.GetMonsterRarityType(aUnitInfo.MasterDataLink.SpecialType, aUnitInfo.MasterDataLink.Rarity);
			// The rarity record is picked by a type built from SpecialType and Rarity; its
			// MaxLevel decides the level display and its SellPrice the sale label.
			AcMasterDataMonsterRarityRecord rarityRecord = Singleton<AcMasterDataMonsterRarity>.Instance.GetRecord(monsterRareType);

			// Maximum luck from master data; luck at or above it shows the max text.
			int luckMax = Singleton<AcMasterDataAll>.Instance.GetValue("MONSTER_LUCK_MAX");

			// At or above MaxLevel the label shows m_strLeveMax; otherwise "#param" in the level
			// template is replaced, so Lv 12 puts "12" where "#param" stood.
			m_lbLevel.text = aUnitInfo.Lv >= rarityRecord.MaxLevel ? m_strLeveMax : AcMasterDataText.GetText("TX_MS_ICON_LEVEL").Replace("#param", aUnitInfo.Lv.ToString());
			// The max colour goes with the max text; any other level is drawn white.
			m_lbLevel.color = aUnitInfo.Lv >= rarityRecord.MaxLevel ? m_colLevelMax : Color.white;
			
			// 体力
			m_lbHp.text = AcMasterDataText.GetText("TX_MS_ICON_HP").Replace("HP#param", aUnitInfo.Life.ToString());

			// 攻撃力
			m_lbPow.text = aUnitInfo.MainPow.ToString();

			// SP
			m_lbSp.text = aUnitInfo.Sp.ToString();

			// 売却
			m_lbSale.text = AcGameUtility.GetGoldText((int)rarityRecord.SellPrice);

			// 幸運値
			m_lbLuck.text = aUnitInfo.Luck >= luckMax ? m_strLeveMax : aUnitInfo.Luck.ToString();
			// Below the maximum the label keeps the colour it already has, so the max colour stays
			// if a label that was at max is reused for a lower value.
			m_lbLuck.color = aUnitInfo.Luck >= luckMax ? m_colLevelMax : m_lbLuck.color;

			// 図鑑番号
			m_lbPicturebookId.text = string.Format("No.{0}", m_unitInfo.MasterDataLink.PictureBookId.ToString());

			//レアリティ
			m_spRarity.spriteName = AcGameUtility.GetRarityToSpriteName(aUnitInfo.MasterDataLink.Rarity);
		
			// 属性
			m_spAttribute.enabled = true;
			// UnitColor is padded to two digits, so colour 2 gives "ui_elements02_s".
			m_spAttribute.spriteName = "ui_elements" + aUnitInfo.MasterDataLink.UnitColor.ToString("00") + "_s";

			// 未孵化
			m_spEgg.spriteName = _getEggSpriteName(aUnitInfo.MasterDataLink);
		}
	
		// ベースボタン無効化
		this.SetEnableBase(false);
	}

	/// <summary> 
	/// 初期化
	/// 図鑑用に追加
	/// </summary>
	/// <param name="aMonsterId">モンスターID</param>
	/// <param name="aOnTapCallback">タップ時コールバック</param>
	/// <param name="aLevel">レベル</param>
	/// <param name="aLuck">幸運値</param>
	public void Initialize(int aMonsterId, Action<AcMonsterIcon> aOnTapCallback, int aLevel = 1, int aLuck = 1)
	{
		// Builds a protocol record holding only id, level and luck, wraps it in AcUnitInfo and
		// passes it to the main Initialize, so icons without an owned unit share the same display
		// path.
		MonsterInfo unitInfo = new MonsterInfo();
		unitInfo.monster_id = aMonsterId;
		unitInfo.monster_level = aLevel;
		unitInfo.monster_luck = aLuck;

		AcUnitInfo monsterInfo = new AcUnitInfo(unitInfo);
		this.Initialize(monsterInfo, aOnTapCallback);
	}

	/// <summary> 状態をクリアする </summary>
	public void Clear()
	{
		m_unitInfo = null;
		m_onTapIcon = null;
		// Clear does not touch the long-press and press-release handlers or the saved disable
		// colours; they carry over into the next Initialize.
		m_isReady = false;

		// 非アクティブ状態設定
		m_twUiRoot.enabled = false;
		m_texMsIcon.enabled = false;
		m_twMsIcon.enabled = false;
		// The base sprite is the only part left enabled; every other badge, label and tween is
		// switched off.
		m_spBase.enabled = true;
		m_spFrame.enabled = false;
		m_lbLevel.enabled = false;
		m_twLevel.enabled = false;
		m_lbHp.enabled = false;
		m_lbPow.enabled = false;
		m_lbSp.enabled = false;
		m_lbSale.enabled = false;
		m_lbLuck.enabled = false;
		m_spLuck.enabled = false;
		m_lbPicturebookId.enabled = false;
		m_spLock.enabled = false;
		m_twLock.enabled = false;
		m_spUse.enabled = false;
		m_twUse.enabled = false;
		m_spNew.enabled = false;
		m_spCheck.enabled = false;
		m_spRarity.enabled = false;
		m_spAttribute.enabled = false;
		m_twAttribute.enabled = false;
		m_spBeforeGet.enabled = false;
		m_goSelectCount.SetActive(false);
		m_twSelectCount.enabled = false;
		m_goSynBase.SetActive(false);
		m_twSynBase.enabled = false;

		// Resets the selection flag along with the select-count group hidden above.
		this.IsSelected = false;

		// 卵
		m_eggRoot.SetActive(false);

		// Disable
		m_isDisable = false;

		// The egg-born effect and any egg-break instances are not destroyed here.
		if (m_goAcquisitionEffect != null) { Destroy(m_goAcquisitionEffect); }
		if (m_goRarityEffect != null) { Destroy(m_goRarityEffect); }
		if (m_goRarityBaseEffect != null) { Destroy(m_goRarityBaseEffect); }
		// Lets the next PlayRarityEffect load fresh effects for the new unit.
		m_isLoadRarityEffect = false;
	}

	/// <summary> タップ </summary>
	public void OnTapIcon()
	{
		if (m_onTapIcon != null)
		{
			// Passes the icon itself, so one shared handler can tell which icon was tapped.
			m_onTapIcon(this);
		}
	}

	/// <summary> 長押し </summary>
	public void OnLongPressIcon()
	{
		// An icon without unit info ignores long presses.
		if(m_unitInfo == null)
			return;

		// モンスター詳細
		if (m_onLongPressIcon != null)
		{
			// A custom handler takes priority over the detail window; the empty handlers set by
			// SetEnableBeforeGet and SetDisable block the window this way.
			m_onLongPressIcon(this);
		}
		else if(Singleton<AcMonsterDetailWindow>.IsValid)
		{
			// The window gets the record of the unit's first skill, SkillId1.
			AcMasterDataSkillRecord record = AcMasterDataSkill.GetRecord(m_unitInfo.MasterDataLink.SkillId1);

			SingletonDontDestroyGameObject<SoundManager>.Instance.PlaySe(ESeName.se_open_detaildata.ToString(), 0.0f, 0.0f);

			Singleton<AcMonsterDetailWindow>.Instance.WindowOpen(this, record, false);
		}
	}

	/// <summary> 長押し解除 </summary>
	public void OnPressReleaseIcon()
	{
		// Fires only when SetOnPressRelease has set a handler; nothing is done by default.
		if (m_onPressReleaseIcon != null)
		{
			m_onPressReleaseIcon(this);
		}
	}

	/// <summary> 長押し時コールバック設定 </summary>
	public void SetOnLongPress(Action<AcMonsterIcon> aOnLongPressCallback)
	{
		m_onLongPressIcon = aOnLongPressCallback;
	}

	/// <summary> 長押し解除時コールバック設定 </summary>
	/// <param name="aOnPressReleaseCallback"></param>
	public void SetOnPressRelease(Action<AcMonsterIcon> aOnPressReleaseCallback)
	{
		m_onPressReleaseIcon = aOnPressReleaseCallback;
	}

	/// <summary> 卵割演出再生 </summary>
	public void PlayBreakEggEffect(Action aCallback)
	{
		// The coroutine runs on this component, so if the GameObject is deactivated or destroyed
		// Unity stops it and aCallback is never called.
		StartCoroutine(_playBreakEggEffect(aCallback));
	}
	/// <summary> 卵割演出再生 </summary>
	private IEnumerator _playBreakEggEffect(Action aCallback)
	{
		string eggEffectName = string.Empty;
		// Rarity picks the effect: 1 to 3 map to r1 to r3, 4 gives r4 at RarityRank 0 or below and
		// r5 above it, 5 gives r6 or r7 the same way, 6 gives r8, and any other value falls back
		// to r1.
		switch (m_unitInfo.MasterDataLink.Rarity)
		{
			case 1:
				eggEffectName = EDgEffectId.Effect_UI_Result_EggBreak_r1_h2d.ToString();
				break;
			case 2:
				eggEffectName = EDgEffectId.Effect_UI_Result_EggBreak_r2_h2d.ToString();
				break;
			case 3:
				eggEffectName = EDgEffectId.Effect_UI_Result_EggBreak_r3_h2d.ToString();
				break;
			case 4:
				if (m_unitInfo.MasterDataLink.RarityRank <= 0)
				{	eggEffectName = EDgEffectId.Effect_UI_Result_EggBreak_r4_h2d.ToString();	}
				else
				{	eggEffectName = EDgEffectId.Effect_UI_Result_EggBreak_r5_h2d.ToString();	}
				break;
			case 5:
				if (m_unitInfo.MasterDataLink.RarityRank <= 0)
				{	eggEffectName = EDgEffectId.Effect_UI_Result_EggBreak_r6_h2d.ToString();	}
				else
				{	eggEffectName = EDgEffectId.Effect_UI_Result_EggBreak_r7_h2d.ToString();	}
				break;
			case 6:
				eggEffectName = EDgEffectId.Effect_UI_Result_EggBreak_r8_h2d.ToString();
				break;
		
			default:
				eggEffectName = EDgEffectId.Effect_UI_Result_EggBreak_r1_h2d.ToString();
				break;
		}
		UnityEngine.Object pfbEffect = null;
		bool isLoading = true;
		// The loader callback fills pfbEffect and clears isLoading; the loop below polls each
		// frame until it has run.
		Singleton<AcMonsterIconLoader>.Instance.LoadIconEffect(eggEffectName, delegate(UnityEngine.Object aObj)
			{
				pfbEffect = aObj;
				isLoading = false;
			});

		while (isLoading)
			yield return null;

		// The egg is hidden once loading ends, even when no prefab came back.
		SetEnableEggRoot(false);

		if (pfbEffect != null)
		{
			// This instance is parented to the icon but kept in no field, so Clear does not
			// destroy it.
			GameObject goEffect = GameObject.Instantiate(pfbEffect) as GameObject;

			// エフェクトをアイコンの子に
			goEffect.transform.SetParent(transform, false);

			// Takes the egg root's scale so the break effect covers the egg it replaces.
			goEffect.transform.localScale = m_eggRoot.transform.localScale;

			SingletonDontDestroyGameObject<SoundManager>.Instance.PlaySe(ESeName.se_open_egg.ToString(), 0.0f, 0.0f);

			// 演出の再生時間待ち
			AcEffectSetting effectSetting = goEffect.GetComponent<AcEffectSetting>();
			// Without an AcEffectSetting there is no wait, and the callback runs in the same frame
			// the effect appears.
			if (effectSetting != null)
			{
				float lifeTime = effectSetting.GetLifeTime();
				yield return new WaitForSeconds(lifeTime);
			}
		}

		// Called whether or not the effect loaded.
		if (aCallback != null)
			aCallback();
	}


	/// <summary> 卵誕生演出再生 </summary>
	public void PlayEggBornEffect(Action aCallback)
	{
		StartCoroutine(_playEggBornEffect(aCallback));
	}

	/// <summary> 卵誕生演出再生 </summary>
	private IEnumerator _playEggBornEffect(Action aCallback)
	{
		// 前回のエフェクトを破棄する
		if (m_goEggBornEffect != null)
		{
			// Destroys the previous instance first so repeated calls do not stack effects.
			Destroy(m_goEggBornEffect);
		}

		// エフェクト名を変数に格納
		string effectName = string.Empty;
		// Every branch of the switch below, default included, assigns this.
		ESeName seName;

		// Same rarity and RarityRank table as the egg-break effect; the sound is egg03 for rarity
		// 1 to 3 and the default, egg04 for 4, and egg05 for 5 and 6.
		switch (m_unitInfo.MasterDataLink.Rarity)
		{
			case 1:
				effectName = EDgEffectId.Effect_UI_Result_EggBorn_r1_h2d.ToString();
				seName = ESeName.se_drop_egg03;
				break;
			case 2:
				effectName = EDgEffectId.Effect_UI_Result_EggBorn_r2_h2d.ToString();
				seName = ESeName.se_drop_egg03;
				break;
			case 3:
				effectName = EDgEffectId.Effect_UI_Result_EggBorn_r3_h2d.ToString();
				seName = ESeName.se_drop_egg03;
				break;
			case 4:
				if (m_unitInfo.MasterDataLink.RarityRank <= 0)
				{	effectName = EDgEffectId.Effect_UI_Result_EggBorn_r4_h2d.ToString();	}
				else
				{	effectName = EDgEffectId.Effect_UI_Result_EggBorn_r5_h2d.ToString();	}
				seName = ESeName.se_drop_egg04;
				break;
			case 5:
				if (m_unitInfo.MasterDataLink.RarityRank <= 0)
				{	effectName = EDgEffectId.Effect_UI_Result_EggBorn_r6_h2d.ToString();	}
				else
				{	effectName = EDgEffectId.Effect_UI_Result_EggBorn_r7_h2d.ToString();	}
				seName = ESeName.se_drop_egg05;
				break;
			case 6:
				effectName = EDgEffectId.Effect_UI_Result_EggBorn_r8_h2d.ToString();
				seName = ESeName.se_drop_egg05;
				break;

			default:
				effectName = EDgEffectId.Effect_UI_Result_EggBorn_r1_h2d.ToString();
				seName = ESeName.se_drop_egg03;
				break;
		}
		UnityEngine.Object pfbEffect = null;
		bool isLoading = true;
		Singleton<AcMonsterIconLoader>.Instance.LoadIconEffect(effectName, delegate(UnityEngine.Object aObj)
			{
				pfbEffect = aObj;
				isLoading = false;
			});

		while (isLoading)
			yield return null;

		// If loading fails there is no sound and no effect, but the callback still runs.
		if (pfbEffect != null)
		{
			SingletonDontDestroyGameObject<SoundManager>.Instance.PlaySe(seName.ToString(), 0.0f, 0.0f);

			// Kept in a field so StopEggBornEffect can hide it and the next call can destroy it.
			m_goEggBornEffect = GameObject.Instantiate(pfbEffect) as GameObject;
			m_goEggBornEffect.transform.SetParent(transform, false);
		}
		
		if (aCallback != null)
			aCallback();
	}

	/// <summary> 卵誕生演出終了 </summary>
	public void StopEggBornEffect()
	{
		if (m_goEggBornEffect != null)
		{
			// Only deactivated; the object is destroyed by the next PlayEggBornEffect.
			m_goEggBornEffect.SetActive(false);
		}
	}

	/// <summary> 入手時演出再生 </summary>
	public void PlayAcquisitionEffect(Action aCallback)
	{
		// Runs only on an active object that has no acquisition effect yet; otherwise the callback
		// is called at once and nothing is spawned.
		if (this.gameObject.activeInHierarchy == true && m_goAcquisitionEffect == null)
		{
			StartCoroutine(_playAcquisitionEffect(aCallback));
		}
		else
		{
			if (aCallback != null) aCallback();
		}
	}

	/// <summary> 入手時演出再生 </summary>
	private IEnumerator _playAcquisitionEffect(Action aCallback)
	{
		string effectName = string.Empty;

		// Rarity 5 and up gets the Lv5 shine and rarity 4 the Lv4 shine; below 4 the name stays
		// empty, nothing loads, and only the callback runs.
		if (m_unitInfo.MasterDataLink.Rarity >= 5)
		{
			effectName = EDgEffectId.Effect_UI_Rarity_ShineLv5_h2d.ToString();
		}
		else if (m_unitInfo.MasterDataLink.Rarity >= 4)
		{
			effectName = EDgEffectId.Effect_UI_Rarity_ShineLv4_h2d.ToString();
		}

		if (string.IsNullOrEmpty(effectName) == false)
		{
			// Waits for the nested load, so aCallback runs only after the effect has been
			// assigned.
			yield return StartCoroutine( _loadEffect(effectName, delegate(GameObject aGameObj)
				{
					m_goAcquisitionEffect = aGameObj;
				}));
		}

		if (aCallback != null) aCallback();
	}

	/// <summary> レアリティ演出再生 </summary>
	public void PlayRarityEffect(Action aCallback = null)
	{
		// The first call on an active icon loads the effects; later calls, and calls while
		// inactive, only re-show whatever effects already exist.
		if (this.gameObject.activeInHierarchy == true && m_isLoadRarityEffect == false)
		{
			StartCoroutine(_playRarityEffect(aCallback));
		}
		else
		{
			if (m_goRarityEffect != null) { m_goRarityEffect.SetActive(true); }
			if (m_goRarityBaseEffect != null) { m_goRarityBaseEffect.SetActive(true); }
		
			if (aCallback != null) aCallback();
		}
	}

	/// <summary> レアリティ演出再生 </summary>
	private IEnumerator _playRarityEffect(Action aCallback)
	{
		// Set before the first yield so a second call during loading does not start another load;
		// it stays true even when the rarity gets no effect.
		m_isLoadRarityEffect = true;

		string frontEffectName = string.Empty;
		string backEffectName = string.Empty;

		// Rarity 6 and up uses the Lv6 pair, 5 the Lv5 pair; below 5 both names stay empty and the
		// icon's sprites are left as they were.
		if (m_unitInfo.MasterDataLink.Rarity >= 6)
		{
			frontEffectName = EDgEffectId.Effect_UI_mList_Shine_Lv6_Front_h2d.ToString();
			backEffectName = EDgEffectId.Effect_UI_mList_Shine_Lv6_Back_h2d.ToString();
		}
		else if (m_unitInfo.MasterDataLink.Rarity >= 5)
		{
			frontEffectName = EDgEffectId.Effect_UI_mList_Shine_Lv5_Front_h2d.ToString();
			backEffectName = EDgEffectId.Effect_UI_mList_Shine_Lv5_Back_h2d.ToString();
		}

		if (string.IsNullOrEmpty(frontEffectName) == false)
		{
			// Hides the rarity sprite before the front effect is loaded.
			SetEnableRarity(false);

			yield return StartCoroutine(_loadEffect(frontEffectName, delegate(GameObject aGameObj)
				{
					m_goRarityEffect = aGameObj;
				}));

			// エフェクトの色変え
			UISprite[] sprites = m_goRarityEffect.GetComponentsInChildren<UISprite>(true);
			foreach (UISprite spr in sprites)
			{
				spr.color = new Color(m_spRarity.color.r, m_spRarity.color.g, m_spRarity.color.b);
			}
		}

		if (string.IsNullOrEmpty(backEffectName) == false)
		{
			// Hides the frame before the back effect is loaded.
			SetEnableFrame(false);

			yield return StartCoroutine(_loadEffect(backEffectName, delegate(GameObject aGameObj)
				{
					m_goRarityBaseEffect = aGameObj;
				}));

			// エフェクトの色変え
			UISprite[] sprites = m_goRarityBaseEffect.GetComponentsInChildren<UISprite>(true);
			foreach (UISprite spr in sprites)
			{
				spr.color = new Color(m_spRarity.color.r, m_spRarity.color.g, m_spRarity.color.b);
			}
		}

		if (aCallback != null) aCallback();
	}

	/// <summary> 選択状態を返す </summary>
	public bool IsSelected {
		// Written only by Clear and SetEnableSelectCount, so it follows the select-count badge
		// rather than the check sprite.
		get;
		private set;
	}

	/// <summary> ロック状態を返す </summary>
	public bool IsLock()
	{
		// Lock state has no field of its own; it is read from the lock sprite's enabled flag, as
		// are use and new below.
		return m_spLock.enabled;
	}

	/// <summary> 使用中状態を返す </summary>
	public bool IsUse()
	{
		return m_spUse.enabled;
	}

	/// <summary> NEW状態を返す </summary>
	public bool IsNew()
	{
		return m_spNew.enabled;
	}

	/// <summary> 合成ベース表示状態を返す </summary>
	public bool IsSynBase()
	{
		// True only when the group is active itself and every parent is active too.
		return m_goSynBase.activeInHierarchy && m_goSynBase.activeSelf;
	}

	/// <summary> レベルマックス状態を返す </summary>
	public bool IsLvMax()
	{
		// Works because Initialize sets exactly m_strLeveMax as the level text at the cap; any
		// other text written to the label breaks this test.
		return m_lbLevel.text == m_strLeveMax;
	}

	/// <summary> チェック状態を返す </summary>
	public bool IsCheck()
	{
		// Clear does not reset the sprite name, so the checked state can carry over to the next
		// unit shown by this icon.
		return m_spCheck.spriteName == ECheckSprite.ui_check00.ToString();
	}

	/// <summary> モンスターエレメントルートの有効状態を返す </summary>
	public bool IsEnableMsUiRoot()
	{		
		return m_msUiRoot.activeSelf;
	}

	/// <summary> モンスターアイコンの有効状態を設定 </summary>
	public void SetEnableMsIcon(bool aEnable)
	{
		m_texMsIcon.enabled = aEnable;
	}

	/// <summary> フレームの有効状態を設定 </summary>
	public void SetEnableFrame(bool aEnable)
	{
		m_spFrame.enabled = aEnable;

		if (m_goRarityBaseEffect != null)
		{
			m_goRarityBaseEffect.SetActive(aEnable);
		}
	}

	/// <summary> レベルの有効状態を設定 </summary>
	public void SetEnableLevel(bool aEnable)
	{
		m_lbLevel.enabled = aEnable;
	}

	/// <summary> 体力の有効状態を設定 </summary>
	public void SetEnableHp(bool aEnable)
	{
		m_lbHp.enabled = aEnable;
	}

	/// <summary> SPの有効状態を設定 </summary>
	public void SetEnableSp(bool aEnable)
	{
		m_lbSp.enabled = aEnable;
	}

	/// <summary> 攻撃力の有効状態を設定 </summary>
	public void SetEnablePow(bool aEnable)
	{
		m_lbPow.enabled = aEnable;
		if(aEnable)
		{
			// Passing false keeps the label's local offset, so it lands at the same relative spot
			// under the default anchor.
			m_lbPow.transform.SetParent(m_tfPowDefault, false);
		}
	}

	/// <summary> 攻撃力の（AV＋）位置の有効状態を設定 </summary>
	public void SetEnablePowBottom(bool aEnable)
	{
		m_lbPow.enabled = aEnable;
		if(aEnable)
		{
			// Same reparenting as SetEnablePow but under the bottom anchor; disabling leaves the
			// label wherever it last was.
			m_lbPow.transform.SetParent(m_tfPowBottom, false);
		}
	}

	/// <summary> 売却金の有効状態を設定 </summary>
	public void SetEnableSale(bool aEnable)
	{
		m_lbSale.enabled = aEnable;
	}

	/// <summary> 幸運値の有効状態を設定 </summary>
	public void SetEnableLuck(bool aEnable)
	{
		m_lbLuck.enabled = aEnable;
		m_spLuck.enabled = aEnable;

		// Runs on enable and disable alike.
		m_lbAttachLuck.Reset();
	}
	
	/// <summary> 鍵の有効状態を設定 </summary>
	public void SetEnableLock(bool aEnable)
	{
		m_spLock.enabled = aEnable;
	}

	/// <summary> 使用中の有効状態を設定 </summary>
	public void SetEnableUse(bool aEnable)
	{
		m_spUse.enabled = aEnable;
	}

	/// <summary> NEWの有効状態を設定 </summary>
	public void SetEnableNew(bool aEnable)
	{
		m_spNew.enabled = aEnable;
	}

	/// <summary> チェックの有効状態を設定 </summary>
	public void SetEnableCheck(bool aEnable)
	{
		m_spCheck.enabled = aEnable;
	}

	/// <summary> レアリティの有効状態を設定 </summary>
	public void SetEnableRarity(bool aEnable)
	{
		m_spRarity.enabled = aEnable;

		if (m_goRarityEffect != null)
		{
			m_goRarityEffect.SetActive(aEnable);
		}
	}

	/// <summary> 属性の有効状態を設定 </summary>
	public void SetEnableAttribute(bool aEnable)
	{
		m_spAttribute.enabled = aEnable;
	}

	/// <summary> 合成ベースの有効状態を設定 </summary>
	public void SetEnableSynBase(bool aEnable)
	{
		m_goSynBase.SetActive(aEnable);
	}

	/// <summary> 図鑑番号の有効状態を設定 </summary>
	public void SetEnablePicturebookId(bool aEnable)
	{
		m_lbPicturebookId.enabled = aEnable;
	}

	/// <summary> モンスターエレメントルートの有効状態設定 </summary>
	public void SetEnableMsUiRoot(bool aEnable)
	{
		m_msUiRoot.SetActive(aEnable);
	}
	
	/// <summary> 卵ルートの有効状態の設定 </summary>
	public void SetEnableEggRoot(bool aEnable)
	{
		m_eggRoot.SetActive(aEnable);
	}

	/// <summary> ベースボタンの有効状態設定 </summary>
	public void SetEnableBase(bool aEnable)
	{
		// Enabled gives full opacity; disabled gives DEFAULT_ALPHA.
		float alpha = aEnable ? 1.0f : DEFAULT_ALPHA;

		// All four button state colours get the same alpha, so hover and press do not bring a
		// hidden base back into view.
		m_btnBase.defaultColor = new Color(m_btnBase.defaultColor.r, m_btnBase.defaultColor.g, m_btnBase.defaultColor.b, alpha);
		m_btnBase.hover.a = alpha;
		m_btnBase.pressed.a = alpha;
		m_btnBase.disabledColor.a = alpha;
	}

	/// <summary> 未取得の有効状態設定 </summary>
	public void SetEnableBeforeGet(bool aEnable)
	{
		if(aEnable)
		{
			// 75/255 is about 0.29, so the icon is drawn at about 29 percent brightness.
			float colVal = 75.0f / 255;
			m_texMsIcon.color = new Color(colVal, colVal, colVal);
			m_spAttribute.color = Color.gray;
			m_spRarity.color = Color.gray;
			// An empty handler stops a long press on an unobtained monster from opening the detail
			// window.
			SetOnLongPress(delegate(AcMonsterIcon aMonsterInfo)
			{
				//何もしない	
			});
		}
		else
		{
			m_spAttribute.color = Color.white;
			m_texMsIcon.color = Color.white;
			m_spRarity.color = Color.white;
			// Null brings back the default detail window, and also drops any custom long-press
			// handler set before.
			SetOnLongPress(null);
		}
	}

	/// <summary> 初期化Tweener再生 </summary>
	public void PlayUiRootTween()
	{
		// Each Play*Tween helper hands its tweener to AcGameUtility.PlayTweenBeginning; Clear
		// disables these tweeners, so they run only when played.
		AcGameUtility.PlayTweenBeginning(m_twUiRoot);
	}

	/// <summary> 初期化Tweener再生 </summary>
	public void PlayMsIconTween()
	{
		AcGameUtility.PlayTweenBeginning(m_twMsIcon);
	}

	/// <summary> ロックTweener再生 </summary>
	public void PlayLockTween()
	{
		AcGameUtility.PlayTweenBeginning(m_twLock);
	}

	/// <summary> 使用中Tweener再生 </summary>
	public void PlayUseTween()
	{
		AcGameUtility.PlayTweenBeginning(m_twUse);
	}

	/// <summary> 属性Tweener再生 </summary>
	public void PlayAttributeTween()
	{
		AcGameUtility.PlayTweenBeginning(m_twAttribute);
	}
	
	/// <summary> 合成ベースTweener再生 </summary>
	public void PlaySynBaseTween()
	{
		AcGameUtility.PlayTweenBeginning(m_twSynBase);
	}

	/// <summary> レベルMaxTweener再生 </summary>
	public void PlayLvMaxTween()
	{
		AcGameUtility.PlayTweenBeginning(m_twLevel);
	}

	/// <summary> 選択数の有効状態を設定 </summary>
	public void SetEnableSelectCount(bool aEnable, int aCount, bool aIsTween, bool aIsPlaySe)
	{
		// The group and its number are set even when aEnable is false, so the text is refreshed
		// while hidden.
		m_goSelectCount.SetActive(aEnable);
		m_lbSelectCount.text = aCount.ToString();
		// A count of 0 hides the number while the group itself can stay active.
		m_lbSelectCount.enabled = aCount > 0;

		// Keeps IsSelected in step with the badge, not with the check sprite.
		IsSelected = aEnable;

		// The pop tween plays only when showing the badge.
		if (aEnable && aIsTween)
		{
			AcGameUtility.PlayTweenBeginning(m_twSelectCount);
		}

		// With aIsPlaySe set, the on sound plays when showing and the off sound when hiding.
		if (aIsPlaySe)
		{
			if (aEnable)
			{
				SingletonDontDestroyGameObject<SoundManager>.Instance.PlaySe(ESeName.se_check_on.ToString(), 0.0f, 0.0f);
			}
			else
			{
				SingletonDontDestroyGameObject<SoundManager>.Instance.PlaySe(ESeName.se_check_off.ToString(), 0.0f, 0.0f);
			}
		}
	}

	/// <summary> チェック状態のトグル </summary>
	/// <returns>有効になった場合true、無効になった場合false</returns>
	public bool ToggleCheck()
	{
		// Flips between the two sprite names and returns the new state, so an unchecked icon
		// becomes checked and returns true.
		if (IsCheck())
		{
			m_spCheck.spriteName = ECheckSprite.ui_check01.ToString();
			return false;
		}
		else
		{
			m_spCheck.spriteName = ECheckSprite.ui_check00.ToString();
			return true;
		}
	}

	/// <summary> ディスエイブル状態を設定 </summary>
	public void SetDisable(bool aDisable)
	{
		// Compares with the most recently requested state, even if its coroutine is still
		// waiting.
		if (m_isDisable == aDisable)
			return;

		// Stops a fade that is still running so two coroutines never write to the same widgets at
		// once.
		if (m_setDisableCoroutine != null)
		{
			StopCoroutine(m_setDisableCoroutine);
		}

		m_isDisable = aDisable;
		if (aDisable)
		{
			// Saves whatever long-press handler is current so enabling again can restore it; it
			// is swapped here, not once the icon is ready, so each enable undoes its own disable.
			m_onLongPressIconBackup = m_onLongPressIcon;

			// 何もしないように長押し時コールバックを差し替える
			this.SetOnLongPress((aMonsterIcon) => { });
		}
		else
		{
			// 長押し時コールバックを戻す
			this.SetOnLongPress(m_onLongPressIconBackup);
		}
		// Colour changes can wait for the icon texture, but the long-press swap above takes effect
		// at once.
		m_setDisableCoroutine = StartCoroutine(_setDisable(aDisable));
	}

	/// <summary> ディスエイブル状態を設定 </summary>
	private IEnumerator _setDisable(bool aDisable)
	{
		// 画像かロードされるまで待機
		while (this.IsReady() == false)
			yield return null;

		// Widgets and colours are gathered only on a disable; an enable before any disable finds
		// both null and leaves the colours alone.
		if (aDisable)
		{
			// モンスターアイコンの子に存在するUIWidgetの色情報をコンポーネントに設定せずに退避する
			if (m_widgetArray == null)
			{
				// Collects the UIWidgets under the icon the first time the icon is disabled and
				// reuses them after that.
				m_widgetArray = gameObject.GetComponentsInChildren<UIWidget>();
			}

			// 色のバックアップ
			if (m_widgetColorList == null)
			{
				// Saved only once, so later disables fade from these first colours, not from any
				// colour set afterwards.
				m_widgetColorList = new List<Color>();
				foreach (UIWidget widget in m_widgetArray)
				{
					m_widgetColorList.Add(widget.color);
				}
			}
		}

		// 各種色情報がない場合は実行不可
		if (m_widgetArray == null || m_widgetColorList == null)
			yield break;

		// 補完
		const float MAX_INTERVAL_TIME = 0.3f;
		// The fade lasts about 0.3 seconds of frame time.
		float elapsedTime = 0.0f;
		// Mathf.Lerp clamps t to 0..1, so the pass where elapsed time goes past 0.3 simply puts
		// every widget on its final colour.
		while (elapsedTime <= MAX_INTERVAL_TIME)
		{
			elapsedTime += Time.deltaTime;

			float lerpPos = (elapsedTime / MAX_INTERVAL_TIME);

			// 子の色も補完する
			int i = 0;
			foreach (UIWidget widget in m_widgetArray)
			{
				// Disabling fades from the saved colour to gray and enabling from gray back, so a
				// reversal mid-fade starts from gray or the saved colour, not from the current
				// colour.
				Color srcColor = (aDisable ? m_widgetColorList[i] : Color.gray);
				Color destColor = (aDisable ? Color.gray : m_widgetColorList[i]);

				float col_r = Mathf.Lerp(srcColor.r, destColor.r, lerpPos);
				float col_g = Mathf.Lerp(srcColor.g, destColor.g, lerpPos);
				float col_b = Mathf.Lerp(srcColor.b, destColor.b, lerpPos);
				// Only RGB is faded; alpha always comes from the saved colour.
				widget.color = new Color(col_r, col_g, col_b, m_widgetColorList[i].a);

				++i;
			}

			yield return null;
		}

		// Reached only when the fade finishes; an early stop from SetDisable leaves the old
		// reference, which SetDisable then overwrites.
		m_setDisableCoroutine = null;
	}

	/// <summary> BoxColliderのサイズ設定 </summary>
	public void SetColliderSize(float aWidth, float aHeight)
	{
		// Width and height come from the caller, and the existing z depth is kept.
		m_boxCollider.size = new Vector3(aWidth, aHeight, m_boxCollider.size.z);
	}

	/// <summary> 初期化 </summary>
	private void Awake()
	{
		// 状態クリア
		this.Clear();
	}

	/// <summary> モンスターアイコンロードコールバック </summary>
	private void _callbackLoadIconTexture(Texture aTex)
	{
		// The only place that sets m_isReady, which releases any _setDisable coroutine waiting on
		// the icon.
		m_texMsIcon.mainTexture = aTex;
		m_texMsIcon.alpha = 1.0f;

		m_isReady = true;
	}


	/// <summary> エフェクトロード </summary>
	private IEnumerator _loadEffect(string aEffectName, Action<GameObject> aCallback)
	{
		UnityEngine.Object pfbEffect = null;
	
		bool isLoading = true;
		// Same polling load as in the egg coroutines; the coroutine waits until the loader calls
		// back.
		Singleton<AcMonsterIconLoader>.Instance.LoadIconEffect(aEffectName, delegate(UnityEngine.Object aObj)
			{
				pfbEffect = aObj;
				isLoading = false;
			});

		while (isLoading)
			yield return null;

		// Stays null when the prefab failed to load, and the callback gets null in that case.
		GameObject goEffect = null;	
		if (pfbEffect != null)
		{
			goEffect = GameObject.Instantiate(pfbEffect) as GameObject;

			// Parented with its local transform kept, so the effect is placed relative to the
			// icon.
			goEffect.transform.SetParent(transform, false);
		}

		if (aCallback != null) aCallback(goEffect);
	}

	/// <summary> 卵画像のスプライト名を返す </summary>
	private string _getEggSpriteName(AcMasterDataMonsterRecord aMonsterRecord)
	{
		string sprintName = string.Empty;

		// Same rarity table as the egg effects: RarityRank splits rarity 4 into r4 and r5 and
		// rarity 5 into r6 and r7, and an unknown rarity falls back to "eff_egg_r1".
		switch (aMonsterRecord.Rarity)
		{
			case 1:
				sprintName = "eff_egg_r1";
				break;
			case 2:
				sprintName = "eff_egg_r2";
				break;
			case 3:
				sprintName = "eff_egg_r3";
				break;
			case 4:
				if (aMonsterRecord.RarityRank <= 0)
				{
					sprintName = "eff_egg_r4";
				}
				else
				{
					sprintName = "eff_egg_r5";
				}
				break;
			case 5:
				if (aMonsterRecord.RarityRank <= 0)
				{
					sprintName = "eff_egg_r6";
				}
				else
				{
					sprintName = "eff_egg_r7";
				}
				break;
			case 6:
				sprintName = "eff_egg_r8";
				break;

			default:
				sprintName = "eff_egg_r1";
				break;
		}

		return sprintName;
	}
}
