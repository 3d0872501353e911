/*
 * Drives the home screen's status bar. Each frame it redraws the user's stamina timer, gold and
 * gem, and it rebuilds the stamina pips only when the stamina value changes. A change also
 * triggers the pip gain or loss animation. Stamina above the maximum replaces the countdown with a
 * "+n" stock label. ShowMenu and HideMenu slide the bar between local y 0 and m_moveHideDist using
 * coroutines named by string, and the purchase buttons respond only while the bar is shown.
 */
using UnityEngine;
using System.Collections;

public class AcHomeStatusMenu : Singleton<AcHomeStatusMenu>
{
	private const string FORMAT_LV = "{0:D3}";
	private const string FORMAT_STAMINA = "{0:D3}";
	private const string FORMAT_TIMER = "{0:D2}";
	private const string FORMAT_GOLD = "{0:D6}";
	private const string FORMAT_GEM = "{0:D4}";

	[SerializeField]
	private UILabel m_labelStaminaTimerMinute;
	[SerializeField]
	private UILabel m_labelStaminaTimerSecond;
	[SerializeField]
	private UISprite[] m_spriteStaminaList;
	[SerializeField]
	private GameObject m_goStaminaTimerRoot;
	[SerializeField]
	private UILabel m_labelStaminaStock;
	[SerializeField]
	private UILabel m_labelGold;
	[SerializeField]
	private UILabel m_labelGem;

	[SerializeField]
	private AcHomeStatusMenuStaminaAnimation		m_staminaAnimation;

	// スプライト名
	private const string SPRITE_STAMINA_ON = "ui_energy00";
	private const string SPRITE_STAMINA_OFF = "ui_energy01";

	private bool m_visibilityState = false;

	/// <summary>
	/// Local y that the bar slides to when hidden; FadeOut ends exactly on this value.
	/// </summary>
	[SerializeField]
	private float m_moveHideDist = 84.0f;

	/// <summary>
	/// 前回表示したスタミナの値
	/// </summary>
	private int m_preStamina = -1;

	/// <summary>
	/// x ボタンを押した時の、スタミナ一つ購入ポップアップを出すメソッド
	/// </summary>
	public void ClickBuyStaminaButton()
	{
		// Purchase popups open only while the bar counts as shown.
		if( ! m_visibilityState ) return;

		Singleton<AcPurchaseMenu>.Instance.StaminaPurchaseOpen();
		AcUISoundController.PlayOK();
	}

	public void ClickBuyGoldButton()
	{
		if( ! m_visibilityState ) return;
		
		Singleton<AcPurchaseMenu>.Instance.GoldPurchaseOpen();
		AcUISoundController.PlayOK();
	}

	public void ClickBuyGemButton()
	{
		if( ! m_visibilityState ) return;

		Singleton<AcPurchaseMenu>.Instance.GemPurchaseOpen();
		AcUISoundController.PlayOK();
	}

	public bool IsVisible{ get{ return m_visibilityState; } }

	public void HideMenu()
	{
		if( ! m_visibilityState ) return;

		m_visibilityState = false;

		// Coroutines are started and stopped by name, so stopping the opposite slide lets a
		// reversal take over mid-move from the current position.
		StopCoroutine("FadeIn");
		StartCoroutine("FadeOut");
	}

	public void ShowMenu()
	{
		if( m_visibilityState ) return;

		m_visibilityState = true;

		StopCoroutine("FadeOut");
		StartCoroutine("FadeIn");
	}

	protected override void Awake()
	{
		base.Awake();

		// Starts as shown, so the first HideMenu call slides the bar out and the first ShowMenu
		// call does nothing.
		m_visibilityState = true;
	}

	private void Update()
	{
		// Nothing is drawn until master data is ready.
		if( !Singleton<AcMasterDataAll>.Instance.IsReady() ) return;

		DataHolderNew dataholder = SingletonDontDestroyGameObject<DataHolderNew>.Instance;

		// スタミナの値
		int nowStamina = dataholder.UserData.Stamina;
		// A maximum below 1 is treated as 1.
		int maxStamina = Mathf.Max(1, dataholder.UserData.StaminaMax);
		var nowTimer = Singleton<AcGameStaminaTimer>.Instance.GetTimer();

		// 100 いくも所持できる場合があるので、最大100までしか表示できない
		int drawSprite = Mathf.Min( Mathf.Min( nowStamina, maxStamina ), m_spriteStaminaList.Length );

		// Pips are rebuilt only on change, and m_preStamina starts at -1 so the first frame always
		// draws. For example, stamina 3, max 5 and 8 pips give drawSprite 3: pips 0-2 are on, 3-7
		// are off, and then 5-7 are hidden.
		if( m_preStamina != nowStamina )
		{
			// スタミナのゲージを表示
			for( int calcstamina = 0; calcstamina < drawSprite; calcstamina++ )
			{
				// A null entry is logged and skipped, and the other pips are still drawn.
				UISprite sprite = m_spriteStaminaList[calcstamina];
				if( sprite == null )
				{
					// Error
					LcLogger.Error( "HomeStatusMenu : Stamina sprite is broken.", 1 );
					continue;
				}

				sprite.spriteName = SPRITE_STAMINA_ON;
				sprite.gameObject.SetActive(true);
			}

			// 残りはオフ表示
			int max = m_spriteStaminaList.Length;
			for( int calcstamina = drawSprite; calcstamina < max; calcstamina++ )
			{
				UISprite sprite = m_spriteStaminaList[calcstamina];
				if( sprite == null )
				{
					// Error
					LcLogger.Error( "HomeStatusMenu : Stamina sprite is broken.", 1 );
					continue;
				}

				sprite.spriteName = SPRITE_STAMINA_OFF;
				sprite.gameObject.SetActive(true);
			}

			// 超えてる分は非表示
			if( maxStamina < max )
			{
				// Pips from index maxStamina onward are hidden, so the gauge shows only as many
				// slots as the maximum.
				for( int calcstamina = maxStamina; calcstamina < max; calcstamina++ )
				{
					UISprite sprite = m_spriteStaminaList[calcstamina];
					// overflow
					if( sprite == null )
					{
						// Error
						LcLogger.Error( "HomeStatusMenu : Stamina sprite is broken.", 1 );
						continue;
					}
					sprite.gameObject.SetActive(false);
				}
			}
			// 前回の値が有効な場合のみ増減アニメーション
			if( m_preStamina >=0 )
			{
				// 回復した時の処理
				if( m_preStamina < nowStamina )
				{
					// もし回復時の最大値どまりだった場合
					if(nowStamina <= drawSprite)
					{
						// 普通に回復した
						var offSprite = m_spriteStaminaList[drawSprite-1];
						// On a gain that fits in the gauge, the newest lit pip (index
						// drawSprite-1) is set back to off, and the animation switches it on when
						// it finishes. A gain beyond the gauge plays no animation.
						offSprite.spriteName = SPRITE_STAMINA_OFF;
						// 回復位置のアニメーション
						m_staminaAnimation.transform.localPosition = offSprite.transform.localPosition;
						m_staminaAnimation.Appear(offSprite, SPRITE_STAMINA_ON);
					}
				}
					// 消費した時の処理
				else if(drawSprite < m_spriteStaminaList.Length)
				{
					// ポイントが減った時の処理
					var offSprite = m_spriteStaminaList[drawSprite];
					// On a loss, the effect plays at the first off pip, the slot just emptied, as
					// long as that index is inside the array.
					m_staminaAnimation.transform.localPosition = offSprite.transform.localPosition;
					m_staminaAnimation.Vanish();
				}
			}
			// 最大値を超えてストックできている場合
			if(nowStamina > maxStamina)
			{
				m_goStaminaTimerRoot.SetActive(false);
				m_labelStaminaStock.gameObject.SetActive(true);
				// For example, stamina 12 with max 10 shows "+2", and the timer is hidden.
				m_labelStaminaStock.text = "+" + (nowStamina-maxStamina).ToString();
			}else{
				m_goStaminaTimerRoot.SetActive(true);
				m_labelStaminaStock.gameObject.SetActive(false);
			}
			
			m_preStamina = nowStamina;
		}

		// アクティブ時のみ計算
		if( m_goStaminaTimerRoot.activeSelf )
		{
			// スタミナ最大値の場合は、スタミナタイマーを停止する
			if(nowStamina >= maxStamina)
			{
				// At or over the maximum the timer reads 00:00, whatever value the stamina timer
				// holds.
				nowTimer = 0.0f;
			}
			// タイマーの表示
			m_labelStaminaTimerMinute.text = string.Format(FORMAT_TIMER, (int)(nowTimer / 60.0f));
			// With nowTimer 125.7, the minute label shows 02 from (int)(125.7/60), and this one
			// shows 05 from (int)(125.7 % 60).
			m_labelStaminaTimerSecond.text = string.Format(FORMAT_TIMER, (int)(nowTimer % 60.0f));
		}


		// ゴールドの描画
		int gold = dataholder.UserData.TotalGold;
		m_labelGold.text = string.Format(FORMAT_GOLD, gold);


		// ジェムの描画
		int gem = dataholder.UserData.TotalGem;
		m_labelGem.text = string.Format(FORMAT_GEM, gem);
	}

	/// <summary>
	/// 左メニューアニメーション用メソッド
	/// </summary>
	private IEnumerator FadeIn()
	{
		Transform trans = transform;
		Vector3 pos = trans.localPosition;

		// Each frame covers 5 × deltaTime of the remaining distance, which gives an ease-out. At
		// 60 fps from y 84, the first frame moves about 7 units.
		float inter = 5.0f;

		while( pos.y > 0.0f )
		{
			float delta = Time.deltaTime;
			float dist  = ( 0.0f - pos.y );

			if( Mathf.Abs(dist) < 1.0f ) break;

			pos.y += ( dist * inter * delta );

			trans.localPosition = pos;
			yield return null;
		}

		// Snaps to exactly 0, since the loop stops once it is within 1 unit.
		pos.y = 0.0f;
		trans.localPosition = pos;
	}
	
	private IEnumerator FadeOut()
	{
		Transform trans = transform;
		Vector3 pos = trans.localPosition;

		float inter = 5.0f;

		// Mirrors FadeIn toward m_moveHideDist. Starting at or past that value skips the loop and
		// just snaps there.
		while( pos.y < m_moveHideDist )
		{
			float delta = Time.deltaTime;
			float dist  = ( m_moveHideDist - pos.y );

			if( Mathf.Abs(dist) < 1.0f ) break;

			pos.y += ( dist * inter * delta );

			trans.localPosition = pos;
			yield return null;
		}

		pos.y = m_moveHideDist;
		trans.localPosition = pos;
	}
}
