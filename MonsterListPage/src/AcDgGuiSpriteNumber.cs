/*
 * Draws a non-negative integer as digit sprites placed by left, centre or right alignment, and
 * reports the drawn extent so callers can position things next to it. _setNumber records the value
 * in m_currentNumber, fills m_spNumberList upward from the ones digit at index 0 and asks
 * _getOffsetX for each digit's x. The border and position getters read back the sprites placed for
 * the last accepted value.
 */
using UnityEngine;

/// <summary>
/// 数値スプライト.
/// </summary>
public class AcDgGuiSpriteNumber : MonoBehaviour
{
    /// <summary>
    /// 数字リスト.
    /// </summary>
    [SerializeField]
    private UISprite[] m_spNumberList = null;

    /// <summary>
    /// 配置位置.
    /// </summary>
    [SerializeField]
    private EDgSpriteNumberAlign m_align;

    /// <summary>
    /// 現在の値.
    /// </summary>
    private int m_currentNumber = 0;

    /// <summary>
    /// 数字サイズ.
    /// </summary>
    [SerializeField]
    private float m_sizeNumber = 90;

    /// <summary>
    /// 番号を設定する.
    /// </summary>
    /// <param name="aNumber">Number.</param>
    public void SetNumber(int aNumber)
    {
        _setNumber(aNumber);
    }

    /// <summary>
    /// 数値の色を設定する.
    /// </summary>
    /// <param name="aColor">A color.</param>
    public void SetColor(Color aColor)
    {
        foreach (UISprite sprite in m_spNumberList)
        {
            sprite.color = aColor;
        }
    }

    /// <summary>
    /// 左端の座標を取得する.
    /// </summary>
    /// <returns>The left border.</returns>
    public float GetLeftBorder()
    {
        // 現在の値の桁数から、スプライトオブジェクトの左端の座標を検索する.
        int digitNum = m_currentNumber.ToString().Length;
        // An int's string length is at least 1, so the clamped index picks the leftmost drawn
        // digit. The result is this object's local x plus the sprite's local x minus half its
        // width, including any shift applied to a 1.
        int digitIndex = LcUtility.ClampValue<int>(digitNum, 0, m_spNumberList.Length);
        UISprite spriteObj = m_spNumberList[digitIndex - 1];

        return transform.localPosition.x + spriteObj.gameObject.transform.localPosition.x - (spriteObj.width / 2f);
    }

    /// <summary>
    /// 左端の数字の座標を取得する.
    /// </summary>
    /// <returns>The left border.</returns>
    public Vector3 GetLeftNumberPos()
    {
        // 現在の値の桁数から、スプライトオブジェクトの左端の座標を検索する.
        int digitNum = m_currentNumber.ToString().Length;
        int digitIndex = LcUtility.ClampValue<int>(digitNum, 0, m_spNumberList.Length);
        UISprite spriteObj = m_spNumberList[digitIndex - 1];

        // Returns the world position of the leftmost digit, unlike the border getters, which work
        // from local positions.
        return spriteObj.gameObject.transform.position;
    }

    /// <summary>
    /// 右の境界線を取得する.
    /// </summary>
    /// <returns>The right border.</returns>
    public float GetRightBorder()
    {
        // 右端は一の位と同じ.
        UISprite spriteObj = m_spNumberList[0];
        
        // Uses the ones digit, which is the rightmost digit in every alignment.
        return transform.localPosition.x + spriteObj.gameObject.transform.localPosition.x + (spriteObj.width / 2f);
    }

    /// <summary>
    /// 無限大を表示する.
    /// </summary>
    public void SetInfinity()
    {
        // Lays out a single digit to get one visible sprite at the ones position, then swaps its
        // sprite name. m_currentNumber becomes 1, and the width/8 shift for 1 stays on the
        // infinity sprite.
        _setNumber(1);
        m_spNumberList[0].spriteName = "infinity";
    }
    
    /// <summary>
    /// 数値スプライトの文字の大きさを取得する
    /// </summary>
    /// <returns>文字の大きさ</returns>
    public float GetSize()
    {
        return m_sizeNumber;
    }

    /// <summary>
    /// 数字を設定する.
    /// </summary>
    /// <param name="aNumber">設定する数値.</param>
    private void _setNumber(int aNumber)
    {
        // A negative value returns before m_currentNumber changes, so the old display and borders
        // remain.
        if (aNumber < 0)
        {
            return;
        }
        
        m_currentNumber = aNumber;
        int digit = aNumber.ToString().Length;
        Vector3 pos = Vector3.zero;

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
                int nowDigit = (aNumber % (calcDigit * 10)) / calcDigit;
                m_spNumberList[i].spriteName = nowDigit.ToString();
                pos.x = this._getOffsetX(m_align, digit, i);

                // 一桁数が1だった場合の位置微調整
                if (nowDigit == 1)
                {
                    // Nudges a 1 right by an eighth of its sprite width; the border getters see
                    // this shifted position.
                    pos.x += m_spNumberList[i].width / 8f;
                }
                
                m_spNumberList[i].transform.localPosition = pos;
                m_spNumberList[i].gameObject.SetActive(true);
            }
        }
    }
        
    /// <summary>
    /// 現在の桁数とアライメントからオフセットを計算する
    /// </summary>
    /// <returns>座標</returns>
    /// <param name="aAlign">配置位置</param>
    /// <param name="aDigitNum">配置している数字の桁数</param>
    /// <param name="aCurrentDigit">現在描画している桁の位置(ゼロースタート)</param>
    private float _getOffsetX(EDgSpriteNumberAlign aAlign, int aDigitNum, int aCurrentDigit)
    {
        // Any alignment other than the three handled here places every digit at x = 0.
        switch (aAlign)
        {
            case EDgSpriteNumberAlign.CENTER:
                return this._getOffsetXCenter(aDigitNum, aCurrentDigit);
            case EDgSpriteNumberAlign.LEFT:
                return this._getOffsetXLeft(aDigitNum, aCurrentDigit);
            case EDgSpriteNumberAlign.RIGHT:
                return this._getOffsetXRight(aDigitNum, aCurrentDigit);
            default:
                break;
        }
        return 0;
    }
    
    /// <summary>
    /// 中央寄せのときのオフセット計算.
    /// </summary>
    /// <param name="aDigitNum">配置している数字の桁数</param>
    /// <param name="aCurrentDigit">現在描画している桁の位置(ゼロースタート)</param>
    private float _getOffsetXCenter(int aDigitNum, int aCurrentDigit)
    {
        // Centre: for 3 digits and size 90, half is 90, so digits i = 2, 1, 0 sit at -90, 0 and
        // 90, centred on 0.
        float half = m_sizeNumber * 0.5f * (aDigitNum - 1);
        return -half + m_sizeNumber * ((aDigitNum - aCurrentDigit) - 1);
    }
    
    /// <summary>
    /// オフセット計算 左寄せ
    /// </summary>
    /// <param name="aDigitNum">配置している数字の桁数</param>
    /// <param name="aCurrentDigit">現在描画している桁の位置(ゼロースタート)</param>
    private float _getOffsetXLeft(int aDigitNum, int aCurrentDigit)
    {
        // Left: the most significant digit is at 0 and lower digits extend right, e.g. the tens at
        // 90 and the ones at 180 for a 3-digit value.
        return  m_sizeNumber * ((aDigitNum - aCurrentDigit) - 1);
    }
    
    /// <summary>
    /// オフセット計算　右寄せ
    /// </summary>
    /// <param name="aDigitNum">配置している数字の桁数</param>
    /// <param name="aCurrentDigit">現在描画している桁の位置(ゼロースタート)</param>
    private float _getOffsetXRight(int aDigitNum, int aCurrentDigit)
    {
        // Right: the ones digit is at 0 and each higher digit steps left by m_sizeNumber, so the
        // ones position does not depend on the digit count.
        return  m_sizeNumber * -aCurrentDigit;
    }
}
