/*
 * Fills a UILabel with the text for a configured key once the master text data is ready. It tries
 * in Awake, then waits frame by frame in the Start coroutine and in Update. With auto-destroy on,
 * the component removes itself after the text is first applied; otherwise it writes the text again
 * every frame.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// ローカライザクラス
/// </summary>
public class AcLocalizer : MonoBehaviour
{
    /// <summary>テキスト</summary>
    [SerializeField]
    private UILabel m_lbText;

    /// <summary>テキストキー</summary>
    [SerializeField]
    private string m_textKey;

    /// <summary>自動抹消するかどうか</summary>
    [SerializeField]
    private bool m_isAutoDeath = true;



    void Awake()
    {
        if (!AcMasterDataText.Instance.IsReady()){
            return;
        }
        _setText();
    }



    IEnumerator Start()
    {
        while (!AcMasterDataText.Instance.IsReady()){
            yield return null;
        }

        _setText();
    }

    void Update()
    {
        if (!AcMasterDataText.Instance.IsReady()){
            return;
        }

        _setText();
    }

    /// <summary>
    /// テキスト適用
    /// </summary>
    private void _setText()
    {
        m_lbText.text = AcGameUtility.ConvertText(m_textKey);

        if (m_isAutoDeath) {
            Destroy (this);
        }
    }
}
