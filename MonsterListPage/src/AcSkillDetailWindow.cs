/*
 * Fills in and opens a window describing one skill: its icon, name, description, turn count, and
 * an area icon that loads asynchronously.
 */
using UnityEngine;

public class AcSkillDetailWindow : AcWindowBase<AcSkillDetailWindow>
{
  [SerializeField]
  private GameObject m_pfbSkillIcon;
  [SerializeField]
  private Transform m_tfSkillIconRoot;
  [SerializeField]
  private UILabel m_lbSkillName;
  [SerializeField]
  private UILabel m_lbSkillInfo;
  [SerializeField]
  private UILabel m_lbSkillTurn;
  [SerializeField]
  private UITexture m_texAreaIcon;
  private AcSkillIcon m_skillIcon;

  public void WindowOpen(AcMasterDataSkillRecord aSkillRecord, bool isGacha = false, bool isEnemySkill = false)
  {
    this.m_bSkipWindowTweener = isGacha;
    // In gacha use the opening tween is skipped and the parent is moved to a y of 2000.
    if (isGacha)
      this.transform.parent.position = new Vector3(0.0f, 2000f, 0.0f);
    // The icon is created from the prefab once, on the first open, and reused by every later open.
    if (this.m_skillIcon == null)
    {
      GameObject goIcon = Object.Instantiate<GameObject>(this.m_pfbSkillIcon);
      goIcon.transform.SetParent(this.m_tfSkillIconRoot, false);
      this.m_skillIcon = goIcon.GetComponent<AcSkillIcon>();
    }
    this.m_skillIcon.Initialize(aSkillRecord);
    // The area icon stays hidden until its texture load completes, and it is never shown when
    // AreaIconId is 0 or no record is given.
    this.m_texAreaIcon.enabled = false;
    if (aSkillRecord != null)
    {
      this.m_lbSkillName.text = aSkillRecord.SkillName;
      this.m_lbSkillInfo.text = AcDgUtility.GetSkillInfo(aSkillRecord, 1f);
      // Enemy skills leave the turn label empty.
      this.m_lbSkillTurn.text = !isEnemySkill ? "ターン数：" + aSkillRecord.WaitTurn.ToString() : string.Empty;
      if (aSkillRecord.AreaIconId != 0U)
        LcAssetBundleLoader.Instance.Load(AcResourcePathList.GetReourcePath(EResourcePathKey.PATH_D_DG_ICON_RANGE) + aSkillRecord.AreaIconName, aObj =>
        {
          this.m_texAreaIcon.mainTexture = aObj as Texture;
          this.m_texAreaIcon.enabled = true;
        }, false);
    }
    else
    {
      this.m_lbSkillName.text = "スキル無し";
      this.m_lbSkillInfo.text = string.Empty;
      this.m_lbSkillTurn.text = string.Empty;
    }
    this.WindowOpen();
  }
}
