using UnityEngine;

/// <summary>
/// フロア番号とお星が載ったもの.
/// </summary>
public class AcDgGuiStarFloorNoSet : MonoBehaviour
{
    /// <summary>
    /// フロア番号表示.
    /// </summary>
    [SerializeField]
    private AcDgGuiSpriteFloorNo m_spFloorNo = null;

    /// <summary>
    /// お星
    /// </summary>
    [SerializeField]
    private GameObject m_goStar = null;

    /// <summary>
    /// フロア番号を設定する.
    /// </summary>
    /// <param name="aFloorNo">Floor no.</param>
    public void SetFloorNo(int aFloorNo)
    {
        m_spFloorNo.SetNumber(aFloorNo);
    }

    /// <summary>
    /// 星を設定する.
    /// </summary>
    /// <param name="aIsEnable">If set to <c>true</c> a is enable.</param>
    public void SetIsEnableStar(bool aIsEnable)
    {
        m_goStar.SetActive(aIsEnable);
    }
    
    /// <summary>
    /// 起動時処理.
    /// </summary>
    private void Awake()
    {
        // The star starts hidden until a caller turns it on.
        SetIsEnableStar(false);
    }
}
