/*
 * One labelled color checkbox in the sort window, identified by an integer index. Setting
 * ColorType stores the index and picks the label text. Start hooks the toggle's change event, so
 * each change is forwarded to CallbackChange with that index and the new checked state.
 */
using UnityEngine;
using System;

/// <summary>
/// モンスター並び替え色ごとのチェックボックス.
/// </summary>
public class AcMonsterSortColorCheckBox : MonoBehaviour 
{
	#region [public Property]
	
	/// <summary>
	/// カラータイプ
	/// </summary>
	public int ColorType
	{
		set
		{
			// The label is updated on every assignment, even if the value is unchanged.
			_setColorText(value);
			m_colorType = value;
		}
			
		get
		{
			return m_colorType;
		}
	}
	
	/// <summary>
	/// チェックが変わった時のコールバック.
	/// 変更した色とチェック状態 
	/// </summary>
	public Action<int, bool> CallbackChange
	{
		get;
		set;
	}
	
	#endregion
	
	#region [public Method]
	
	/// <summary>
	/// チェック状態を返す.
	/// </summary>
	public bool IsCheck()
	{
		return m_toggleCheck.value;
	}
	
	/// <summary>
	/// チェック状態を設定する.
	/// </summary>
	public void SetCheck(bool aValue)
	{
		m_toggleCheck.value = aValue;
	}
	
	#endregion

	#region [private Method]

	void Start()
	{
		// Registered in Start, so toggle changes made before Start are not forwarded to
		// CallbackChange.
		m_toggleCheck.onChange.Add(new EventDelegate(_callbackChange));
	}

	/// <summary>
	/// チェック値変更
	/// </summary>
	private void _callbackChange()
	{
		// With no subscriber, changes go unreported.
		if(CallbackChange != null)
		{
			CallbackChange(this.ColorType, IsCheck());
		}
	}
	
	/// <summary>
	/// 色用テキスト設定
	/// </summary>
	private void _setColorText(int aColor)
	{
		string colorText = string.Empty;
		
		// 色用テキスト設定
		switch(aColor)
		{
			// Index 0 is the "all colors" entry, matching box 0 in the sort window; indices 1 to 5
			// are single colors.
			case 0: colorText = "TX_MONSTER_SORT_COLOR_ALL"; 	break;
			case 1: colorText = "TX_MONSTER_SORT_COLOR_RED"; 	break;
			case 2: colorText = "TX_MONSTER_SORT_COLOR_BLUE"; 	break;
			case 3: colorText = "TX_MONSTER_SORT_COLOR_GREEN"; 	break;
			case 4: colorText = "TX_MONSTER_SORT_COLOR_WHITE"; 	break;
			case 5: colorText = "TX_MONSTER_SORT_COLOR_BLACK"; 	break;
		}
		
		m_labelColor.text = AcMasterDataText.GetText(colorText);
	}
	
	#endregion
	
	#region [Editor Setting]
	
	/// <summary>
	/// ベース画像
	/// </summary>
	[SerializeField]
	UISprite m_spriteBase;
	
	/// <summary>
	/// 色用ラベル.
	/// </summary>
	[SerializeField]
	UILabel m_labelColor;
	
	/// <summary>
	/// トグルチェック.
	/// </summary>
	[SerializeField]
	UIToggle m_toggleCheck;
	#endregion
	
	#region [Member Variables]
	
	/// <summary>
	/// カラータイプ
	/// </summary>
	int m_colorType;
	
	#endregion
}
