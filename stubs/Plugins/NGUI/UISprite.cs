// Stand-in for NGUI's UISprite: keeps the atlas and the name of the sprite it shows (nothing is
// drawn).
using UnityEngine;

public class UISprite : UIWidget
{
    [SerializeField] private UIAtlas mAtlas;
    [SerializeField] private string mSpriteName = string.Empty;

    public UIAtlas atlas
    {
        get { return mAtlas; }
        set { mAtlas = value; }
    }

    public string spriteName
    {
        get { return mSpriteName; }
        set { mSpriteName = value; }
    }
}
