/*
 * Shows sprite markers over dungeon grid cells, using four separate pools so normal, enemy-attack,
 * skill and raid-boss markers can be placed and cleared independently. The static entry points
 * check IsValid and forward to the singleton instance. Each emit path first hides every marker in
 * its pool, then places one sprite per grid at that grid's local position under this transform.
 * Skill markers fade together through one shared TweenAlpha, whose value Update copies onto every
 * active skill sprite. Raid-boss markers can also be emitted in numbered groups, which a coroutine
 * blinks one group at a time, with an alert sound, until the markers are destroyed or the group
 * list is replaced.
 */
using System;
using System.Collections.Generic;

using UnityEngine;

public class AcDgGridMarkerManager : Singleton<AcDgGridMarkerManager>
{
    /// <summary>
    /// Prefab cloned by all four pools; the emit paths read a UISprite and a TweenAlpha from each
    /// instance and use the TweenAlpha directly.
    /// </summary>
    [SerializeField]
    private GameObject m_pfbMarker;

    /// <summary>
    /// Shared fade for skill markers. While it is enabled, Update copies its current value onto
    /// every active skill sprite. Awake disables it, and SetEnableSkillMarkerTween turns it on or
    /// off.
    /// </summary>
    [SerializeField]
    private TweenAlpha m_twSkillMarkAlpha;

    /// <summary>
    /// Each emit resets this widget's alpha to 1, so markers are drawn at full alpha whatever value
    /// it held before.
    /// </summary>
    [SerializeField]
    private UIWidget m_uiWidget;

    /// <summary>
    /// Size handed to SetTransformParent for every marker placed.
    /// </summary>
    [SerializeField]
    private Vector3 m_spMarkerSize = new Vector3(0.5f, 0.5f, 0.5f);
    
    /// <summary>
    /// One pool per marker kind; emitting or destroying on one pool leaves markers from the others
    /// untouched.
    /// </summary>
    private LcIndexedMonoBehaviourPool<UISprite> m_poolMarker;
    private LcIndexedMonoBehaviourPool<UISprite> m_poolMarkerEnemyAttack;
    private LcIndexedMonoBehaviourPool<UISprite> m_poolMarkerSkill;
    private LcIndexedMonoBehaviourPool<UISprite> m_poolMarkerRaidBoss;

    /// <summary>
    /// Handle of the running group-blink coroutine, stopped before a new one starts so that only
    /// one loop drives the raid-boss groups.
    /// </summary>
    private Coroutine m_crtnEmitGroupMarker;
    /// <summary>
    /// Maps a raid-boss group index to the sprites placed for it; only groups that received at
    /// least one sprite are stored.
    /// </summary>
    private Dictionary<Int32, List<UISprite>> m_dictSpriteGroup;
    /// <summary>
    /// Groups the blink loop cycles through. This is the list object handed to the coroutine, not a
    /// copy, and GetShowGroupList returns that same reference.
    /// </summary>
    private List<Int32> m_showGroupList;

    // --------------------------------------------------
    // static

    public static void EmitMarker(EDgGridMarkerType aGridMarkerType, List<AcDgGrid> aGridList)
    {
        if (!IsValid)
        {
            return;
        }

        if (null == aGridList)
        {
            return;
        }

        // Passes false for blinking, so these markers stay at full alpha with their own tweens
        // stopped.
        Instance._emitMarker(Instance.m_poolMarker, aGridMarkerType, aGridList, false);
    }

    public static void DestroyMarker()
    {
        if (!IsValid)
        {
            return;
        }

        Instance._destroyMarker(Instance.m_poolMarker);
    }

    /// <summary>
    /// Returns the grids the enemy's attack covers, or null when the singleton is not valid.
    /// </summary>
    public static List<AcDgGrid> EmitMarkerEnemyAttack(AcDgFloorEnemy aFlrEnemy)
    {
        if (!IsValid)
        {
            return null;
        }

        return Instance._emitMarkerEnemyAttack(aFlrEnemy);
    }

    public static void DestroyMarkerEnemyAttack()
    {
        if (!IsValid)
        {
            return;
        }

        Instance._destroyMarker(Instance.m_poolMarkerEnemyAttack);
    }

    public static void EmitMarkerSkill(List<AcDgGrid> aGridList)
    {
        if (!IsValid)
        {
            return;
        }

        Instance._emitMarker(Instance.m_poolMarkerSkill, EDgGridMarkerType.SKILL_AREA, aGridList, false);
    }

    public static void DestroyMarkerSkill()
    {
        if (!IsValid)
        {
            return;
        }

        Instance._destroyMarker(Instance.m_poolMarkerSkill);
        // Skill markers share one tween, so it is stopped together with them. Otherwise Update
        // would keep overwriting the alpha of the next skill sprites emitted.
        Instance.SetEnableSkillMarkerTween(false);
    }

    public void SetEnableSkillMarkerTween(Boolean aEnable)
    {
        // Enabling restarts the tween from its beginning through PlayTweenBeginning. Disabling
        // only stops it, after which Update no longer touches the skill sprites' alpha.
        m_twSkillMarkAlpha.enabled = aEnable;
        if (true == aEnable)
        {
            AcGameUtility.PlayTweenBeginning(m_twSkillMarkAlpha, true);
        }
    }

    public static void EmitMarkerRaidBoss(List<AcDgGroupMarkerInfo> aGroupMarkerInfoList)
    {
        if (!IsValid)
        {
            return;
        }

        // Group overload: markers blink, and the groups shown first are those whose info has
        // ShowDefault set.
        Instance._emitGroupMarker(Instance.m_poolMarkerRaidBoss, EDgGridMarkerType.RAID_BOSS, aGroupMarkerInfoList, true);
    }
    public static void EmitMarkerRaidBoss(List<AcDgGrid> aGridList)
    {
        if (!IsValid)
        {
            return;
        }

        // List overload: places non-blinking markers without grouping. It does not touch the group
        // dictionary or stop a running blink loop, though both paths share m_poolMarkerRaidBoss.
        Instance._emitMarker(Instance.m_poolMarkerRaidBoss, EDgGridMarkerType.RAID_BOSS, aGridList, false);
    }

    public static void DestroyMarkerRaidBoss()
    {
        if (!IsValid)
        {
            return;
        }
        Instance._destroyMarker(Instance.m_poolMarkerRaidBoss);
        // Without this, the blink loop would keep reactivating the pooled sprites it still holds
        // in the dictionary.
        if (null != Instance.m_crtnEmitGroupMarker)
        {
            Instance.StopCoroutine(Instance.m_crtnEmitGroupMarker);
        }
        // Clearing the show list also empties the list object the coroutine was given, since
        // m_showGroupList holds that reference.
        Instance.m_dictSpriteGroup.Clear();
        Instance.m_showGroupList.Clear();
    }

    /// <summary>
    /// Restarts the blink loop over only the given groups. Sprites must already have been placed by
    /// the group overload of EmitMarkerRaidBoss, because a listed index missing from the dictionary
    /// ends the loop.
    /// </summary>
    public void DisplayOnlyTargetGroup(List<Int32> aGroupIndexList)
    {
        if (null != m_crtnEmitGroupMarker)
        {
            StopCoroutine(m_crtnEmitGroupMarker);
        }
        m_crtnEmitGroupMarker = StartCoroutine(_emitGroupMarkerCoroutine(aGroupIndexList));
        return;
    }

    public static void DestroyMarkerAll()
    {
        if (!IsValid)
        {
            return;
        }

        // Each call re-checks IsValid on its own. The skill call also stops the shared tween, and
        // the raid-boss call also stops the blink loop.
        DestroyMarker();
        DestroyMarkerEnemyAttack();
        DestroyMarkerSkill();
        DestroyMarkerRaidBoss();
    }

    /// <summary>
    /// Returns the live list the blink loop reads, not a copy.
    /// </summary>
    public List<Int32> GetShowGroupList()
    {
        return this.m_showGroupList;
    }
    // --------------------------------------------------
    // unity

    protected override void Awake()
    {
        base.Awake();

        // All four pools clone the same prefab and differ only in the count passed: 15 for
        // raid-boss markers against 5 for the others.
        m_poolMarker = new LcIndexedMonoBehaviourPool<UISprite>(m_pfbMarker, 5);
        m_poolMarkerEnemyAttack = new LcIndexedMonoBehaviourPool<UISprite>(m_pfbMarker, 5);
        m_poolMarkerSkill = new LcIndexedMonoBehaviourPool<UISprite>(m_pfbMarker, 5);
        m_poolMarkerRaidBoss = new LcIndexedMonoBehaviourPool<UISprite>(m_pfbMarker, 15);

        // The skill fade starts off until SetEnableSkillMarkerTween(true) is called, so Update
        // does nothing at first.
        m_twSkillMarkAlpha.enabled = false;
        // DestroyMarkerRaidBoss clears these collections, so they must exist before any destroy
        // call.
        m_dictSpriteGroup = new Dictionary<Int32, List<UISprite>>();
        m_showGroupList = new List<Int32>();
    }

    // --------------------------------------------------
    // protected

    private void Update()
    {
        if (false == m_twSkillMarkAlpha.enabled)
        {
            return;
        }

        // Only active skill sprites receive the tween's value, so all of them fade in step.
        foreach (UISprite sp in m_poolMarkerSkill.GetEnableObjectList())
        {
            sp.alpha = m_twSkillMarkAlpha.value;
        }
    }

    /// <summary>
    /// Hides every marker in the pool, then uses pool slot i for grid i, so a repeated call moves
    /// the same sprites instead of adding more. A null or empty list, or a marker type with no
    /// sprite name, leaves the pool fully hidden.
    /// </summary>
    private void _emitMarker(LcIndexedMonoBehaviourPool<UISprite> aPoolMarker, EDgGridMarkerType aGridMarkerType, List<AcDgGrid> aGridList, Boolean aIsBlink)
    {

        m_uiWidget.alpha = 1;

        aPoolMarker.DisableObjectAll();
        if (LcUtility.IsNullOrEmptyList(aGridList))
        {
            return;
        }

        string strSpriteName = _getSpriteName(aGridMarkerType);
        if (String.IsNullOrEmpty(strSpriteName))
        {
            return;
        }

        for (int i = 0; i < aGridList.Count; ++i)
        {
            AcDgGrid cur = aGridList[i];

            // A null slot skips only that grid; the following grids still get their own slots by
            // index.
            UISprite spMarker = aPoolMarker.GetObject(i);
            if (null == spMarker)
            {
                continue;
            }
            spMarker.spriteName = strSpriteName;

            Vector3 v3Pos = cur.transform.localPosition;
            // Depth is fixed at -0.1 instead of being taken from the grid.
            v3Pos.z = -0.1f;

            LcUtility.SetTransformParent(spMarker.transform, this.transform, v3Pos, m_spMarkerSize, Quaternion.identity);
            
            TweenAlpha tw = spMarker.gameObject.GetComponent<TweenAlpha>();
            // Blinking markers restart their own TweenAlpha. Static markers stop it and force
            // alpha to 1, because a reused pooled sprite can still carry the alpha its tween last
            // wrote.
            if (true == aIsBlink)
            {
                AcGameUtility.PlayTweenBeginning(tw, true);
            }
            else
            {
                tw.enabled = false;
                spMarker.color = new Color(spMarker.color.r, spMarker.color.g, spMarker.color.b, 1);
            }
            spMarker.gameObject.SetActive(true);
        }
    }

    /// <summary>
    /// Places every grid of every group through one running pool index, so groups take consecutive
    /// slots. For example, with groups of 3 and 2 grids, the first uses slots 0 to 2 and the second
    /// uses slots 3 and 4. The coroutine started at the end hides them all, then shows groups in
    /// turn.
    /// </summary>
    private void _emitGroupMarker(LcIndexedMonoBehaviourPool<UISprite> aPoolMarker, EDgGridMarkerType aGridMarkerType, List<AcDgGroupMarkerInfo> aGroupMarkerInfoList, Boolean aIsBlink)
    {
        m_uiWidget.alpha = 1;

        aPoolMarker.DisableObjectAll();

        string strSpriteName = _getSpriteName(aGridMarkerType);
        if (String.IsNullOrEmpty(strSpriteName))
        {
            return;
        }

        m_dictSpriteGroup.Clear();
        // Collects the groups flagged ShowDefault; this becomes the coroutine's starting list.
        List<Int32> showDefaultList = new List<Int32>();
        Int32 count = 0;
        foreach (AcDgGroupMarkerInfo currentInfo in aGroupMarkerInfoList)
        {
            List<UISprite> spList = new List<UISprite>();
            foreach (AcDgGrid cur in currentInfo.GridList)
            {
                // A null slot does not advance count, so the next grid requests the same index
                // again.
                UISprite spMarker = aPoolMarker.GetObject(count);
                if (null == spMarker)
                {
                    continue;
                }
                spMarker.spriteName = strSpriteName;

                Vector3 v3Pos = cur.transform.localPosition;
                v3Pos.z = -0.1f;

                LcUtility.SetTransformParent(spMarker.transform, this.transform, v3Pos, m_spMarkerSize, Quaternion.identity);
                spList.Add(spMarker);
                count++;
            }
            // Groups that ended up with no sprites are left out of both the dictionary and the
            // default list.
            if (false == LcUtility.IsNullOrEmptyList(spList))
            {
                // Indexer assignment: if a GroupIndex is repeated in the input, only the last
                // group's sprites are kept under that key, while the earlier sprites stay placed.
                m_dictSpriteGroup[currentInfo.GroupIndex] = spList;
                if (currentInfo.ShowDefault)
                {
                    showDefaultList.Add(currentInfo.GroupIndex);
                }
            }
        }
        
        if (null != m_crtnEmitGroupMarker)
        {
            StopCoroutine(m_crtnEmitGroupMarker);
        }

        m_crtnEmitGroupMarker = StartCoroutine(_emitGroupMarkerCoroutine(showDefaultList));

        return;
    }

    /// <summary>
    /// Adopts the given list as the show list, hides every grouped sprite, then loops forever. For
    /// each listed group, it activates the group's sprites, restarts their tweens, plays the alert
    /// once, waits twice the tween duration, and hides them again. For example, with groups [2, 5]
    /// and a 0.4 s tween, group 2 shows for 0.8 s, then group 5 for 0.8 s, then group 2 again. A
    /// null or empty list leaves everything hidden and ends at once.
    /// </summary>
    private System.Collections.IEnumerator _emitGroupMarkerCoroutine(List<Int32> aShowGroupList)
    {
        m_showGroupList = aShowGroupList;
        foreach (KeyValuePair<Int32, List<UISprite>> pair in m_dictSpriteGroup)
        {
            foreach (UISprite sp in pair.Value)
            {
                sp.gameObject.SetActive(false);
            }
        }

        if (true == LcUtility.IsNullOrEmptyList(m_showGroupList))
        {
            yield break;
        }

        while (true)
        {
            foreach (Int32 currentGroup in m_showGroupList)
            {
                // A listed index missing from the dictionary ends the whole loop here, with that
                // group and any later ones never shown.
                if (false == m_dictSpriteGroup.ContainsKey(currentGroup))
                {
                    yield break;
                }

                float twAlphaDuration = 0;
                foreach (UISprite sp in m_dictSpriteGroup[currentGroup])
                {
                    sp.gameObject.SetActive(true);
                    TweenAlpha tw = sp.gameObject.GetComponent<TweenAlpha>();
                    AcGameUtility.PlayTweenBeginning(tw, true);
                    // Each sprite overwrites this value, so the wait uses the duration of the
                    // group's last sprite.
                    twAlphaDuration = tw.duration;
                }

                SingletonDontDestroyGameObject<SoundManager>.Instance.PlaySe(ESeName.se_raidboss_alert.ToString(), 0, 0, false);
                yield return new WaitForSeconds(twAlphaDuration * 2);

                foreach (UISprite sp in m_dictSpriteGroup[currentGroup])
                {
                    sp.gameObject.SetActive(false);
                }
            }
        }
    }

    /// <summary>
    /// Maps a marker type to its sprite name, and both tutorial types share one name. Any other
    /// type returns an empty string, which makes both emit paths place nothing.
    /// </summary>
    private String _getSpriteName(EDgGridMarkerType aGridMarkerType)
    {
        switch (aGridMarkerType)
        {
            case EDgGridMarkerType.ENEMY_ATTACK:
                {
                    return "ui_dg_area00";
                }
            case EDgGridMarkerType.SKILL_AREA:
                {
                    return "ui_dg_area02";
                }
            case EDgGridMarkerType.TUTORIAL_MOVE:
                {
                    return "ui_dg_area04";
                }
            case EDgGridMarkerType.TUTORIAL_ATTACK:
                {
                    return "ui_dg_area04";
                }
            case EDgGridMarkerType.RAID_BOSS:
                {
                    return "ui_dg_area01";
                }
        }

        return String.Empty;
    }

    private void _destroyMarker(LcIndexedMonoBehaviourPool<UISprite> aPoolMarker)
    {
        aPoolMarker.DisableObjectAll();
    }

    /// <summary>
    /// Picks a grid shape from the enemy's attack type. Types 250, 500 and 600 use GetGrid8Way at
    /// distance 1, 200 uses GetGridCross, and 100 uses GetGridSide. Types 450, 400 and 300 use the
    /// same three queries out to GetFloorMaxLength, and 700 marks only the hero's current cell.
    /// Markers blink and are emitted only for a non-empty result, so an unlisted type returns null
    /// and leaves earlier enemy-attack markers showing.
    /// </summary>
    private List<AcDgGrid> _emitMarkerEnemyAttack(AcDgFloorEnemy aFlrEnemy)
    {
        List<AcDgFloorEnemy> listAllEnemy = AcDgGridManager.GetFloorEnemyList();

        UInt32 atkType = aFlrEnemy.RecordLink.AttackType;


        List<AcDgGrid> listGrid = null;

        switch (atkType)
        {
            case 250:
            case 500:
            case 600: listGrid = AcDgGridManager.GetGrid8Way(aFlrEnemy.GridX, aFlrEnemy.GridY, 1); break;
            case 200: listGrid = AcDgGridManager.GetGridCross(aFlrEnemy.GridX, aFlrEnemy.GridY, 1); break;
            case 100: listGrid = AcDgGridManager.GetGridSide(aFlrEnemy.GridX, aFlrEnemy.GridY, 1); break;
            case 450: listGrid = AcDgGridManager.GetGrid8Way(aFlrEnemy.GridX, aFlrEnemy.GridY, AcDgInfoManager.GetFloorMaxLength()); break;
            case 400: listGrid = AcDgGridManager.GetGridCross(aFlrEnemy.GridX, aFlrEnemy.GridY, AcDgInfoManager.GetFloorMaxLength()); break;
            case 300: listGrid = AcDgGridManager.GetGridSide(aFlrEnemy.GridX, aFlrEnemy.GridY, AcDgInfoManager.GetFloorMaxLength()); break;
            case 700: listGrid = new List<AcDgGrid>(); listGrid.Add(AcDgGridManager.GetGrid(AcDgHero.FloorHero.GridX, AcDgHero.FloorHero.GridY)); break;
        }

        if (!LcUtility.IsNullOrEmptyList(listGrid))
        {
            _emitMarker(m_poolMarkerEnemyAttack, EDgGridMarkerType.ENEMY_ATTACK, listGrid, true);
        }

        return listGrid;
    }
}


/// <summary>
/// Input for the raid-boss group overload: one group's grids, its dictionary key, and whether it
/// belongs to the starting blink list.
/// </summary>
public class AcDgGroupMarkerInfo
{
    public Int32 GroupIndex;

    public List<AcDgGrid> GridList;
    public Boolean ShowDefault;
}
