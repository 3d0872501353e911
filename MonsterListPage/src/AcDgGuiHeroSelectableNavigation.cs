/*
 * Shows a ring of eight arrows around the hero while the player can act. Start clones the prefab's
 * one arrow seven times and lays all eight out at 45-degree steps on a circle. Update fades the
 * ring in only during the hero's action turn, with a movable camera and a PROCESSING state, and
 * hides it otherwise. Each frame it also moves the ring to the hero's position, converted from the
 * main camera to the UI camera. OnDestroy destroys every arrow in the list, including the prefab's
 * original.
 */
#region @using

using UnityEngine;
using System.Collections.Generic;

#endregion

/// <summary>
/// ダンジョンの矢印のガイド表示
/// </summary>
public class AcDgGuiHeroSelectableNavigation : Singleton<AcDgGuiHeroSelectableNavigation>
{
    #region-- field --

    [SerializeField] GameObject m_goRoot = null;
    [SerializeField] TweenAlpha m_twAlpha = null;
    [SerializeField] UIPanel m_pnlRoot = null;
    [SerializeField] UISprite m_spArrow = null;

    [SerializeField] Camera m_cameraMain = null;
    [SerializeField] Camera m_cameraUi = null;

    #endregion

    #region-- private var --

    /// <summary>
    /// 表示物のリスト
    /// </summary>
    List<GameObject> m_goArrowList = null;

    #endregion

    #region-- public var --

    /// <summary>
    /// Radius of the circle in the parent's local units; it is read once, in Start.
    /// </summary>
    [SerializeField] float m_offsetFromCenter = 30f;

    #endregion

    #region-- public method --
    #region-- static --

    /// <summary>
    /// Destroying the object triggers OnDestroy, which destroys the arrows as well.
    /// </summary>
    public static void DestroyGameObject()
    {
        if (!Singleton<AcDgGuiHeroSelectableNavigation>.IsValid)
        {
            return;
        }
        
        Destroy(Singleton<AcDgGuiHeroSelectableNavigation>.Instance.gameObject);
    }

    #endregion
    #endregion

    #region-- private method --

    #region Unity等のメソッド

    void OnDestroy()
    {
        // 個々で生成したものは消す
        for (int index = m_goArrowList.Count - 1; 0 <= index; --index)
        {
            GameObject wGoArrow = m_goArrowList[index];
            m_goArrowList.RemoveAt(index);

            Destroy(wGoArrow);
        }
        m_goArrowList.Clear();
    }

    protected override void Awake()
    {
        base.Awake();
        
        m_goRoot.SetActive(false);
        // The list is created in Awake so it exists before Start fills it.
        m_goArrowList = new List<GameObject>();
    }

    void Start()
    {
        // The original arrow is index 0 at angle 0; the clones take the angles 45 through 315.
        m_goArrowList.Add(m_spArrow.gameObject);

        // 配置数分コピー
        for (int index = 0; index < 7; ++index)
        {
            GameObject wGoArrow = Instantiate(m_spArrow.gameObject);
            LcUtility.SetTransformParent(wGoArrow.transform, m_spArrow.transform.parent);
            m_goArrowList.Add(wGoArrow);
        }

        // 位置調整
        for (int index = 0; index < m_goArrowList.Count; ++index)
        {
            // For example, with radius 30, index 2 gives 90 degrees, position (0, 30) and a
            // 90-degree rotation.
            float wAngle = index * 45f;
            float wAngleRad = wAngle * Mathf.Deg2Rad;
            GameObject wGoArrow = m_goArrowList[index];
            wGoArrow.transform.localPosition = new Vector3(
                Mathf.Cos(wAngleRad) * m_offsetFromCenter,
                Mathf.Sin(wAngleRad) * m_offsetFromCenter,
                0f
                );
            wGoArrow.transform.localRotation = Quaternion.Euler(new Vector3(0f, 0f, wAngle));
        }
    }

    void Update()
    {
        // If any one of the three conditions fails the ring is hidden, and its alpha tween is
        // disabled so the fade restarts on the next show.
        if (!Singleton<AcDgGameController>.Instance.IsActionTurnHero() || 
            !AcDgTouchManager.IsCameraMovable() ||
            Singleton<AcDgGameController>.Instance.GetProcessState() != EDgProcessState.PROCESSING)
        {
            if (m_goRoot.activeSelf)
            {
                m_twAlpha.enabled = false;
                m_goRoot.SetActive(false);
            }
            return;
        }

        if (!m_goRoot.activeSelf)
        {
            // The panel alpha is set to the tween's start first, so the ring does not appear for a
            // frame at its old alpha.
            m_pnlRoot.alpha = m_twAlpha.from;
            m_twAlpha.enabled = true;
            m_twAlpha.PlayForward();
            m_twAlpha.ResetToBeginning();
            m_goRoot.SetActive(true);
        }

        AcDgFloorHero wHero = AcDgHero.FloorHero;
        // Without a hero, the ring is shown but stays at its last position.
        if (wHero == null) return;

        Vector3 wHeroPos = wHero.transform.position;
        Vector3 wHeroScreenPos = LcUtility.ConvertOtherCameraPositionView(wHeroPos, m_cameraMain, m_cameraUi);
        // Zeroing z keeps the ring on the UI plane.
        wHeroScreenPos.z = 0;
        m_goRoot.transform.position = wHeroScreenPos;
    }

    #endregion

    #endregion
}
