// Stand-in for NGUI's NGUIText (text layout): no font is loaded here, so a text is measured as if
// every character were fontSize wide and every line fontSize high; UILabel.UpdateNGUIText sets
// fontSize from the label.
using UnityEngine;

public static class NGUIText
{
    public static int fontSize = 16;

    public static Vector2 CalculatePrintedSize(string aText)
    {
        if (string.IsNullOrEmpty(aText))
        {
            return Vector2.zero;
        }
        string[] lines = aText.Split('\n');
        int longest = 0;
        foreach (string line in lines)
        {
            longest = Mathf.Max(longest, line.Length);
        }
        return new Vector2(longest * fontSize, lines.Length * fontSize);
    }
}
