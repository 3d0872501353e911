/*
 * Plays an LWF animation as the help body. OnOpen loads the prefab named by the record's file id
 * from Resources and parents it under the offset object. OnOpened starts playback, and Update
 * keeps the animation's alpha matched to the panel while the window tweens.
 */
using UnityEngine;

/// <summary>
/// ヘルプ描画
/// LWF使用時
/// </summary>
public class AcHelpViewLwf : AcHelpViewBase<AcHelpViewLwf> 
{
#region MemberVariables

	[SerializeField]
	protected GameObject m_objOffset;

	/// <summary>
	/// 使用するLWFのプレイヤー
	/// </summary>
	protected AcLwfPlayer m_lwfPlayer;

#endregion // MemberVariables
	
#region Method
	
	protected override void OnOpen()
	{
		base.OnOpen();
		
		// LWFをセット
		if(string.IsNullOrEmpty(HelpRecord.FileName) == true){
			return;
		}

		string fileName = AcMasterDataFileId.GetFileName(uint.Parse(HelpRecord.FileName));
		string path = AcMasterDataText.GetText(EResourcePathKey.PATH_D_LWF_HELP.ToString()) + fileName;

		// If the path doesn't resolve to a GameObject, the view opens with its text only and keeps
		// no player.
		GameObject go = Resources.Load(path) as GameObject;
		if(go == null){
			return;
		}

		GameObject lwfGo = Instantiate(go);
		lwfGo.transform.parent = m_objOffset.transform;
		lwfGo.transform.localPosition = new Vector3(0.0f, 0.0f, -0.1f);
		lwfGo.transform.localScale = Vector3.one;
		m_lwfPlayer = lwfGo.GetComponent<AcLwfPlayer>();
		if(m_lwfPlayer == null){
			Destroy(lwfGo);
			return;
		}

		m_lwfPlayer.m_eventReceiver = this.gameObject;
		m_lwfPlayer.m_renderOffset = 100;
	}

	/// <summary>
	/// 表示完了時にLWFを再生
	/// </summary>
	protected override void OnOpened ()
	{
		base.OnOpened();

		if(m_lwfPlayer != null){
			m_lwfPlayer.Play(false, null);
		}
	}
	
	public override void CloseHelp ()
	{
		base.CloseHelp();
	}

	/// <summary>
	/// 描画終了
	/// </summary>
	protected override void OnClose()
	{
		base.OnClose();
	}

	public override void OnClickCloseButton()
	{
		if(m_lwfPlayer != null){
			// Stops playback before the base close blanks the labels and starts the closing tween.
			m_lwfPlayer.Stop();
		}
		
		base.OnClickCloseButton();
	}

	/// <summary>
	/// Update this instance.
	/// </summary>
	protected override void Update()
	{
		base.Update();

		// パネル側と透明度をあわせる
		if(m_lwfPlayer != null){
			m_lwfPlayer.SetAlpha(Panel.alpha);
		}
	}

#endregion // Method
}
