using UnityEngine;
using System.Text;  // for StringBuilder
using System;  // for DateTime
using System.Collections.Generic;
using System.Linq;

/// <summary>
/// ユーティリティクラス
/// </summary>
public static class LcUtility 
{
	/// <summary>
	/// 文字１バイトか、文字2バイトの表現のどちらを指定するか
	/// </summary>
	public enum ByteSize : int
	{
		/// <summary>
		/// One keeps only the low byte of each char; Two keeps both bytes of each UTF-16 char.
		/// </summary>
		One = 0,
		Two = 1,
	}
	
	/// <summary>
	/// Unix epoch; DateTime kind is unspecified and is subtracted from UtcNow as plain ticks.
	/// </summary>
	private static System.DateTime mUnixEpoch	= new System.DateTime( 1970, 1, 1, 0, 0, 0, 0 );
	
	/// <summary>
	/// byte配列にデータが入っているかどうか
	/// </summary>
	/// <param name="iParam"></param>
	/// <returns></returns>
	public static bool IsByteArrayAvailable( byte[] iParam )
	{
		if( iParam==null	)	return false;
		if( iParam.Length<=0	)	return false;
		return true;
	}
	
	/// <summary>
	/// 文字列をバイト配列に変換した結果を返す。
	/// </summary>
	/// <param name="str">元の文字列</param>
	/// <param name="byteSize">
	/// 文字列内部表現のサイズ。文字列は、
	/// (1)各文字をローマ字とし、ローマ字数でサイズを決定する方法と
	/// (2)日本語などのマルチバイト文字を考慮してサイズを変更する方法
	/// がある。
	/// どちらを使用するかを指定する。</param>
	/// <returns></returns>
	public static byte[] ConvertStrToBytes( string str, ByteSize byteSize )
	{
		byte [] bytes;
		byte [][] work;
		// str must be non-null; ToCharArray throws on null.
		char [] charValues = str.ToCharArray( 0, str.Length );
		if( byteSize==ByteSize.One )
		{
			bytes		= new byte[ str.Length ];
			work		= new byte[ str.Length ][];
			for( int i=0; i<charValues.Length; i++ ) {
				work[i]	= BitConverter.GetBytes( charValues[i] );
				// BitConverter byte order follows the platform; on little-endian 'A' gives 0x41
				// and anything above 0xFF loses its high byte.
				bytes[i]= work[i][0];
			}
		}else{
			// Two bytes per char, e.g. "AB" gives 4 bytes.
			bytes		= new byte[ str.Length * 2 ];
			work		= new byte[ str.Length * 2 ][];
			int index	= 0;
			for( int i=0; i<charValues.Length; i++ ) {
				work[i]	= BitConverter.GetBytes( charValues[i] );
 				for( int b = 0; b < work[i].Length; b++ ) {
    				bytes[index+b] = work[i][b];
				}
				index += 2;
			}
		}		
		return bytes;
	}
	
	/// <summary>
	/// バイト配列の容量を指定して文字列化
	/// </summary>
	/// <param name="bytes">バイト配列</param>
	/// <param name="byteSize">バイト配列の容量</param>
	/// <returns>文字列</returns>
	public static string ConvertBytesToStr(	byte[] bytes,	ByteSize byteSize )
	{
		char [] charValues;
		string str;
		if( byteSize == ByteSize.One )
		{
			charValues	= new char[ bytes.Length ];
			// Each byte maps to the char of the same code, so 0x41 gives 'A'.
			for( int i=0; i<charValues.Length; i++ ) charValues[i] = System.Convert.ToChar( bytes[i] );
		}else{
			// An odd length drops the last byte; 5 bytes give 2 chars.
			charValues	= new char[ bytes.Length/2 ];
			int index	= 0;
			for( int i=0; i<charValues.Length; i++ ){
				charValues[i]	= BitConverter.ToChar( bytes, index );
				index	+= 2;
			}
		}		
		str	= new string( charValues );
		return str;
	}

	/// <summary>
	/// ループするインデックスの範囲に収める
	/// </summary>
	/// <param name="iMin">最小インデックス</param>
	/// <param name="iMax">最大インデックス</param>
	/// <param name="iParam">元のインデックス</param>
	/// <returns>変換されたインデックス値</returns>
	public static int LimitLoopIndex( int iMin, int iMax, int iParam )
	{
		// An empty or inverted range leaves the value unchanged.
		if( iMax <= iMin )		return iParam;
		if( iMin <= iParam && iParam <= iMax )		return iParam;

		int vNum = ( iMax - iMin ) + 1;
		// Wraps from the top; with range 0..4, -1 gives 4 and -6 gives 4.
		if( iParam < iMin ) return ( iMax - ( ( iMax - iParam ) % vNum ) );
		else				return ( iMin + ( ( iParam - iMin ) % vNum ) );
	}	

	/// <summary>
	/// 値をクランプして返す.
	/// </summary>
	/// <param name="aValue">A value.</param>
	/// <param name="aMin">A minimum.</param>
	/// <param name="aMax">A max.</param>
	public static T ClampValue<T>( T aValue, T aMin, T aMax ) where T:System.IComparable
	{
		if( aValue.CompareTo( aMin ) < 0 )	return aMin;
		if( 0 < aValue.CompareTo( aMax ) )	return aMax;
		return aValue;
	}    

    /// <summary>
    /// 値の範囲内かどうか (aMinとaMaxの範囲内にaValueが含まれるか).
    /// </summary>
    /// <returns><c>true</c>, if in range was ised, <c>false</c> otherwise.</returns>
    /// <param name="aValue">A value.</param>
    /// <param name="aMin">A minimum.</param>
    /// <param name="aMax">A max.</param>
    public static bool IsRange<T>( T aValue, T aMin, T aMax ) where T : System.IComparable
    {
        if( aValue.CompareTo( aMin ) < 0 )   return false;
        if( 0 < aValue.CompareTo( aMax ) )   return false;
        return true;
    }

    /// <summary>
    /// 起点からの現在のUnix時間(ms)を返す。
    /// </summary>
    /// <returns>現在のUnix時間（ms）</returns>
    public static long GetCurrentUnixTime()
    {
        DateTime universalCurrentTime = DateTime.UtcNow;
        // Milliseconds since 1970 UTC, truncated towards zero.
        return ( long )( ( universalCurrentTime - mUnixEpoch ).TotalMilliseconds );
    }


    /// <summary>
    /// 経過時間を更新
    /// </summary>
    /// <param name="aElapsedTime">経過時間.</param>
    /// <param name="aDeltaTime">増加時間.</param>
    /// <returns><c>true</c>, if elapsed time was updated, <c>false</c> otherwise.</returns>
    public static bool UpdateElapsedTime( ref float aElapsedTime, float aDeltaTime )
    {
        // Counts a remaining time down; returns true once it reaches zero or below, without
        // clamping.
        aElapsedTime = aElapsedTime - aDeltaTime;
        return ( aElapsedTime <= 0.0f );
    }

    /// <summary>
    /// 配列シャッフル
    /// </summary>
    /// <returns>The shuffle.</returns>
    /// <param name="aSrc">A source.</param>
    /// <param name="aRand">A rand.</param>
    /// <typeparam name="T">The 1st type parameter.</typeparam>
    public static T[] Shuffle<T>( T[] aSrc, System.Random aRand = null )
    {
        // A new Random per call seeded from the clock can repeat the same order for calls made
        // close together.
        if( aRand == null ) 	aRand = new System.Random();

        for( int i = ( aSrc.Length - 1 ); 1 <= i; --i )
        {
            int index = aRand.Next( i + 1 );
            T tempValue = aSrc[i];
            aSrc[i] = aSrc[index];
            aSrc[index] = tempValue;
        }
        return aSrc;
    }

    /// <summary>
    /// Same in-place shuffle for lists; the returned list is aSrc itself.
    /// </summary>
    public static List<T> Shuffle<T>( List<T> aSrc, System.Random aRand = null )
    {
        if( aRand == null )		aRand = new System.Random();

        for( int i = (aSrc.Count - 1); 1 <= i; --i )        {
            int index = aRand.Next( i + 1 );
            T tempValue = aSrc[i];
            aSrc[i] = aSrc[index];
            aSrc[index] = tempValue;
        }
        return aSrc;
    }

    /// <summary>
    /// コレクション判定.
    /// </summary>
    /// <returns><c>true</c>, if null or empty list was ised, <c>false</c> otherwise.</returns>
    /// <param name="aArray">A array.</param>
    /// <typeparam name="Type">The 1st type parameter.</typeparam>
    public static bool IsNullOrEmptyArray<Type>( this Type[] aArray )
    {
        return ( aArray == null || !( aArray.Length>0 ) );
    }
    public static bool IsNullOrEmptyList<Type>( this List<Type> aList )
    {
        return ( aList == null || !( aList.Count>0 ) );
    }
    public static bool IsNullOrEmptyDictionary<TypeLhs, TypeRhs>( Dictionary<TypeLhs, TypeRhs> aDict )
    {
        return ( aDict == null || !( aDict.Count>0 ) );
    }

    /// <summary>
    /// 複数の文字列配列を一つの文字列に結合.
    /// refer. http://answers.unity3d.com/questions/1145447/how-can-i-merge-multiple-strings-in-c-array.html
    /// </summary>
    /// <returns>The string list.</returns>
    /// <param name="aStringList">A string list.</param>
    /// <param name="aDelimiter">A delimiter.</param>
    public static string AppendStringList( string[] aStringList, string aDelimiter = ", " )
    {
        // Null or empty input gives an empty string rather than throwing.
        if( LcUtility.IsNullOrEmptyArray<string>( aStringList ) ) return string.Empty;

        System.Text.StringBuilder sb = new System.Text.StringBuilder();
        for( int i=0; i<aStringList.Length; i++ )
        {
            if( i!=0 ) sb.Append( aDelimiter );
            sb.Append( aStringList[i] );
        }

        return sb.ToString();
    }

    /// <summary>
    /// UpperCamelCase「単語１単語の先頭を大文字」文字列に変換する.
    /// </summary>
    /// <returns>The ucc.</returns>
    /// <param name="aToken">A token.</param>
    public static string ToUcc( string aToken )
    {
        // Splits on space and underscore; "MSG_GET_ITEM" gives "MsgGetItem".
        var wordSeparator	= new char[]{ ' ', '_' };
        var words			= aToken.Split( wordSeparator );
        StringBuilder sb	= new StringBuilder();
        for( int i = 0; i < words.Length; ++i ) 
        {
            string word = words[i].ToLower();
            // Two separators in a row leave an empty word, and word[0] then throws.
            sb.Append( char.ToUpper( word[0] ) + word.Substring( 1 ) );
        }
        return sb.ToString();
    }

    /// <summary>
    /// GameObjectの特定のオブジェクト
    /// </summary>
    /// <returns>The game object transform.</returns>
    /// <param name="iRootT">階層ルートノード</param>
    /// <param name="iName">探索対象の名前</param>
    public static Transform GetGameObjectTransform( this Transform iRootT, string iName )
    {
        if( iRootT == null ) 		                            return	null;
        if( string.IsNullOrEmpty( iName ) ) 		            return	null;

        Transform	toChildT	= iRootT.Find( iName );
        if( toChildT != null )										return	toChildT;

        for( int i = 0, childCount = iRootT.childCount; i < childCount; ++ i )
        {
            toChildT    = GetGameObjectTransform( iRootT.GetChild( i ), iName );
            if( toChildT != null )                                  return  toChildT;
        }
        return null;
    }

    /// <summary>
    /// CSVのように「1行おき、特定文字で区切られたバイナリ」から、トークン「１行に含まれた文字列」単位でファイル全形分の配列を返す.
    /// 文字区切り記号によっては機能しない事もある。
    /// </summary>
    /// <returns>The file to token list.</returns>
    /// <param name="aTextAsset">A text asset.</param>
    public static List<string[]> SplitFileToTokenList( TextAsset aTextAsset )
    {
        // Tab appears twice; the repeat has no effect on Split.
        var delimiterList		= new char[]{ ',', '\r', '\n', '\t', ' ', '\t' };
        return SplitFileToTokenList( aTextAsset, delimiterList );
    }

    public static List<string[]> SplitFileToTokenList( TextAsset aTextAsset, char[] aDelimiterList )
    {
        return SplitFileToTokenList( aTextAsset, aDelimiterList, "#" );
    }


    /// <summary>
    /// テキストファイルの分割.
    /// </summary>
    /// <returns>The file to token list.</returns>
    /// <param name="aTextAsset">A text asset.</param>
    /// <param name="aDelimiterList">A delimiter list.</param>
    /// <param name="aCommentChars">A comment chars.</param>
    public static List<string[]> SplitFileToTokenList( TextAsset aTextAsset, char[] aDelimiterList, string aCommentChars )
    {
        if( aTextAsset == null )                                    return null;
        return SplitFileToTokenList( aTextAsset.text, aDelimiterList, aCommentChars );
    }

    /// <summary>
    /// テキストファイルの分割.
    /// </summary>
    /// <returns>The file to token list.</returns>
    /// <param name="aText">A text.</param>
    public static List<string[]> SplitFileToTokenList( string aText )
    {
        char[] delimiterList = new char[]{ ',', '\r', '\n', '\t', ' ', '\t' };
        return SplitFileToTokenList( aText, delimiterList );
    }

    /// <summary>
    /// テキストファイルの分割.
    /// </summary>
    /// <returns>The file to token list.</returns>
    /// <param name="aText">A text.</param>
    /// <param name="aDelimiterList">A delimiter list.</param>
    public static List<string[]> SplitFileToTokenList( string aText, char[] aDelimiterList )
    {
        return SplitFileToTokenList( aText, aDelimiterList, "#" );
    }

    /// <summary>
    /// テキストファイルの分割.
    /// </summary>
    /// <returns>The file to token list.</returns>
    /// <param name="aText">A text.</param>
    /// <param name="aDelimiterList">A delimiter list.</param>
    /// <param name="aCommentChars">A comment chars.</param>
    public static List<string[]> SplitFileToTokenList( string aText, char[] aDelimiterList, string aCommentChars )
    {

        // The reader is never null here, so this check never returns; a null aText already throws
        // in the constructor.
        var txtLineReader			= new System.IO.StringReader( aText );
        if( txtLineReader==null )	return	null;

        List<string[]>	result		= new List<string[]>();

        // Splitting on \n leaves \r in lines, but \r is in the default delimiters and so drops out
        // of tokens.
        foreach( string strLine in txtLineReader.ReadToEnd().Split('\n') )
        {
            var tokenList			= strLine.Split( aDelimiterList );
            // Split always returns at least one element, so the next line does the real empty-line
            // check.
            if( tokenList.Length==0 )					continue;		// 空行は無視.
            if( !tokenList.Any( x=>( !string.IsNullOrEmpty( x ) ) ) )	continue;		// 空行は無視.
            // Only the first token is checked, so a line starting with a delimiter has an empty
            // first token and is not treated as a comment.
            if( tokenList[0].StartsWith( aCommentChars ) )				continue;		// コメント行(#)は無視.
            result.Add( tokenList );
        }
        txtLineReader.Close();

        // No usable lines gives null, not an empty list; callers must check for null.
        return ( result.Count==0 )? null: result;
    }

	/// <summary>
	/// 名前が一致するコンポーネントを子階層から取得
	/// </summary>
	/// <returns>The children of name.</returns>
	/// <param name="gameObject">Game object.</param>
	/// <param name="aName">A name.</param>
	/// <typeparam name="T">The 1st type parameter.</typeparam>
	public static T GetChildrenOfName<T>( GameObject gameObject, string aName ) where T:Component
	{
		if( string.IsNullOrEmpty( aName ) ) return null;
		
		// Includes inactive children, and returns the first match in hierarchy order.
		var childlen	= gameObject.GetComponentsInChildren<T>(true);
		foreach( var child in childlen )
		{
			if( child.name == aName )	return child;
		}
		return null;
	}


	/// <summary>
	/// 現在のスクリーンに対する引数のアスペクト比を維持したRectサイズを算出.
	/// (0.0-1.0)
	/// </summary>
	/// <returns>The aspect rect.</returns>
	/// <param name="aWidth">A width.</param>
	/// <param name="aHeight">A height.</param>
	public static Rect CalcAspectRect( float aWidth, float aHeight )
	{
		// Returns a normalised viewport rect that letterboxes or pillarboxes the target aspect.
		var tgtAsp 	= aWidth / aHeight;							// 対象の比率
		var scnAsp 	= Screen.width / (float)Screen.height;			// 画面の比率
		// E.g. target 16:9 (1.78) on a 4:3 screen (1.33) gives ratio 0.75: full width, height
		// 0.75, y 0.125.
		var ratio	= scnAsp / tgtAsp;

		var result	= new Rect();
		if ( ratio < 1.0f ) 
		{			// 画面の比率が対象の比率より低い つまり： 画面上下部分は余白
			result.width		= 1.0f;
			result.height		= ratio;
		  	result.x			= 0.0f;
		     	result.y			= ( 1.0f - (ratio * 1.0f) ) / 2.0f;
		} else {							// 画面が対象より比率が高い つまり： 左右に余白
			float ratioInv 		= 1.0f / ratio;
			result.width		= ratioInv;
		    result.height 		= 1.0f;
		    // E.g. target 4:3 on a 16:9 screen gives ratio 1.33: width 0.75, x 0.125.
		    result.x			= ( 1.0f - (ratioInv * 1.0f) ) / 2.0f;
		    result.y 			= 0.0f;
		}
		return result;
	}

	/// <summary>
	/// カメラごとの座標変換
	/// (主に3D<=>2D間の変換目的を想定したが...、誤差が発生するかも？)
	/// </summary>
	/// <returns>The other camera position.</returns>
	/// <param name="aSrcPos">A source position.</param>
	/// <param name="aSrcCamera">A source camera.</param>
	/// <param name="aDestCamrea">A destination camrea.</param>
	public static Vector3 ConvertOtherCameraPosition( Vector3 aSrcPos, Camera aSrcCamera, Camera aDestCamrea, bool aIsConvertTo3d=false )
	{
		var vSrcScreen		= aSrcCamera.WorldToScreenPoint( aSrcPos );
		// Depth for the destination is the distance to z 0 when that camera sits on the negative z
		// side looking forward.
		if( aIsConvertTo3d )	vSrcScreen.z	= -aDestCamrea.transform.position.z;
		var result			= aDestCamrea.ScreenToWorldPoint( vSrcScreen );
		// For 2D output the z is flattened to 0.
		if( !aIsConvertTo3d )	result.z		= 0.0f;
		return result;
	}

	/// <summary>
	/// カメラごとの座標変換(View座標)
	/// </summary>
	/// <returns>The other camera position view.</returns>
	/// <param name="aSrcPos">A source position.</param>
	/// <param name="aSrcCamera">A source camera.</param>
	/// <param name="aDestCamrea">A destination camrea.</param>
	public static Vector3 ConvertOtherCameraPositionView( Vector3 aSrcPos, Camera aSrcCamera, Camera aDestCamrea )
	{
		var srcView	= aSrcCamera.WorldToViewportPoint( aSrcPos );
		// The viewport z is the source camera's depth and is reused as depth for the destination
		// camera.
		var result	= aDestCamrea.ViewportToWorldPoint( srcView );
		return result;
	}

	/// <summary>
	/// Renderer表示カリング(enabled).
	/// </summary>
	/// <param name="aGo">A go.</param>
	/// <param name="aIsEnable">If set to <c>true</c> a is enable.</param>
	public static void SetRendererEnable( GameObject aGo, bool aIsEnable )
	{
		// Includes inactive children, so hidden objects are switched too.
		var arrRenderer		= aGo.GetComponentsInChildren<Renderer>( true );
		if( arrRenderer==null || arrRenderer.Length<=0 ) return;

		foreach( var renderer in arrRenderer )
		{
			renderer.enabled	= aIsEnable;
		}
	}

	/// <summary>
	/// 一般平面上の座標を返す
	/// </summary>
	/// <returns>The random position.</returns>
	/// <param name="aRange">A range.</param>
	public static Vector3 GetRandomPosXZ( float aRange )
	{
		return	new Vector3( UnityEngine.Random.Range( -aRange, aRange ), 0.0f, UnityEngine.Random.Range( -aRange, aRange ) );
	}

	/// <summary>
	/// 個別レイヤータグを変更.
	/// </summary>
	/// <param name="aGo">A go.</param>
	/// <param name="aLayer">A layer.</param>
	public static void ChangeLayerRecursivly( GameObject aGo, int aLayer )
	{
		// Includes aGo itself and inactive children.
		var arrTransform	= aGo.GetComponentsInChildren<Transform>(true);
		foreach( var _tf in arrTransform )
		{
			_tf.gameObject.layer	= aLayer;
		}
	}

	/// <summary>
	/// 複製.
	/// </summary>
	/// <returns>The clone.</returns>
	/// <param name="aTarget">A target.</param>
	/// <typeparam name="T">The 1st type parameter.</typeparam>
    public static T Clone<T>( T aTarget )
    {
		object result = null;
		using( var ms = new System.IO.MemoryStream( ) )
		{
			// DataContractSerializer needs T and everything it holds to be serializable (a data
			// contract or marked serializable), or WriteObject throws.
			var bf	= new System.Runtime.Serialization.DataContractSerializer( typeof( T ) );  
			bf.WriteObject( ms, aTarget );
			// The stream must be rewound before reading back what was just written.
			ms.Position	= 0;
			result		= bf.ReadObject( ms );
		}
		return ( T )result;
    }	

	/// <summary>
	/// transform親子設定（transformを初期化してくれる便利メソッド）
	/// </summary>
	/// <param name="aTarget">A target.</param>
	/// <param name="aParent">A parent.</param>
	public static void SetTransformParent( Transform aTarget, Transform aParent )
	{
		SetTransformParent( aTarget, aParent, Vector3.zero, Vector3.one, Quaternion.identity );
	}
	public static void SetTransformParent( Transform aTarget, Transform aParent, Vector3 aLocalPosition, Vector3 aLocalScale, Quaternion aLocalRotation )
	{
		if( aTarget==null ) return;
		// Parent is set first so the following local values are applied relative to the new
		// parent.
		aTarget.parent			= aParent;	
		aTarget.localPosition	= aLocalPosition;
		aTarget.localScale		= aLocalScale;
		aTarget.localRotation	= aLocalRotation;
	}
	// 親設定前にグローバル座標値を設定
	public static void SetTransformParentAfterGlobalPositioned( Transform aTarget, Transform aParent, Vector3 aGlobalPosition )
	{
		if( aTarget==null ) return;
		// Position is set before parenting; the parent assignment keeps world position and
		// recomputes local values.
		aTarget.position		= aGlobalPosition;
		aTarget.parent			= aParent;
	}
    
    /// <summary>
    ///   指定したアニメーションが存在するかどうかを調べる
    /// </summary>
    /// <param name="aAnimation"></param>
    /// <param name="aAnimationName"></param>
    /// <returns></returns>
    public static bool IsExistsAnimation( Animation aAnimation, string aAnimationName )
    {
		if( aAnimation==null ) return false;
		if( string.IsNullOrEmpty( aAnimationName ) ) return false;
        return ( aAnimation[ aAnimationName ]!=null );
    }

	/// <summary>
	/// GameObjectのDestory.
	/// </summary>
	/// <param name="aGo">A go.</param>
	/// <param name="aDelay">A delay.</param>
	public static void DestroyGameObject( GameObject aGo, float aDelay = 0.0f )
	{
		if( aGo==null ) return;
		UnityEngine.Object.Destroy( aGo, aDelay );
		// Only clears the local copy; the caller's reference is unchanged.
		aGo	= null;
	}

	public static void DestroyGameObjectList( List<GameObject> aGoList )
	{
		if( aGoList==null || aGoList.Count<=0 )	return;
		for( int i=0; i<aGoList.Count; i++ )
		{
			DestroyGameObject( aGoList[i] );
		}
		// The list is cleared even though the objects are destroyed later in the frame.
		aGoList.Clear();
	}

	/// <summary>
	/// GameObject.ActiveをArray引数
	/// </summary>
	/// <param name="aIsActive">If set to <c>true</c> a is active.</param>
	/// <param name="aGoList">A go list.</param>
	public static void SetGameObjectActiveArray( bool aIsActive, GameObject[] aGoList )
	{
		if( IsNullOrEmptyArray<GameObject>( aGoList ) ) return;

		foreach( var go in aGoList )
		{
			// A null entry in the array throws here.
			go.SetActive( aIsActive );
		}
	}

	/// <summary>
	/// GameObject.ActiveをParam引数
	/// </summary>
	/// <param name="aIsActive">If set to <c>true</c> a is active.</param>
	/// <param name="aGoList">A go list.</param>
	public static void SetGameObjectActiveParams( bool aIsActive, params GameObject[] aGoList )
	{
		SetGameObjectActiveArray( aIsActive, aGoList );
	}

	/// <summary>
	/// Collider.isActiveをArray引数
	/// </summary>
	/// <param name="aIsEnabled">If set to <c>true</c> a is enabled.</param>
	/// <param name="aColliderList">A collider list.</param>
	public static void SetColliderEnabledArray( bool aIsEnabled, Collider[] aColliderList )
	{
		if( IsNullOrEmptyArray<Collider>( aColliderList ) ) return;

		foreach( var collider in aColliderList )
		{
			collider.enabled	= aIsEnabled;
		}
	}

	/// <summary>
	/// Collider.isActiveをParams引数
	/// </summary>
	/// <param name="aIsEnabled">If set to <c>true</c> a is enabled.</param>
	/// <param name="aColliderList">A collider list.</param>
	public static void SetColliderEnabledParams( bool aIsEnabled, params Collider[] aColliderList )
	{
		SetColliderEnabledArray( aIsEnabled, aColliderList );
	}

	/// <summary>
	/// Set clipboard text
	/// </summary>
	/// <param name="text">Text.</param>
	public static void SendClipboardString( string text )
	{		
		// Android only; on other platforms the Java classes cannot be created.
		AndroidJavaClass unityPlayer		= new AndroidJavaClass("com.unity3d.player.UnityPlayer");
		AndroidJavaObject activity			= unityPlayer.GetStatic<AndroidJavaObject>("currentActivity");
		// The clipboard is set on the Android UI thread.
		activity.Call( "runOnUiThread", new AndroidJavaRunnable(() => 
		{ 
			AndroidJavaObject clipboard 	= activity.Call<AndroidJavaObject>("getSystemService", "clipboard");
			AndroidJavaClass clip		 	= new AndroidJavaClass("android.content.ClipData");
			AndroidJavaObject clipData		= clip.CallStatic<AndroidJavaObject>("newPlainText", "clip text", text);
			clipboard.Call("setPrimaryClip", clipData);
		}
		));
	}

}
