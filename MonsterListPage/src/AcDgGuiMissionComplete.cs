using UnityEngine;
using Protocol;

/// <summary>
/// ミッション達成ウィンドウ
/// </summary>
public class AcDgGuiMissionComplete : AcWindowBase<AcDgGuiMissionComplete>
{
	/// <summary>
	/// バッチ画像
	/// </summary>
	[SerializeField]
	private UISprite m_spBadge;

	/// <summary>
	/// 文面1
	/// </summary>
	[SerializeField]
	private UILabel m_lbMessage01;

	/// <summary>
	/// 文面2
	/// </summary>
	[SerializeField]
	private UILabel m_lbMessage02;

	/// <summary>
	/// 文面3
	/// </summary>
	[SerializeField]
	private UILabel m_lbMessage03;

	/// <summary>
	/// 処理が終了したら呼ばれるコールバック
	/// </summary>
	private System.Action m_callback;


	/// <summary>
	/// ウィンドウを"開く"処理を開始する
	/// </summary>
	public void Open( MissionIdAndEventStatus aMissionData, System.Action aCallback )
	{
		// The callback is kept until Close and runs right after the close begins, not when its
		// animation ends.
		m_callback = aCallback;
		m_lbMessage01.text = AcMasterDataText.GetText( "TX_DG_MISSION_CLEAR_BODY_01" );
		m_lbMessage03.text = AcMasterDataText.GetText( "TX_DG_MISSION_CLEAR_BODY_03" );

		// ミッション名はテキスト取得してくる必要あり
		string missionTitle = AcMasterDataText.GetText( aMissionData.mission_title );
		// The body text carries a "#param" placeholder that is replaced with the localized mission
		// title.
		m_lbMessage02.text = AcMasterDataText.GetText( "TX_DG_MISSION_CLEAR_BODY_02" ).Replace( "#param", missionTitle );

		// Badge sprite comes from the mission id's thousands group: id 12034 gives 12 and sprite
		// "ui_badge12", with at least two digits.
		int atlasNumber = aMissionData.mission_id / 1000;
		m_spBadge.spriteName = string.Format( "ui_badge{0:00}", atlasNumber );

		//ウィンドウを開く
		WindowOpen();
	}

	/// <summary>
	/// ウィンドウを"閉じる"処理を開始する
	/// 処理が完了するとコールバックが呼ばれる
	/// </summary>
	public void Close()
	{
		//ウィンドウを閉じる
		WindowClose();

		if( m_callback != null )
		{
			m_callback();
		}
	}
}
