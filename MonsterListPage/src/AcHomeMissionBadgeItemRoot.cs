/*
 * Scrolls this object left at m_speed units per second, wrapping from below -640 back to 640, and
 * sets its y from a cosine of x so the label bobs. OnDrawGizmos marks its position in the editor.
 */
using UnityEngine;

public class AcHomeMissionBadgeItemRoot : MonoBehaviour
{
    public float m_speed = 100f;

    [SerializeField]
    [Tooltip("Gizmoのサイズ")]
    private float m_gizmoSize = 0.055f;

    // バッジのオフセット位置
    [SerializeField]
    private float m_offsetY = -33f;

    [Range(0, 100f)]
    [SerializeField]
    // UIが左右2画面（640 * 2）であるという想定の変数
    private float m_magnitude = 56f;

    private void OnDrawGizmos()
    {
        // 波の荒さを見やすくするためにGizmosで位置を表示する
        Gizmos.color = Color.green;
        Gizmos.DrawWireSphere(transform.position, m_gizmoSize);
    }

    private void Update()
    {
        Vector3 pos = gameObject.transform.localPosition;
        pos.x -= Time.deltaTime * m_speed;

        if (pos.x < -640)
        {
            pos.x = 640;
        }

        // ラベルをフワフワするように位置をcosで落とす
        float y = _getCosY(pos.x / 640) * m_magnitude + m_offsetY;
        gameObject.transform.localPosition = new Vector3(pos.x, y, pos.z);
    }

    // 渡された値（x)からcosを使用したyの値を算出する
    private float _getCosY(float x)
    {
        // 2πと中心線の1/2しかサインカーブを描いていないので、*πで調整する
        float radian = x * Mathf.PI;
        float y = Mathf.Cos(radian);
        return y;
    }

}
