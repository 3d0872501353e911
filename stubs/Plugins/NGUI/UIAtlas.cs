// Stand-ins for NGUI's UIAtlas (a texture holding many sprites, with the material that draws it,
// kept as values) and UISpriteData (one sprite's place in the atlas: not kept, nothing is drawn).
using System.Collections.Generic;
using UnityEngine;

public class UISpriteData
{
    public void SetRect(int aX, int aY, int aWidth, int aHeight)
    {
    }
}

public class UIAtlas : MonoBehaviour
{
    [SerializeField] private Material material;
    [SerializeField] private List<UISpriteData> mSprites = new List<UISpriteData>();

    public List<UISpriteData> spriteList
    {
        get { return mSprites; }
        set { mSprites = value; }
    }

    public Material spriteMaterial
    {
        get { return material; }
        set { material = value; }
    }
}
