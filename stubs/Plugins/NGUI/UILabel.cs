// Stand-in for NGUI's UILabel: keeps its text and its colours (nothing is drawn). UpdateNGUIText
// hands its font size to NGUIText for measuring.
using UnityEngine;

public class UILabel : UIWidget
{
    [SerializeField] private string mText = string.Empty;
    [SerializeField] private int mFontSize = 16;

    public Color effectColor = Color.black;
    public Color gradientTop = Color.white;
    public Color gradientBottom = new Color(0.7f, 0.7f, 0.7f);

    public string text
    {
        get { return mText; }
        set { mText = value ?? string.Empty; }
    }

    public void UpdateNGUIText()
    {
        NGUIText.fontSize = mFontSize;
    }
}
