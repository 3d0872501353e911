/*
 * Keeps a current locale and a current protocol language in step through a two-entry table, and
 * looks up text by key through Localization.Get. Setting either property to a new value derives
 * the other from the table and saves the language name to PlayerPrefs under "Language". Only the
 * locale path also sets Localization.language. Format fills text either by string.Format or by
 * replacing "#key" tokens from pairs built by Hash, and i18n exposes the singleton and Hash
 * statically.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Mutable key and value holder; Hash builds arrays of these, and the pair-array Format replaces
/// "#"+key with val.
/// </summary>
public class KeyValuePair
{
    public object key;
    public object val;
}

public class LocalizationManager : Singleton< LocalizationManager >
{
	public class LocaleInfo
	{
		public Locale					locale;
		public Protocol.LanguageType	lang;

		public	LocaleInfo( Locale loc, Protocol.LanguageType lang_ ){
			locale	= loc;
			lang	= lang_;
		}
	}

	private Locale  __currentLocale;
	public Locale currentLocale {
		get
		{
			return __currentLocale;
		}
		set
		{
			if( __currentLocale!=value ){
				__currentLocale	= value;	
				ApplyLocale();
			}
		}
	}

	private Protocol.LanguageType __currentLanguage = Protocol.LanguageType.LANGUAGE_TYPE_JAPANESE;
	public Protocol.LanguageType currentLanguage{
		get{
			return __currentLanguage;
		}
		set{
			// Like currentLocale, only a change is saved and applied.
			if( __currentLanguage!=value ){
				__currentLanguage	= value;
				ApplyLanguage();
			}
		}
	}
    private static KeyValuePair init( object key, object val )
    {
        KeyValuePair h = new KeyValuePair();
        h.key           = key;
        h.val           = val;
        return h;
    }

	private Dictionary<Locale, LocaleInfo> locales	= new Dictionary<Locale, LocaleInfo>();

	protected override void Awake()
	{
		 // ja_JP maps to JAPANESE, so GetLocale(JAPANESE) returns ja_JP.
		 locales.Add( Locale.en_US, new LocaleInfo( Locale.en_US,	Protocol.LanguageType.LANGUAGE_TYPE_ENGLISH ) );
		 locales.Add( Locale.ja_JP, new LocaleInfo( Locale.ja_JP,	Protocol.LanguageType.LANGUAGE_TYPE_JAPANESE ) );
	}

	// Use this for initialization
	void Start ()
	{
	}
	
	// Update is called once per frame
	void Update ()
	{	
	}
	
	void ApplyLocale()
	{
        Protocol.LanguageType    lang    = GetLanguage(__currentLocale);
		// Writes the backing field, not the property, so ApplyLanguage does not run in turn;
		// ApplyLanguage does the same for the locale.
		__currentLanguage					= lang;
		PlayerPrefs.SetString( "Language", lang.ToString() );
		Localization.language				= lang.ToString();
	}
	void ApplyLanguage()
	{
		Locale loc	= GetLocale( __currentLanguage );
		__currentLocale = loc;
		PlayerPrefs.SetString("Language", __currentLanguage.ToString());       
	}

	public Protocol.LanguageType GetLanguage(Locale locale)
	{
		if( locales.ContainsKey( locale ) ){
			return locales[ locale ].lang;
		}
		// An unknown locale falls back to ENGLISH.
		return Protocol.LanguageType.LANGUAGE_TYPE_ENGLISH;
	}
	public Locale GetLocale(Protocol.LanguageType lang)
	{
		// Returns the first locale whose entry has this language; a language with no entry gives
		// en_US.
		foreach( var v in locales.Keys	){
			if( locales[ v ].lang==lang )	return v;
		}
		return Locale.en_US;
	}

	public string Localize( string key )
	{
		return Localization.Get( key );
	}

	public string Format( string key, params object[] arg0 )
	{
		string format = Localization.Get( key );
		return string.Format( format, arg0 );
	}
    
	public string Format( string key, object arg0 )
	{
		string format = Localization.Get( key );
		return string.Format( format, arg0 );
	}
     
    public static KeyValuePair[] Hash( params object[] arg0 )
    {
        // Arguments alternate key, value: Hash("count", 3, "unit", "kg") gives two pairs. An odd
        // count makes the last arg0[index + 1] read past the end and throw.
        KeyValuePair[] ret = new KeyValuePair[arg0.Length/2];
        for( var index = 0; index < arg0.Length; index += 2 ){
            ret[ index/2 ]  = new KeyValuePair(){ key = arg0[ index ], val = arg0[ index + 1 ] };
        }
        return ret;
    }
    
	public string Format( string key, KeyValuePair[] arg0 )
	{
		string format = Localization.Get( key );
		for( int i = 0; i < arg0.Length; i++ )
        {
            // Tokens are replaced in array order, so a key that starts another key must come
            // later: with "n" before "num", "#num" becomes the n value followed by "um".
            format  = format.Replace( "#"+arg0[ i ].key.ToString(), arg0[ i ].val.ToString() );
		}
        
        return format;
	}
}


public class i18n
{
	public static LocalizationManager Inst
	{
		get { return Singleton< LocalizationManager >.Instance; }
	}

	public static KeyValuePair[] Hash( params object[] arg0 )
	{
		return LocalizationManager.Hash(arg0);
	}
}
