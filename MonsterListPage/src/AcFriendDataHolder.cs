using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// フレンドデータ保持クラス
/// </summary>
public class AcFriendDataHolder : Singleton<AcFriendDataHolder>
{
	//==============================
	// インスペクタ
	//==============================

	/// <summary>
	/// 自分のフレンドコード
	/// </summary>
	[TooltipAttribute("自分のフレンドID(表示のみ)")]
	[SerializeField]
	private string m_myFriendCode;

	//==============================
	// 非インスペクタ
	//==============================

	/// <summary>
	/// ユーザーのフレンドコード
	/// </summary>
	private string m_userFriendCode = string.Empty;

	/// <summary>
	/// フレンドリスト(存在しない場合は空のリスト)
	/// </summary>
	private List<Protocol.UserSimpleInfo> m_userFriendList = new List<Protocol.UserSimpleInfo>();
	
	/// <summary>
	/// 承認リスト(存在しない場合は空のリスト)
	/// </summary>
	private List<Protocol.UserApplication> m_approvalList = new List<Protocol.UserApplication>();

	/// <summary>
	/// 申請リスト(存在しない場合は空のリスト)
	/// </summary>
	private List<Protocol.UserApplication> m_applyingList = new List<Protocol.UserApplication>();

	/// <summary>
	/// 検索結果リスト(存在しない場合は空のリスト);
	/// </summary>
	private List<Protocol.UserSimpleInfo> m_userSearchList = new List<Protocol.UserSimpleInfo>();

	//==============================
	// インターフェース
	//==============================

	/// <summary>
	/// 参照するフレンドコードの取得
	/// </summary>
	public string MyFriendCode
	{
		// The inspector field is only a copy for display; this field is what is read.
		get { return m_userFriendCode; }
		set
		{
			m_userFriendCode = value;
			// 表示用にも更新
			m_myFriendCode = value;
		}
	}
    
	/// <summary>
	/// フレンドリストの取得
	/// </summary>
	public List<Protocol.UserSimpleInfo> UserFriendList
	{
		get { return m_userFriendList; }
		// Setters swap the list reference, so null could be stored despite the empty-list rule.
		set { m_userFriendList = value; }
	}

	/// <summary>
	/// 承認リストの取得
	/// </summary>
	public List<Protocol.UserApplication> ApprovalList
	{
		get { return m_approvalList; }
		set { m_approvalList = value; }
	}

	/// <summary>
	/// 申請リスト取得
	/// </summary>
	public List<Protocol.UserApplication> ApplyingList
	{
		get { return m_applyingList; }
		set { m_applyingList = value; }
	}

	/// <summary>
	/// 検索リストの取得
	/// </summary>
	public List<Protocol.UserSimpleInfo> UserSearchList
	{
		get { return m_userSearchList; }
		set { m_userSearchList = value; }
	}

	//==============================
	// パブリックメソッド
	//==============================

	/// <summary>
	/// クリア
	/// </summary>
	public void Clear()
	{
		// The search list and the inspector display code are not reset here.
		m_userFriendList.Clear();
		m_approvalList.Clear();
		m_applyingList.Clear();
		m_userFriendCode = string.Empty;
	}
}
