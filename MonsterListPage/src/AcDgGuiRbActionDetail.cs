/*
 * Fills and shows a detail window for one boss action. It shows a background chosen by the boss
 * unit colour, the boss name and buff text, the action icon and area icons, the action name, its
 * wait turns and the skill description. WindowOpen stores the close callback, fills every field
 * and then opens the window. A click closes the window and then runs that callback. The icons are
 * set inside the texture loader callbacks, whenever those fire.
 */
using System;
using UnityEngine;

// アクションの詳細ウィンドウ
public class AcDgGuiRbActionDetail : AcWindowBase<AcDgGuiRbActionDetail>
{
    [SerializeField]
    UISprite m_spBg; // 背景

    [SerializeField]
    UILabel m_lbBossName; // ボス名

    [SerializeField]
    UILabel m_lbBossStatus; // ボスステータス

    [SerializeField]
    UITexture m_texActionIcon; // アクションアイコン

    [SerializeField]
    UITexture m_texActionRangeSmall; // アクション範囲 小

    [SerializeField]
    UITexture m_texActionRange; // アクション範囲

    [SerializeField]
    UILabel m_lbActionName; // アクション名

    [SerializeField]
    UILabel m_lbActionTurn; // アクションターン数

    [SerializeField]
    UILabel m_lbActionDetail; // アクション詳細
    
    /// <summary>
    /// Replaced on every WindowOpen call. When it is null, nothing extra runs on close.
    /// </summary>
    Action m_onCloseCallback; // 詳細ウィンドウが閉じるときに呼ばれるコールバック

    /// <summary>
    /// 詳細ウィンドウを開く
    /// </summary>
    /// <param name="aActionRecord">アクションのレコード</param>
    /// <param name="aFlrBoss">ボスのエネミーUnit</param>
    /// <param name="aOnCloseCallback">詳細ウィンドウが閉じるときに呼ばれるコールバック</param>
    public void WindowOpen(
        AcMasterDataRaidBossActionRecord aActionRecord,
        AcDgFloorEnemy aFlrBoss,
        Action aOnCloseCallback)
    {
        this.m_onCloseCallback = aOnCloseCallback;

        // The unit colour is formatted to two digits; colour 3 gives "ui_raid_window03".
        this.m_spBg.spriteName = string.Format("ui_raid_window{0:00}", aFlrBoss.RecordLink.UnitColor);
        this.m_lbBossName.text = aFlrBoss.RecordLink.MonsterName;
        this.m_lbBossStatus.text = AcDgUtility.GetStatusText(aFlrBoss.GetBuffDebuff(), "　");

        string path = AcResourcePathList.GetReourcePath(EResourcePathKey.PATH_D_DG_ICON_SKILL) + aActionRecord.SkillRecord.IconName;
        Singleton<AcDgRbTextureLoader>.Instance.LoadTexture(path, (tex) =>
        {
            this.m_texActionIcon.mainTexture = tex;
        });

        // An AreaIconId of 0 skips both range textures, and they are not cleared here.
        if (aActionRecord.SkillRecord.AreaIconId != 0)
        {
            string areaIconPath = AcResourcePathList.GetReourcePath(EResourcePathKey.PATH_D_DG_ICON_RANGE) + aActionRecord.SkillRecord.AreaIconName;
            Singleton<AcDgRbTextureLoader>.Instance.LoadTexture(areaIconPath, (tex) =>
            {
                this.m_texActionRange.mainTexture = tex;
            });
            
            // The small variant is the same path with "_small" appended.
            string areaIconSmallPath = areaIconPath + "_small";
            Singleton<AcDgRbTextureLoader>.Instance.LoadTexture(areaIconSmallPath, (tex) =>
            {
                this.m_texActionRangeSmall.mainTexture = tex;
            });
        }

        this.m_lbActionName.text = aActionRecord.ActionName;
        this.m_lbActionTurn.text = aActionRecord.WaitTurn.ToString();
        // The boss's current attack buff rate is passed into the skill text.
        this.m_lbActionDetail.text = AcDgUtility.GetSkillInfo(aActionRecord.SkillRecord, aFlrBoss.GetBuffDebuffAtkRate());

        this.WindowOpen();
    }

    void Start()
    {
    }

    /// <summary>
    /// クリックしたら閉じる
    /// </summary>
    void OnClick()
    {
        // The window closes before the callback runs.
        this.WindowClose();
        if (this.m_onCloseCallback != null)
        {
            this.m_onCloseCallback.Invoke();
        }
    }

    /// <summary>
    /// Builds the detail text by putting a value in place of "#param" in the action's template. Any
    /// action type not listed in the switch returns an empty string.
    /// </summary>
    string _getDetailTxt(AcMasterDataRaidBossActionRecord aActionRecord, AcDgFloorEnemy aFlrBoss)
    {
        string aActionDetailStr = string.Empty;
        switch ((EDgUnitSkillType)aActionRecord.ActionType)
        {
            case EDgUnitSkillType.Enemy_NormalAttack:
            case EDgUnitSkillType.Enemy_SuperAttack:
            case EDgUnitSkillType.Enemy_MagicAttack:
                int damage = (int)aActionRecord.SkillRecord.Attack;
                // Base attack times the buff rate, truncated by the int cast: 99 at rate 0.5 gives
                // 49.
                damage = (int)(damage * aFlrBoss.GetBuffDebuffAtkRate());
                string damageStr = damage.ToString();
                // The up check comes first, so if both up and down are reported, the up colour is
                // used.
                if (aFlrBoss.IsAtkUp())
                {
                    damageStr = AcGameUtility.GrantColorCharacter(damageStr, Singleton<AcGuiColorDefine>.Instance.GetStatusUpColor());
                }
                else if (aFlrBoss.IsAtkDown())
                {
                    damageStr = AcGameUtility.GrantColorCharacter(damageStr, Singleton<AcGuiColorDefine>.Instance.GetStatusDownColor());
                }
                aActionDetailStr = aActionRecord.ActionDetail.Replace("#param", damageStr);
                break;
            case EDgUnitSkillType.Enemy_Recover:
                aActionDetailStr = aActionRecord.ActionDetail.Replace("#param", aActionRecord.SkillRecord.Recover.ToString());
                break;
            case EDgUnitSkillType.Enemy_Buff:
            case EDgUnitSkillType.Enemy_Debuff:
                // Buff and debuff texts have no number put in.
                aActionDetailStr = aActionRecord.ActionDetail;
                break;
        }
        return aActionDetailStr;
    }
}
