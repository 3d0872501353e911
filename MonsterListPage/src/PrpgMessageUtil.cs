using System;
using System.Reflection;
using Protocol;
using ProtoBuf;

/// <summary>
/// Prpgメッセージ制御用のユーティリティクラス
/// </summary>
public class PrpgMessageUtil
{
	/// <summary>
	/// The property name comes from the message id value, e.g. id 12 sets "msg_12"; an id with no
	/// such property throws.
	/// </summary>
	public static void SetMessage( ref PrpgMessage prpgm, IExtensible message )
	{
		PrpgMessageID msg_id		= prpgm.msg_id;
		Type type					= Type.GetType( "Protocol.PrpgMessage" );
		PropertyInfo propInfo		= type.GetProperty( "msg_" + ( int )msg_id );
		propInfo.SetValue( prpgm, message, null );
	}

	public static T GetMessage<T>( ref PrpgMessage prpgm ) where T : IExtensible
	{
		if (prpgm == null) return default(T);
		
		PrpgMessageID msg_id		= prpgm.msg_id;
		Type type					= Type.GetType( "Protocol.PrpgMessage" );
		PropertyInfo propInfo		= type.GetProperty( "msg_" + ( int )msg_id );
		// The stored message must be of type T, otherwise the cast throws.
		T message					= ( T )propInfo.GetValue( prpgm, null );
		return message;
	}
	
	/// <summary>
	/// 双方向制御された、プロトコルのクラスを要求
	/// </summary>
	/// <returns>The protocol message extensible.</returns>
	/// <param name="aPrpgMessage">A prpg message.</param>
	public static ProtoBuf.IExtensible GetProtocolMessageExtensible( ref PrpgMessage aPrpgMessage )
	{
		if( aPrpgMessage == null ) 	return null;
		
		PrpgMessageID lMsgId		= aPrpgMessage.msg_id;
		Type lMsgType			= Type.GetType( "Protocol.PrpgMessage" );
		PropertyInfo propInfo	= lMsgType.GetProperty( "msg_" + ( int )lMsgId );
		// 各キャラの「is」で判定しているので、「as」で型を変更する
		return (propInfo.GetValue( aPrpgMessage, null ) as ProtoBuf.IExtensible);
	}


	/// <summary>
	/// 双方向制御された、プロトコルのClass型を要求
	/// </summary>
	/// <returns>The protocol message type.</returns>
	/// <param name="aPrpgMessage">A prpg message.</param>
	public static Type GetProtocolMessageType( ref PrpgMessage aPrpgMessage )
	{
		var lFullClassName	= GetProtocolMessageTypeNameFull( aPrpgMessage.msg_id );
		if( string.IsNullOrEmpty( lFullClassName ) ) return null;
		return( Type.GetType( lFullClassName ) );
	}

	/// <summary>
	/// メッセージClsの完全名を取得.
	/// </summary>
	/// <returns>The protocol message type name full.</returns>
	/// <param name="aPrpgMessageId">A prpg message identifier.</param>
	public static string GetProtocolMessageTypeNameFull( PrpgMessageID aPrpgMessageId )
	{
		// The first four characters stay as the prefix; the rest becomes UpperCamelCase, e.g.
		// "C2S_GET_ITEM" gives "C2S_GetItem".
		var lMsgName	= aPrpgMessageId.ToString();
		var lFilterLen	= ( "X2X_" ).Length;					// 無条件に削る定義名の長さ
		// Names no longer than the prefix give an empty string.
		if( lMsgName.Length <= lFilterLen ) return string.Empty;					// 異常MSG, skip
		var lClassNs	= lMsgName.Substring( 0, lFilterLen );					// 一つ目の単語（型定義された名前空間）
		var lClassName	= LcUtility.ToUcc( lMsgName.Substring( lFilterLen ) );	// 2つ目以降の単語（class名, 大文字化utility関数使用）
		
		return lClassNs + lClassName;
	}

	/// <summary>
	/// メッセージClsの完全名から、該当プレフィックス（X2X）を除外したサフィックス名を取得.
	/// </summary>
	/// <returns>The protocol message type name surfix.</returns>
	/// <param name="aPrpgMessageId">A prpg message identifier.</param>
	public static string GetProtocolMessageTypeNameSurfix( PrpgMessageID aPrpgMessageId )
	{
		// Same as the full name but without the prefix, e.g. "C2S_GET_ITEM" gives "GetItem".
		var lMsgName	= aPrpgMessageId.ToString();
		var lFilterLen	= ( "X2X_" ).Length;					// 無条件に削る定義名の長さ
		if( lMsgName.Length <= lFilterLen ) return string.Empty;					// 異常MSG, skip
		var lClassName	= LcUtility.ToUcc( lMsgName.Substring( lFilterLen ) );	// 2つ目以降の単語（class名, 大文字化utility関数使用）
		return lClassName;
	}

}
