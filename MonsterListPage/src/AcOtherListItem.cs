/*
 * A list row that shows a title and an optional icon, sets a sound effect on an AcCommonButton on
 * the same object if there is one, and runs a stored callback when tapped.
 */
using System;
using UnityEngine;

public class AcOtherListItem : MonoBehaviour {
	// 表示するメッセージ
	[SerializeField]
	private UILabel m_labelTitle;

	// 表示する画像のスプライト
	[SerializeField]
	private UISprite m_spriteIcon;

	// タップ時のコールバック
	Action m_callback;

	public void SetInfo(string aTitle, string aSpriteName, Action aCallback,ESeName aSeName) {
		// A null sprite name hides the icon object instead of setting it; the title and callback
		// are set either way.
		if (aSpriteName != null) {
			m_spriteIcon.spriteName = aSpriteName;
		}else {
			m_spriteIcon.gameObject.SetActive(false);
		}
		m_labelTitle.text = aTitle;
		m_callback = aCallback;

		var button = this.gameObject.GetComponent<AcCommonButton>();
		if (button != null) {
			button.SetSe(aSeName.ToString());
		}
		
	}

	

	// タップされたら
	public void OnItemClick(){
		if (m_callback != null) {
			m_callback();
		}
	}
}
