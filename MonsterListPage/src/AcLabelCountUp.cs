/*
 * Animates a UILabel counting up from 0 to a target total. SetValue resets the label through Clear
 * and then picks the time per count. Update adds up frame time and adds as many whole counts as
 * have elapsed, so slow frames skip numbers rather than stretch the duration. When the total is
 * reached, the value is clamped, the completion callback fires, and the label and optional text
 * callback are updated.
 */
using UnityEngine;

public class AcLabelCountUp : MonoBehaviour
{
    [SerializeField]
    private UILabel m_label;        // 更新する対象のラベル

    private int   m_value;          // 総数
    private int   m_dispValue;      // 現在表示中の値
    private float m_minSec;         // 集計に要する最小時間
    private float m_maxSec;         // 集計に要する最大時間
    private System.Action m_callback;        // 集計完了時のコールバック
    private bool  m_isPlaySe;       //カウントアップ時に音を鳴らすかどうか（ゲーム別の対応に合わせて動的に変更できるように、変数として保持）

    private float m_oneCountUpSec;  // 1数する時間
    private float m_timeCount;      // 時間計測用

    private System.Action<UILabel> m_txtUpdateCallback;  //テキスト更新時のコールバック



    /// <summary>
    /// 値を指定して集計を開始
    /// </summary>
    /// <param name="aValue">総数</param>
    /// <param name="aMaxSec">集計に要する最大時間</param>
    /// <param name="aMinSec">集計に要する最小時間</param>
    /// <param name="aIsPlaySe">カウントアップ音を鳴らすかどうか</param>
    /// <param name="aCallback">集計完了時のコールバック</param>
    public void SetValue( int aValue, System.Action aCallback, float aMaxSec = 0, float aMinSec = 0, bool aIsPlaySe = false )
    {
        // Clear drops any earlier callback, so an interrupted count never reports completion.
        Clear();

        // Zero or negative totals finish at once: the callback runs synchronously, and Update
        // stays idle because both values are 0.
        if( aValue <= 0 )
        {
            if( aCallback != null ){
                aCallback();
            }
            return;
        }

        m_value = aValue;
        m_maxSec = aMaxSec;
        m_minSec = aMinSec;
        m_callback = aCallback;
        m_isPlaySe = aIsPlaySe;

        // This is the time needed at one count per frame; for example, 120 at 60 fps gives 2 s.
        float second = aValue / ( float )Application.targetFrameRate;

        // Example: total 300 and max 2 s at 60 fps give second = 5, so each count gets 2/300 s and
        // the count ends in about 2 s.
        if( aMaxSec > 0 && second > aMaxSec )
        {
            // 最大時間を超えるなら最大時間で完結するように調整
            m_oneCountUpSec = aMaxSec / aValue;
        }
        else if( aMinSec > 0 )
        {
            // When the max case does not apply, a positive aMinSec makes the whole count take
            // aMinSec, whether that is shorter or longer than one count per frame.
            m_oneCountUpSec = aMinSec / aValue;
        }
        else
        {
            // Default: one count per frame at the target frame rate.
            m_oneCountUpSec = 1.0f / Application.targetFrameRate;
        }
    }

    /// <summary>
    /// 値をクリアする
    /// </summary>
    public void Clear()
    {
        m_value     = 0;
        m_dispValue = 0;
        m_maxSec    = 0f;
        m_minSec    = 0f;
        m_callback  = null;
        m_label.text = "0";
        m_oneCountUpSec = 0f;
        m_timeCount = 0f;

        // テキスト更新コールバックが指定されているなら通知
        if( m_txtUpdateCallback != null ){
            m_txtUpdateCallback( m_label );
        }
    }

    public void SetTxtUpdateCallback( System.Action<UILabel> aTxtUpdateCallback )
    {
        m_txtUpdateCallback = aTxtUpdateCallback;
    }

    #region MonoBehaviour

    void Update()
    {
        // Also the idle state after Clear, where both values are 0.
        if( m_dispValue >= m_value ){ return; }

        m_timeCount += Time.deltaTime;

        if( m_timeCount >= m_oneCountUpSec )
        {
            // Example: a 0.01 s interval and a 0.035 s frame give 3 counts, and 0.005 s carries
            // over to the next frame.
            int addingValue = ( int )( m_timeCount / m_oneCountUpSec );

            m_timeCount -= m_oneCountUpSec * addingValue;

            //カウントアップに合わせてSEを鳴らす
            if(m_isPlaySe)
            {
                // The sound plays once per frame that updates, not once per count.
                SoundManager.Instance.PlaySe(ESeName.se_count_number.ToString());
            }

            m_dispValue += addingValue;

            if( m_dispValue >= m_value )
            {
                // This clamps the overshoot from frames that add several counts; the callback runs
                // before the label shows the final value.
                m_dispValue = m_value;

                if( m_callback != null ){
                    m_callback();
                }
            }

            m_label.text = m_dispValue.ToString();

            // テキスト更新コールバックが指定されているなら通知
            if( m_txtUpdateCallback != null ){
                m_txtUpdateCallback( m_label );
            }
        }
    }

    #endregion
}
