/*
 * Shows one raid boss HP block: current and max labels, an animated progress bar, a slide tween
 * for the whole block and a rising number for heals. Initialize sets the labels and the bar speeds
 * from AcDgSetting. SetHp updates the label and bar, and on recovery shows the healed amount until
 * OnTweenEndRecover hides it. GetRecoverUiPos maps the heal label's position from the 2D camera to
 * the 3D camera once and caches the result.
 */
using UnityEngine;

// Raid BossのHPクラス
// このクラスでHPの値や、演出をおこなう
public class AcDgGuiRbHp : MonoBehaviour
{
    [SerializeField]
    UILabel m_lbCurrentHp; // 現在のHP

    [SerializeField]
    UILabel m_lbMaxHp; // 最大値のHP

    [SerializeField]
    AcDgGuiHpProgress m_hpProgress; // HPプログレスバー

    [SerializeField]
    TweenPosition m_twPosRaidBossHp; // HPブロックのスライド用

    [SerializeField]
    UILabel m_lbRecover; // 回復数値のテキスト

    [SerializeField]
    TweenPosition m_twPosRecover; // 回復数値の上昇移動用

    [SerializeField]
    Camera m_camera2d; // 2Dカメラ

    [SerializeField]
    Camera m_camera3d; // 3Dカメラ

    /// <summary>
    /// Cached on the first GetRecoverUiPos call. Later calls return it unchanged, even if the label
    /// has moved since.
    /// </summary>
    Vector3 m_posRecover3d;
    bool m_isInitializedRecoverPos;

    /// <summary>
    /// 初期化
    /// </summary>
    /// <param name="aBossHp">ボスHP</param>
    /// <param name="aBossMaxHp">ボスMAX-HP</param>
    public void Initialize(int aBossHp, int aBossMaxHp)
    {
        this.m_lbCurrentHp.text = aBossHp.ToString();
        // The max label reads, for example, "/5000".
        this.m_lbMaxHp.text = "/" + aBossMaxHp.ToString();
        this.m_hpProgress.Initialize(
            aBossHp,
            aBossMaxHp,
            Singleton<AcDgSetting>.Instance.HpBarIncreaseSpeedRaid,
            Singleton<AcDgSetting>.Instance.HpBarReduceSpeedRaid,
            1.0f);
    }

    /// <summary>
    /// HPを更新する
    /// </summary>
    /// <param name="aBossHp">ボスHP</param>
    /// <param name="aChangeValue">増減値</param>
    /// <param name="aIsRecover">増減値が増加ならtrue</param>
    public void SetHp(int aBossHp, int aChangeValue, bool aIsRecover)
    {
        this.m_lbCurrentHp.text = aBossHp.ToString();
        // Damage only moves the label and bar. The floating number is shown only on recovery.
        this.m_hpProgress.SetDispHp(aBossHp, aIsRecover);
        this.m_hpProgress.PlayHpTransition(aIsRecover, null);

        if (aIsRecover)
        {
            this.m_lbRecover.enabled = true;
            this.m_lbRecover.text = aChangeValue.ToString();
            // The amount stays visible until OnTweenEndRecover switches the label and tween off.
            AcGameUtility.PlayTweenBeginning(this.m_twPosRecover, true);
        }
    }

    /// <summary>
    /// HPブロックをスライドアウトさせる
    /// </summary>
    public void SlideOut()
    {
        AcGameUtility.PlayTweenBeginning(this.m_twPosRaidBossHp, true);
    }

    /// <summary>
    /// HPブロックをスライドインさせる
    /// </summary>
    public void SlideIn()
    {
        AcGameUtility.PlayTweenBeginning(this.m_twPosRaidBossHp, false);
    }

    /// <summary>
    /// 回復数値の上昇終了時に呼ばれる
    /// </summary>
    public void OnTweenEndRecover()
    {
        this.m_lbRecover.enabled = false;
        this.m_twPosRecover.enabled = false;
    }

    /// <summary>
    /// 2Dモードの回復エフェクトの位置を取得する
    /// </summary>
    public Vector3 GetRecoverUiPos()
    {
        if (!this.m_isInitializedRecoverPos)
        {
            this.m_posRecover3d = LcUtility.ConvertOtherCameraPosition(this.m_lbRecover.transform.position, this.m_camera2d, this.m_camera3d, true);
            this.m_isInitializedRecoverPos = true;
        }
        return this.m_posRecover3d;
    }

    void Awake()
    {
        this.m_twPosRaidBossHp.enabled = false;
        // The heal number stays hidden until a recovery.
        this.m_lbRecover.enabled = false;
        this.m_twPosRecover.enabled = false;
    }
}
