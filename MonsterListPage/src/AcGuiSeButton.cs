/*
 * Plays the configured sound effect whenever the target UIButton is clicked, by registering a
 * click handler in Start.
 */
using UnityEngine;

/// <summary>
/// ボタン タップをトリガーに効果音を鳴らすクラス
/// </summary>
public class AcGuiSeButton : MonoBehaviour
{
    //---------------------------------------------------------------
    // public/private

    /// <summary>効果音再生ボタンID</summary>
    [SerializeField]
    private ESe m_seId;

    /// <summary>タッチ対象のボタン</summary>
    [SerializeField]
    private UIButton m_btnTarget;


    void Start()
    {
        // 未指定時の代入
        if (m_btnTarget == null) {
            m_btnTarget = GetComponent<UIButton>();
            if (m_btnTarget == null) {
                // With no assigned button and no UIButton on this object, no handler is registered
                // and nothing is ever played.
                return;
            }
        }

        m_btnTarget.onClick.Add( new EventDelegate( new EventDelegate.Callback( _onClick ) ) );
    }

    private void _onClick()
    {
        //無効なら処理させない。
        if( !enabled ){ return; }

        // The handler stays registered while the component is disabled, so the enabled check above
        // is what silences it.
        AcGuiSeManager.PlaySe( m_seId );
    }
}
