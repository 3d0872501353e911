/*
 * Shows a skill's icon and, when the skill has an area, a small area icon; both load
 * asynchronously and stay hidden until their textures arrive.
 */
using UnityEngine;

public class AcSkillIcon : MonoBehaviour
{
  [SerializeField]
  private UITexture m_texSkillIcon;
  [SerializeField]
  private UITexture m_texArea;

  public AcMasterDataSkillRecord SkillRecord { get; private set; }

  public void Initialize(AcMasterDataSkillRecord aSkillRecord)
  {
    // Clearing first hides both textures, so a null record leaves the icon blank with SkillRecord
    // set to null.
    this.Clear();
    this.SkillRecord = aSkillRecord;
    if (aSkillRecord == null)
      return;
    LcAssetBundleLoader.Instance.Load(AcResourcePathList.GetReourcePath(EResourcePathKey.PATH_D_DG_ICON_SKILL) + aSkillRecord.IconName, aObj =>
    {
      this.m_texSkillIcon.mainTexture = aObj as Texture;
      this.m_texSkillIcon.enabled = true;
    }, false);
    // An AreaIconId of 0 skips the area icon load, and m_texArea stays hidden from the Clear call.
    if (aSkillRecord.AreaIconId == 0U)
      return;
    LcAssetBundleLoader.Instance.Load(AcResourcePathList.GetReourcePath(EResourcePathKey.PATH_D_DG_ICON_RANGE) + aSkillRecord.AreaIconNameSmall, aObj =>
    {
      this.m_texArea.mainTexture = aObj as Texture;
      this.m_texArea.enabled = true;
    }, false);
  }

  public void Clear()
  {
    this.SkillRecord = null;
    this.m_texSkillIcon.enabled = false;
    this.m_texArea.enabled = false;
  }

  public void SetEnableSkillIcon(bool aEnable)
  {
    this.m_texSkillIcon.enabled = aEnable;
  }

  public void SetEnableAreaIcon(bool aEnable)
  {
    this.m_texArea.enabled = aEnable;
  }

  /// <summary>
  /// Awake hides both textures before any Initialize call.
  /// </summary>
  private void Awake()
  {
    this.Clear();
  }
}
