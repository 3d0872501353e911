/*
 * Lays out a non-negative floor number as digit sprites, with optional B and F decorations on the
 * left and right. m_spNumberList[0] holds the ones digit; the most significant drawn digit sits at
 * x = 0, and each lower digit steps right by m_sizeNumber.
 */
using UnityEngine;

/// <summary>
/// フロア番号表示.
/// </summary>
public class AcDgGuiSpriteFloorNo : MonoBehaviour
{
    /// <summary>
    /// 数字スプライト.
    /// </summary>
    [SerializeField]
    private UISprite[] m_spNumberList = null;

    /// <summary>
    /// Bの付属.
    /// </summary>
    [SerializeField]
    private GameObject m_goB = null;

    /// <summary>
    /// Bのオフセット.
    /// </summary>
    [SerializeField]
    private float m_offsetXGoB = 0;

    /// <summary>
    /// Fの付属.
    /// </summary>
    [SerializeField]
    private GameObject m_goF = null;

    /// <summary>
    /// 数字サイズ.
    /// </summary>
    [SerializeField]
    private float m_sizeNumber = 90;

    /// <summary>
    /// 付属品とのオフセット.
    /// </summary>
    [SerializeField]
    private float m_offsetXGoF = 4f;

    /// <summary>
    /// 番号を設定する.
    /// </summary>
    /// <param name="aNumber">Number.</param>
    public void SetNumber(int aNumber)
    {
        _setNumber(aNumber);
    }

    /// <summary>
    /// 数字を設定.
    /// </summary>
    /// <param name="aNumber">設定する数値.</param>
    private void _setNumber(int aNumber)
    {
        // Negative numbers are ignored, and the previous display stays.
        if (aNumber < 0)
        {
            return;
        }
        
        int digit = aNumber.ToString().Length;
        Vector3 pos = Vector3.zero;
        Vector3 firstDigitPos = Vector3.zero;
        Vector3 lastDigitPos = Vector3.zero;
        for (int i = 0; i < m_spNumberList.Length; i++)
        {
            // 数値の桁数を満たさない場合.
            if (digit <= i)
            {
                m_spNumberList[i].gameObject.SetActive(false);
            }
            else
            {
                // 一桁数を計算する.
                int calcDigit = (int)Mathf.Pow(10, i);
                // Extracts digit i: for 123 and i = 1, calcDigit is 10 and (123 % 100) / 10 = 2.
                // Only the lowest m_spNumberList.Length digits are drawn.
                int nowDigit = (aNumber % (calcDigit * 10)) / calcDigit;
                m_spNumberList[i].spriteName = nowDigit.ToString();
                // For 123 with size 90, the hundreds, tens and ones digits land at 0, 90 and 180
                // before any adjustment.
                pos.x = m_sizeNumber * ((digit - i) - 1);
                
                // 一番左の場合.
                if (i == (digit - 1))
                {
                    // Both end positions are recorded before the shift for 1 below, so B and F are
                    // placed from the unshifted layout.
                    firstDigitPos = pos;
                }
                
                // 一番右の場合.
                if (i == 0)
                {
                    lastDigitPos = pos;
                }

                // 1だけ右に寄せる処理を行う.
                if (nowDigit == 1)
                {
                    pos.x += m_spNumberList[i].width / 8f;
                }
                
                m_spNumberList[i].transform.localPosition = pos;
                m_spNumberList[i].gameObject.SetActive(true);
            }
        }
        
        // Bの付属.
        if (m_goB != null)
        {
            // B goes one digit width plus its offset to the left of the leftmost digit; for 123
            // with size 90 that is -90 - m_offsetXGoB.
            firstDigitPos.x -= m_sizeNumber + this.m_offsetXGoB;
            
            m_goB.transform.localPosition = firstDigitPos; 
        }
        
        // Fの付属.
        if (m_goF != null)
        {
            // F goes one digit width plus its offset to the right of the ones digit; for 123 with
            // size 90 and the default offset that is 180 + 90 + 4 = 274.
            lastDigitPos.x += m_sizeNumber + m_offsetXGoF;
            
            m_goF.transform.localPosition = lastDigitPos; 
        }
    }
}
