/*
 * Sends log text to UnityEngine.Debug and builds reflection dumps of objects such as protocol
 * messages. var_dump walks an object through _dump, which writes primitives, enums, strings and
 * decimals as text, byte arrays as their length, collections item by item, and other objects by
 * public fields then readable non-indexed properties. _dumpMember skips null members and goes one
 * level deeper. Depth counts down per nested level, and at zero an object shows only its type
 * name.
 */
using System.Collections;
using System.Reflection;
using System.Text;

/// <summary>
/// ログ出力 (UnityEngine.Debug へ)
/// </summary>
/// <remarks>
/// The optional int of Error and Warning is a filter tag (FilterType, ELogTag or a plain number);
/// every tag is written.
/// </remarks>
public static class LcLogger
{
	/// <summary>
	/// フィルタ種別
	/// </summary>
	public static class FilterType
	{
		/// <summary>
		/// ALL is the default tag of Warning and Error; the tag is not read when writing.
		/// </summary>
		public const int ALL = -1;
	}

	/// <summary>
	/// 担当者タグ
	/// </summary>
	public static class ELogTag
	{
		public const int WELVITEC_H = 1 << 1;
	}

	public static void Debug( string aMessage, params object[] aArgs )
	{
		UnityEngine.Debug.Log( _format( aMessage, aArgs ) );
	}

	public static void Warning( string aMessage, int aFilter = FilterType.ALL )
	{
		UnityEngine.Debug.LogWarning( aMessage );
	}

	public static void Error( string aMessage, int aFilter = FilterType.ALL )
	{
		UnityEngine.Debug.LogError( aMessage );
	}

	/// <summary>
	/// オブジェクトの公開メンバーを aDepth 階層まで出力
	/// </summary>
	public static void var_dump( object aObject, int aDepth )
	{
		StringBuilder builder = new StringBuilder();
		_dump( builder, aObject, aDepth, 0 );
		UnityEngine.Debug.Log( builder.ToString() );
	}

	/// <summary>
	/// 通信メッセージの出力 (null のメンバーは省く)
	/// </summary>
	public static void DumpPrpgMessage( Protocol.PrpgMessage aMessage )
	{
		// Depth 3 expands the message and two levels below it; objects three levels down print as
		// type names, while primitives there still print values.
		var_dump( aMessage, 3 );
	}

	#region private
	private static string _format( string aMessage, object[] aArgs )
	{
		// With no arguments the message is written as is, so braces in it need no escaping; with
		// arguments, string.Format reads them as placeholders.
		if( aArgs == null || aArgs.Length == 0 )
		{
			return aMessage;
		}
		return string.Format( aMessage, aArgs );
	}

	private static void _dump( StringBuilder aBuilder, object aObject, int aDepth, int aIndent )
	{
		if( aObject == null )
		{
			aBuilder.Append( "null" );
			return;
		}
		System.Type type = aObject.GetType();
		if( type.IsPrimitive || type.IsEnum || aObject is string || aObject is decimal )
		{
			aBuilder.Append( aObject.ToString() );
			return;
		}
		// Checked before the IEnumerable case, which a byte array would also match; a 16-byte
		// array prints as byte[16].
		if( aObject is byte[] )
		{
			aBuilder.Append( "byte[" ).Append( ((byte[])aObject).Length ).Append( "]" );
			return;
		}
		// Depth is checked only after the leaf cases, so a primitive still prints its value at
		// depth 0 while a nested object prints just its type name.
		if( aDepth <= 0 )
		{
			aBuilder.Append( type.Name );
			return;
		}
		string indent = new string( ' ', ( aIndent + 1 ) * 2 );
		if( aObject is IEnumerable )
		{
			aBuilder.Append( type.Name ).Append( " [" );
			foreach( object item in (IEnumerable)aObject )
			{
				aBuilder.AppendLine().Append( indent );
				_dump( aBuilder, item, aDepth - 1, aIndent + 1 );
			}
			aBuilder.Append( " ]" );
			return;
		}
		aBuilder.Append( type.Name ).Append( " {" );
		foreach( FieldInfo field in type.GetFields( BindingFlags.Public | BindingFlags.Instance ) )
		{
			_dumpMember( aBuilder, field.Name, field.GetValue( aObject ), aDepth, aIndent, indent );
		}
		foreach( PropertyInfo property in type.GetProperties( BindingFlags.Public | BindingFlags.Instance ) )
		{
			if( !property.CanRead || property.GetIndexParameters().Length > 0 )
			{
				continue;
			}
			_dumpMember( aBuilder, property.Name, property.GetValue( aObject, null ), aDepth, aIndent, indent );
		}
		aBuilder.Append( " }" );
	}

	private static void _dumpMember( StringBuilder aBuilder, string aName, object aValue, int aDepth, int aIndent, string aIndentText )
	{
		if( aValue == null )
		{
			return;
		}
		aBuilder.AppendLine().Append( aIndentText ).Append( aName ).Append( " = " );
		_dump( aBuilder, aValue, aDepth - 1, aIndent + 1 );
	}
	#endregion
}
