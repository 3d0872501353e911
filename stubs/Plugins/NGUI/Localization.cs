// Stand-in for NGUI's Localization: the text of each key in the language in use. A language's
// table is given with Set (which also makes it the one in use); Get gives the key itself for a
// key the table lacks.
using System.Collections.Generic;

public static class Localization
{
    private static readonly Dictionary<string, Dictionary<string, string>> s_dictionaries = new Dictionary<string, Dictionary<string, string>>();
    private static string s_language = string.Empty;

    public static string language
    {
        get { return s_language; }
        set { s_language = value ?? string.Empty; }
    }

    public static void Set(string aLanguage, Dictionary<string, string> aDictionary)
    {
        s_dictionaries[aLanguage] = aDictionary;
        language = aLanguage;
    }

    public static string Get(string aKey)
    {
        Dictionary<string, string> dictionary;
        string text;
        if (s_dictionaries.TryGetValue(s_language, out dictionary) && dictionary != null && dictionary.TryGetValue(aKey, out text))
        {
            return text;
        }
        return aKey;
    }
}
