/*
 * A modal window for choosing a color filter and one sort rule for the monster list.
 * OpenSortWindow stores a MonsterSortInfo built from the caller's value and the callback, then
 * opens the window. A coroutine then loads that info into the checkboxes and toggles. Checkbox 0
 * is an "all colors" box, and box i (for i ≥ 1) maps to the EColorType whose value is i. The OK
 * button is enabled only while at least one box is checked. On close, the box and toggle states
 * are written back into the stored info, and the callback receives it once the closing tween
 * finishes.
 */
using UnityEngine;
using System;
using System.Linq;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// モンスター一覧並び替えクラス.
/// </summary>
public class AcMonsterListSortWindow : AcWindowBase<AcMonsterListSortWindow>
{
	#region [Unity Editor Setting]

	/// <summary>
	/// タイトル用ラベル
	/// </summary>
	[SerializeField]
	UILabel m_labelTitle;
		
	/// <summary>
	/// 背景トゥイーン
	/// </summary>
	[SerializeField]
	TweenAlpha	m_tweenBg;

	/// <summary>
	/// カラーチェックボックス
	/// </summary>
	[SerializeField]
	AcMonsterSortColorCheckBox[] m_colorCheckBox;
	
	/// <summary>
	/// 並び替えトグル.
	/// </summary>
	[SerializeField]
	UIToggle[] m_toggleSortRule;
	
	/// <summary>
	/// 決定ボタン.
	/// </summary>
	[SerializeField]
	UIButton m_buttonOk;

	#endregion
	
	#region [public Method]
	
	/// <summary>
	/// 決定ボタンのコールバック.
	/// </summary>
	public void CallbackOkButton()
	{
		WindowClose();	
	}
	
	/// <summary>
	/// 並び替えルール->並び替え名へ.
	/// </summary>
	public static string SortRuleToSortName(EMonsterSortRule aRule)
	{
		string ret = string.Empty;
		// Rule-to-text lookup; Awake uses it with toggle index i cast to the rule, so toggle order
		// must follow the enum order.
		switch(aRule)
		{
		case EMonsterSortRule.Default:
			ret = "TX_MONSTER_SORT_RULE_DEFAULT";
			break;
		case EMonsterSortRule.Level:
			ret = "TX_MONSTER_SORT_RULE_LEVEL";					
			break;
		case EMonsterSortRule.Pow:
			ret = "TX_MONSTER_SORT_RULE_POW";					
			break;
		case EMonsterSortRule.Life:
			ret = "TX_MONSTER_SORT_RULE_LIFE";					
			break;		
		case EMonsterSortRule.SellPrice:
			ret = "TX_MONSTER_SORT_RULE_PRICE";					
			break;
		case EMonsterSortRule.Rarity:
			ret = "TX_MONSTER_SORT_RULE_RARITY";					
			break;
		case EMonsterSortRule.GetDate:
			ret = "TX_MONSTER_SORT_RULE_GET_DATE";					
			break;
		case EMonsterSortRule.Luck:
			ret = "TX_MONSTER_SORT_RULE_LUCK";					
			break;
		case EMonsterSortRule.Sp:
			ret = "TX_MONSTER_SORT_RULE_SP";					
			break;
		}
		
		return AcMasterDataText.GetText(ret);
	}
	
	/// <summary>
	/// ソート設定用ウィンドウを開く.
	/// </summary>
	public void OpenSortWindow(MonsterSortInfo aSortInfo, Action<MonsterSortInfo> aCallback)
	{
		// Edits are made on a new MonsterSortInfo built from the argument, not on the caller's
		// instance.
		m_sortInfo = new MonsterSortInfo(aSortInfo);
		m_callback = aCallback;
		
		// The coroutine waits one frame before setting the boxes, so their states are applied
		// after WindowOpen has started.
		StartCoroutine( _initState() );
		WindowOpen();
	}

	/// <summary>
	/// ウィンドウを閉じる。
	/// </summary>
	public override void WindowClose()
	{
		// Ignores close requests unless the window is fully shown, so the settings are committed
		// at most once per opening.
		if (this.m_sequence != ESequence.Show)
		{
			return;
		}
		
		if(m_tweenBg.tweenFactor > 0)
		{
			m_tweenBg.Play(false);
		}
		
		// Starts at 1 because box 0 is the "all" box; box i is written under the color whose enum
		// value is i.
		for(int i = 1; i < m_colorCheckBox.Length; i++)
		{
			EColorType colorType = (EColorType)i;
			m_sortInfo.ColorFilter[colorType] = m_colorCheckBox[i].IsCheck();
		}
		
		// The "all" box's state is stored under the Color06 key; _initState does not read that key
		// back and rebuilds the "all" box from the other boxes instead.
		m_sortInfo.ColorFilter[EColorType.Color06] = m_colorCheckBox[0].IsCheck();
		
		// The sort toggles must be in toggle group 1; if no toggle matches, SortRule keeps its
		// previous value.
		UIToggle toggle = UIToggle.GetActiveToggle(1);
		
		for(int i = 0; i < m_toggleSortRule.Length; i++)
		{
			if(toggle == m_toggleSortRule[i])
			{
				m_sortInfo.SortRule = (EMonsterSortRule)i;
				break;
			}
		}

		// Called last so the info is complete before closing; OnFinishedTween then passes it to
		// the callback.
		base.WindowClose();
	}
	
	#endregion
	
	#region [private Method]
	
	/// <summary>
	/// 初期化
	/// </summary>
	protected override void Awake()
	{
		base.Awake();
		
		// タイトルテキスト設定
		this.m_labelTitle.text = AcMasterDataText.GetText("TX_MONSTER_SORT_WINDOW_TITLE");
		
		// カラーチェック
		for(int i = 0; i < m_colorCheckBox.Length; i++)
		{
			// Setting ColorType also sets the box's label text, so the array order fixes which
			// color each box shows.
			m_colorCheckBox[i].ColorType = i;
			m_colorCheckBox[i].CallbackChange = _callbackFilterChange;
		}
		
		// ソートチェック
		for(int i = 0; i < m_toggleSortRule.Length; i++)
		{
			UILabel label = m_toggleSortRule[i].gameObject.GetComponentInChildren<UILabel>();
			label.text = SortRuleToSortName((EMonsterSortRule)i);
		}
	}


	/// <summary>
	/// トゥイーン終了時イベント
	/// </summary>
	protected override void OnFinishedTween()
	{
		// The Show sequence means opening just finished; any other sequence means closing
		// finished, which is when the result is delivered.
		if( this.m_sequence == ESequence.Show )
		{
			SendEvent("OnWindowOpen");
		}
		else
		{
			SendEvent("OnWindowClose");
			
			// 戻り値があるなら
			if( m_callback != null )
			{
				m_callback(m_sortInfo);
			}
		}
	}
	
	/// <summary>
	/// ステートを初期化する.
	/// </summary>
	private IEnumerator _initState()
	{
		yield return 0;
		
		// フィルタちぇっくのはんえい
		bool colorAll = true;
		
		// The "all" box is checked only if every color filter is true; with no color boxes it
		// stays checked.
		for(int i = 1; i<m_colorCheckBox.Length; i++)
		{
			EColorType colorType = (EColorType)i;
			bool isCheck = m_sortInfo.ColorFilter[colorType];
			m_colorCheckBox[i].SetCheck(isCheck);
			
			if(isCheck == false)
			{ 
				colorAll = false;
			}
		}
		
		m_colorCheckBox[0].SetCheck(colorAll);
		
		// ソートトグルを設定する
		for(int i = 0; i < m_toggleSortRule.Length; i++)
		{
			m_toggleSortRule[i].value = (i == (int)m_sortInfo.SortRule)?true:false;
		}
	}
	
	/// <summary>
	/// フィルタ色を切り替えるときのコールバック.
	/// </summary>
	private void _callbackFilterChange(int aColor, bool aCheck)
	{
		if(aCheck == true)
		{
			SoundManager.Instance.PlaySe( ESeName.se_check_on.ToString() );
		}
		else
		{
			SoundManager.Instance.PlaySe( ESeName.se_check_off.ToString() );
		}
		
		// Toggling the "all" box copies its state to every color box.
		if(aColor == 0)
		{
			// 全ての色に反映する
			for(int i = 1; i<m_colorCheckBox.Length; i++)
			{
				m_colorCheckBox[i].SetCheck(aCheck);
			}
		}
		else
		{
			// Unchecking any color clears "all"; checking one re-scans all boxes. For example,
			// with 5 colors and 4 already on, checking the fifth sets "all".
			if( aCheck == false)
			{
				m_colorCheckBox[0].SetCheck(false);
			}
			else
			{
				bool colorAll = true;

				for(int i = 1; i<m_colorCheckBox.Length; i++)
				{
					if(m_colorCheckBox[i].IsCheck() == false)
					{
						colorAll = false;
					}
				}
			
				m_colorCheckBox[0].SetCheck(colorAll);
			}
		}	
		
		// ボタンを活性非活性させる
		
		m_buttonOk.isEnabled = m_colorCheckBox.Any(x => x.IsCheck());
	}
	#endregion	
	#region [Member Variables]
	/// <summary>
	/// ソート情報
	/// </summary>
	private MonsterSortInfo m_sortInfo;
	
	/// <summary>
	/// コールバック.
	/// </summary>
	private Action<MonsterSortInfo> m_callback;
	#endregion
}
