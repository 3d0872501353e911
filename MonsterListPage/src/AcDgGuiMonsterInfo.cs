/*
 * Opens a monster's mini detail window and skill detail window together, and closes both on a tap
 * of a covering collider. The collider is enabled only while open. IsOpen gates OnClick, so one
 * tap closes once. The optional callback given to Open fires after both windows close.
 */
using System;
using UnityEngine;

/// <summary>
/// モンスターウィンドウの表示クラス
/// </summary>
public class AcDgGuiMonsterInfo : Singleton<AcDgGuiMonsterInfo>
{
	#region field

	/// <summary>
	/// 空押し用のコライダ
	/// </summary>
	[SerializeField]
	private Collider m_collider;

	/// <summary>
	/// 閉じられた時のコールバック
	/// </summary>
	private Action m_onCloseCallback;

	#endregion

	public bool IsOpen
	{
		get;
		private set;
	}

	#region public メソッド

	/// <summary>
	/// モンスターウィンドウを開く
	/// </summary>
	/// <param name="aUnitInfo">開くモンスターのデータ</param>
	/// <param name="aStatus">モンスターのデータ</param>
	/// <param name="aSkillRecord">モンスターのスキルデータ</param>
	/// <param name="aOnCloseCallback">閉じられた時のコールバック</param>
	public void Open(AcUnitInfo aUnitInfo, AcDgBuffDebuff aStatus, AcMasterDataSkillRecord aSkillRecord, Action aOnCloseCallback = null)
	{
		IsOpen = true;

		// Taps are caught only while the windows are open.
		m_collider.enabled = true;

		// Each Open replaces the previous callback; omitting it clears it.
		m_onCloseCallback = aOnCloseCallback;

		// モンスター詳細ウィンドウを開く
		Singleton<AcMonsterMiniDetailWindow>.Instance.WindowOpen(aUnitInfo, aStatus);
		Singleton<AcSkillDetailWindow>.Instance.WindowOpen(aSkillRecord, false, false);
	}

	#endregion

	#region private メソッド
	protected override void Awake()
	{
		base.Awake();

		IsOpen = false;

		m_collider.enabled = false;
	}

	/// <summary>
	/// タップ時
	/// </summary>
	private void OnClick()
	{
		// Taps while closed are ignored, so the close steps and callback do not repeat.
		if (IsOpen)
		{
			_close();
		}
	}

	/// <summary>
	/// モンスターウィンドウを閉じる
	/// </summary>
	public void _close()
	{
		IsOpen = false;

		m_collider.enabled = false;

		// モンスター詳細ウィンドウを閉じる
		Singleton<AcMonsterMiniDetailWindow>.Instance.WindowClose();
		Singleton<AcSkillDetailWindow>.Instance.WindowClose();

		if (m_onCloseCallback != null)
		{
			m_onCloseCallback();
		}
	}
	#endregion
}
