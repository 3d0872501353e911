/*
 * Static helpers for a grid-based dungeon battle. Membership checks decide rules from enum, string
 * and numeric ids; a shared color-strength table drives the attribute damage adjustments; gold,
 * floor and bag values are read from and written to the user data on the persistent DataHolderNew
 * singleton. Other helpers turn angles and grid positions into eight-way directions and unit
 * offsets, fill master-data text templates for status and skill descriptions, and score a cleared
 * stage on turns, damage, attack and kills before mapping that score to the protocol rank type.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Linq;

public static class AcDgUtility
{
    /// <summary>
    /// Shared lookup of each color's AttributeStrength, read by the four IsStrong/IsWeak helpers.
    /// Color01 to Color03 form a three-way cycle, each entry naming the other two in different
    /// slots. Color04 and Color05 pass each other in both slots. A color missing from this table
    /// makes every strength check return false.
    /// </summary>
    public static Dictionary<EColorType, AttributeStrength> DictAttributeStrength = new Dictionary<EColorType, AttributeStrength>()
    {
        { EColorType.Color01, new AttributeStrength(EColorType.Color01, EColorType.Color03, EColorType.Color02) },
        { EColorType.Color02, new AttributeStrength(EColorType.Color02, EColorType.Color01, EColorType.Color03) },
        { EColorType.Color03, new AttributeStrength(EColorType.Color03, EColorType.Color02, EColorType.Color01) },
        { EColorType.Color04, new AttributeStrength(EColorType.Color04, EColorType.Color05, EColorType.Color05) },
        { EColorType.Color05, new AttributeStrength(EColorType.Color05, EColorType.Color04, EColorType.Color04) },
    };

    //===========================================================================================================
    public static bool IsContaintsFloorObjectType( EFloorObjectType aSerchParam, params EFloorObjectType[] aParamList )
    {
        // A null or empty list returns false before the scan. Otherwise this is a linear search
        // that stops at the first equal value.
        if (LcUtility.IsNullOrEmptyArray<EFloorObjectType>(aParamList))
        {
            return false;
        }

        foreach (EFloorObjectType v in aParamList)
        {
            if (v == aSerchParam)
            {
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// Same null-or-empty and linear-scan rule as the floor-object check, over touch states.
    /// </summary>
    public static bool IsContaintsTouchState( EDgTouchState aSerchParam, params EDgTouchState[] aParamList)
    {
        if (LcUtility.IsNullOrEmptyArray<EDgTouchState>(aParamList))
        {
            return false;
        }

        foreach (EDgTouchState v in aParamList)
        {
            if (v == aSerchParam)
            {
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// Same null-or-empty and linear-scan rule, over directions.
    /// </summary>
    public static bool IsContaintsDir( EDgDir aSerchParam, params EDgDir[] aParamList)
    {
        if (LcUtility.IsNullOrEmptyArray<EDgDir>(aParamList))
        {
            return false;
        }

        foreach (EDgDir v in aParamList)
        {
            if (v == aSerchParam)
            {
                return true;
            }
        }

        return false;
    }

    public static bool IsDamagedByHero( EDamagedBy aDamagedBy )
    {
        // Uses the non-short-circuit | operator, so every comparison runs. The result is the same
        // as with ||: true only for the six hero damage sources listed.
        bool bResult =
              aDamagedBy == EDamagedBy.Hero
            | aDamagedBy == EDamagedBy.HeroCritical
            | aDamagedBy == EDamagedBy.HeroPoison
            | aDamagedBy == EDamagedBy.HeroSkill
            | aDamagedBy == EDamagedBy.HeroSkillDeath
            | aDamagedBy == EDamagedBy.HeroBomb;
            
        return bResult;
    }

    public static bool IsAroundMonsterOverCount( int aGridX, int aGridY, int aCount )
    {
        // Fetches the grid area around the given cell. An empty or null result returns false
        // whatever aCount is.
        List<AcDgGrid> grids = AcDgGridManager.GetGridArea(aGridX, aGridY, 1, false);
        if (LcUtility.IsNullOrEmptyList<AcDgGrid>(grids))
        {
            return false;
        }
        // Keeps grids holding an ENEMY or ENEMY_MIMICRY object. Grids are counted, not monsters:
        // two enemies on one grid add one to the count.
        grids = grids.Where(elm => elm.HasType(EFloorObjectType.ENEMY) || elm.HasType(EFloorObjectType.ENEMY_MIMICRY)).ToList();

        // At least aCount matching grids gives true. For example, three enemy grids with aCount 3
        // returns true, and with aCount 4 returns false.
        return (aCount <= grids.Count);
    }

    public static EDgDir GetLiftDirRandom()
    {
        // The integer Random.Range excludes its upper bound, so seed is 0 to 3 with equal chance
        // and every case below is reachable. The final return only satisfies the compiler.
        int seed = Random.Range(0, 4);
        switch(seed)
        {
            case 0: return EDgDir.Left;
            case 1: return EDgDir.Right;
            case 2: return EDgDir.Top;
            case 3: return EDgDir.Bottom;
        }
        return EDgDir.Left;
    }

    public static void ThrowFloorObjectRandom(GameObject aGo, bool aIsDestroy, float aDestroyDelay)
    {
        // Adds a Rigidbody with gravity so the object flies off under Unity physics.
        Rigidbody 물리 = aGo.AddComponent<Rigidbody>();
        물리.useGravity = true;
        // The horizontal push is 60 to 110, and Random.Range(0,2) yields 0 or 1, which picks the
        // sign. The upward push is 400 to 600 and there is no depth force, so the object arcs
        // sideways within its plane.
        물리.AddForce( new Vector3((Random.Range(50, 100f)+10) * (Random.Range(0,2) % 2==0 ? -1 : 1), Random.Range(400, 600f), 0) );
        // Random.Range is given min above max, which yields a value between -1000 and -500
        // degrees. That angle is added on z over 2 seconds while the scale grows by 5 on x and y.
        float angle = Random.Range(-500, -1000f);
        iTween.RotateAdd(aGo, iTween.Hash("z", angle, "easetype", iTween.EaseType.linear, "time", 2f));
        iTween.ScaleAdd(aGo, iTween.Hash("x", 5, "y", 5, "easetype", iTween.EaseType.linear, "time", 2f));
        
        // Destruction is optional here, unlike the front variant, which always destroys the object
        // after aDestroyDelay.
        if( aIsDestroy ) { GameObject.Destroy(aGo, aDestroyDelay); }
    }

    public static void ThrowFrontFloorObjectRandom(GameObject aGo, float aDestroyDelay)
    {
        Rigidbody 물리 = aGo.AddComponent<Rigidbody>();
        물리.useGravity = true;
        // Unlike the sideways throw, the x push spans 60 to 1010 with a random sign and the y push
        // spans 0 to 500. A negative z push of 60 to 1010 adds depth.
        물리.AddForce( new Vector3((Random.Range(50, 1000f)+10) * (Random.Range(0,2) % 2==0 ? -1 : 1), 
                                    Random.Range(0, 500f), 
                                    (Random.Range(50, 1000f)+10) * -1) );
        float angle = Random.Range(-1000, 1000f);
        // The same random angle is added to both x and y rotation over 2 seconds.
        iTween.RotateAdd(aGo, iTween.Hash("x", angle, "y", angle, "easetype", iTween.EaseType.linear, "time", 2f));
        
        GameObject.Destroy(aGo, aDestroyDelay);
    }

    public static EDgDir GetGimmickDir(uint aGimmickId, int aGridX)
    {
        // Only gimmick id 300 has a direction; every other id gets EDgDir.None.
        if (aGimmickId == 300)
        {
            int floorWidth = AcDgInfoManager.GetFloorWidth();

            // Integer halving: a width of 7 gives middle 3, so x 0 to 2 gets direction 6 and x 3
            // to 6 gets direction 4.
            int middle = floorWidth / 2;
            // With an even width such as 6, middle is 3 and column 3 is treated as the centre; it
            // picks 4 or 6 at random with equal chance.
            if (floorWidth % 2 == 0 && aGridX == middle)
            {
                return (EDgDir)((Random.Range(0, 2) % 2 == 0) ? 4 : 6);
            }

            return (EDgDir)((aGridX < middle) ? 6 : 4);
        }

        return EDgDir.None;
    }

    public static bool IsEvolutionableKilledBy(EDamagedBy aKilledBy)
    {
        // Hero and enemy attack kinds, fire, time-bomb, fixed-damage gimmicks and Satan count
        // here. Any other kill source returns false.
        bool result = (aKilledBy == EDamagedBy.Enemy)
            || (aKilledBy == EDamagedBy.EnemyCritical)
            || (aKilledBy == EDamagedBy.EnemyPoison)
            || (aKilledBy == EDamagedBy.GimmickFire)
            || (aKilledBy == EDamagedBy.GimmickTimeBomb)
            || (aKilledBy == EDamagedBy.Hero)
            || (aKilledBy == EDamagedBy.HeroBomb)
            || (aKilledBy == EDamagedBy.HeroCritical)
            || (aKilledBy == EDamagedBy.HeroPoison)
            || (aKilledBy == EDamagedBy.HeroSkill)
            || (aKilledBy == EDamagedBy.HeroSkillDeath)
            || (aKilledBy == EDamagedBy.Satan)
            || (aKilledBy == EDamagedBy.GimmickFixDamage);

        return result;
    }

    /// <summary>
    /// The hero's avatar is the unit in the Unit1 slot of the user's current deck.
    /// </summary>
    public static AcUnitInfo GetAvatarUnit( AcUserData aUserData )
    {
        return SingletonDontDestroyGameObject<DataHolderNew>.Instance.DeckManager.GetUnitCurrent( EDeckPos.Unit1 );
    }

    /// <summary>
    /// Removes the object from the cell at its own GridX/GridY through the grid manager, then from
    /// the managed list, before destroying it. Null input does nothing.
    /// </summary>
    public static void RemoveGridAndDestroyGameObject( AcDgFloorObject aFloorObject, float aDelay)
    {

        if (aFloorObject == null)
        {
            return;
        }

        // Grid and manager removal happen right away while Destroy is deferred by aDelay. Game
        // logic stops seeing the object at once, but it stays visible until the delay ends.
        AcDgGridManager.RemoveGridObject(aFloorObject.ObjectId, aFloorObject.GridX, aFloorObject.GridY);
        AcDgGridManager.DeleteManagedFloorObject(aFloorObject.ObjectId);

        GameObject.Destroy(aFloorObject.gameObject, aDelay);
    }

    /// <summary>
    /// Overload for callers that already hold the grid. It removes the object from that grid
    /// directly instead of looking the cell up by the object's coordinates, and a null grid or
    /// object does nothing.
    /// </summary>
    public static void RemoveGridAndDestroyGameObject(AcDgGrid aGrid, AcDgFloorObject aFloorObject, float aDelay)
    {
        if (aGrid == null)
        {
            return;
        }

        if( aFloorObject == null )
        {
            return;
        }

        // The two boolean flags are passed to AcDgGrid.RemoveObject as given.
        aGrid.RemoveObject(aFloorObject.ObjectId, false, true);
        AcDgGridManager.DeleteManagedFloorObject(aFloorObject.ObjectId);

        GameObject.Destroy(aFloorObject.gameObject, aDelay);
    }

    public static bool IsDungeonActiveRangeFromHero(int aGridY)
    {
        int heroGridY = AcDgHero.GetCurrentGridY();
        // The result depends only on aGridY compared with AcDgDefine.HEIGHT.
        if (aGridY < AcDgDefine.HEIGHT)
        {
            return true;
        }
        return false;
    }

    public static int GetMaxOwnItemCount()
    {
        // A BagSize of 0 is treated as unset and falls back to 8 slots.
        if (SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.BagSize == 0)
        {
            return 8;
        }
        return SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.BagSize;
    }

    public static bool IsItemCountOver(int aCount)
    {
        return true;
    }

    public static bool IsDying( int aCurrentLife, int aMaxLife)
    {
        // The threshold is a quarter of max life, truncated. Max 10 gives 2, so life 2 or less is
        // dying; max 3 gives 0, so only life 0 or below qualifies.
        return (aCurrentLife <= (int)(aMaxLife * 0.25f));
    }

    public static bool IsLowLife(int aCurrentLife, int aMaxLife)
    {
        // The threshold comes from the AcDgSetting DangerSignalPer ratio, truncated. Life exactly
        // 1 also counts, which covers small maxima where truncation makes the threshold 0.
        return (aCurrentLife <= (int)(aMaxLife * Singleton<AcDgSetting>.Instance.DangerSignalPer)) || (aCurrentLife == 1);
    }

    public static int GetCurrentGold()
    {
        // Both guards make this return 0 before the data holder or user data exist, so 0 can mean
        // either no gold or no data.
        if (SingletonDontDestroyGameObject<DataHolderNew>.Instance == null)
        {
            return 0;
        }
        
        if( SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData == null )
        {
            return 0;
        }

        return SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.TotalGold;
    }

    /// <summary>
    /// Writes Gold, while the reader and the cap in AddGold use TotalGold. When data is missing the
    /// call does nothing.
    /// </summary>
    public static void SetGold(int aGold)
    {
        if (SingletonDontDestroyGameObject<DataHolderNew>.Instance == null)
        {
            return;
        }

        if (SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData == null)
        {
            return;
        }

        SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.Gold = aGold;
    }

    public static int AddGold(int aAddGold)
    {
        if (SingletonDontDestroyGameObject<DataHolderNew>.Instance == null)
        {
            return 0;
        }

        if (SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData == null)
        {
            return 0;
        }

        // Tutorial dungeons leave gold unchanged and just report the current TotalGold.
        if( AcDgInfoManager.IsTutorialDungeon() )
        {
            return SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.TotalGold;
        }

        int AddResultGold = aAddGold;
        int CurrentGold = SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.TotalGold + aAddGold;

        // The cap comes from master data under the key GOLD_MAX.
        int GoldMax = Singleton<AcMasterDataAll>.Instance.GetValue("GOLD_MAX");

        // Clamps the increase so TotalGold reaches the cap exactly. TotalGold 900, add 200, cap
        // 1000 gives 1100 over the cap, so only 100 is added. If TotalGold already exceeds the
        // cap, the computed amount is negative and Gold is lowered.
        if ( GoldMax < CurrentGold)
        {
            AddResultGold = GoldMax - SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.TotalGold;
        }

        // The increase goes into Gold, and the return value reads TotalGold back afterwards.
        SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.Gold += AddResultGold;

        return SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.TotalGold;
    }

    public static int AddTotalFloor(int aAddFloor)
    {
        if (SingletonDontDestroyGameObject<DataHolderNew>.Instance == null)
        {
            return 0;
        }

        if (SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData == null)
        {
            return 0;
        }

        // Adds without any cap and returns the new count. Missing data returns 0.
        SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.TotalFloorCount += aAddFloor;

        return SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.TotalFloorCount;
    }

    public static void UpdateAttackPowInfo()
    {
        // The attack display reset only happens while a floor hero exists.
        AcDgFloorHero Hero = AcDgHero.FloorHero;
        if (Hero == null)
        {
            return;
        }

        AcDgGuiAttack.Reset();
    }

    public static void SetAlphaTweenerConfiguration(UIPanel aPanel, EDgAlphaTweenerMode aMode)
    {
        if (aPanel == null)
        {
            return;
        }

        TweenAlpha tweenerAlpha = aPanel.GetComponent<TweenAlpha>();
        if (tweenerAlpha == null)
        {
            return;
        }

        // NORMAL fades from the current alpha up to 1 and FADE fades down to 0.2, both once over
        // 0.5 seconds. Any other mode returns before the tween is restarted, leaving it untouched.
        switch( aMode )
        {
            case EDgAlphaTweenerMode.NORMAL:
                tweenerAlpha.duration = 0.5f;
                tweenerAlpha.from = aPanel.alpha;
                tweenerAlpha.to = 1;
                tweenerAlpha.style = UITweener.Style.Once;
                break;

            case EDgAlphaTweenerMode.FADE:
                tweenerAlpha.duration = 0.5f;
                tweenerAlpha.from = aPanel.alpha;
                tweenerAlpha.to = 0.2f;
                tweenerAlpha.style = UITweener.Style.Once;
                break;

            default:
                return;
        }

        // Rewinds and re-enables the tween so the new from/to values play from the start even if
        // it already ran.
        tweenerAlpha.ResetToBeginning();
        tweenerAlpha.enabled = true;
    }

    /// <summary>
    /// A level-up only refreshes the attack display, through UpdateAttackPowInfo.
    /// </summary>
    public static void UpdateLevelUp()
    {
        UpdateAttackPowInfo();
    }

    //===========================================================================================================
    public static void ToHalfAlphaGridSelecting(bool aIsForward, UIPanel aPanel, TweenAlpha aTwAlpha)
    {
        // Starts from the panel's current alpha so a reversal mid-fade does not jump. Forward dims
        // to 0.3 and backward restores 1. Neither argument is checked for null.
        aTwAlpha.from = aPanel.alpha;
        if (aIsForward)
        {
            aTwAlpha.to = 0.3f;
        }
        else
        {
            aTwAlpha.to = 1f;
        }
        AcGameUtility.PlayTweenBeginning(aTwAlpha, true);
    }

    public static bool IsGuiButtonClickable()
    {
        // Buttons respond only when all three hold: the game is in GAMING state, it is the hero's
        // action turn, and processing is in the PROCESSING state.
        if (!Singleton<AcDgGameController>.Instance.IsGameState(EDgGameState.GAMING))
        {
            return false;
        }

        if (!Singleton<AcDgGameController>.Instance.IsActionTurnHero())
        {
            return false;
        }

        if (!Singleton<AcDgGameController>.Instance.IsProcessState(EDgProcessState.PROCESSING))
        {
            return false;
        }

        return true;
    }

    public static bool IsHoverUiObject()
    {
        // Uses NGUI's UICamera, so any hovered NGUI object blocks world input checks that call
        // this.
        return UICamera.hoveredObject != null;
    }

    public static int GetBuffDebuffLv( AcDgBuffDebuff aState )
    {
        // Level 1 is the default, including when the state is neither attack up nor attack down.
        int lv = 1;
        // Attack up is checked first, so a state reporting both is graded as up.
        if (aState.IsAtkUp())
        {
            float rate = aState.GetAtkRate();
            // Buff rates grade as 5 or more to level 3 and 2 or more to level 2. For example, rate
            // 3 gives level 2.
            if (rate >= 5)
            {
                lv = 3;
            }
            else if( rate >= 2 )
            {
                lv = 2;
            }
            else
            {
                lv = 1;
            }
        }
        else if (aState.IsAtkDown())
        {
            float rate = aState.GetAtkRate();
            // Debuff rates grade the other way: below 0.25 gives level 3 and below 0.5 gives level
            // 2. For example, rate 0.3 gives level 2 and 0.6 gives level 1.
            if (rate < 0.25f )
            {
                lv = 3;
            }
            else if (rate < 0.5f)
            {
                lv = 2;
            }
            else
            {
                lv = 1;
            }
        }

        return lv;
    }

    public static string GetStatusText(AcDgBuffDebuff aStatus, string aSeparate = "\n")
    {
        // Builds lines in a fixed order: poison, then attack up or down (up wins), then defense
        // normal or all. Each template's #param is replaced by the status's remaining turns.
        string text = string.Empty;

        if( aStatus.IsPoison() )
        {
            AcDgStatusInfo info = aStatus.GetStatusInfo(EDgStatus.POISON);
            text += AcMasterDataText.GetText("TX_DG_STATUS_POISON").Replace("#param", info.Turn.ToString());
            text += aSeparate;
        }

        if( aStatus.IsAtkUp() )
        {
            AcDgStatusInfo info = aStatus.GetStatusInfo(EDgStatus.ATK_UP);
            text += AcMasterDataText.GetText("TX_DG_STATUS_ATK_UP").Replace("#param", info.Turn.ToString());
            text += aSeparate;
        }
        else if (aStatus.IsAtkDown())
        {
            AcDgStatusInfo info = aStatus.GetStatusInfo(EDgStatus.ATK_DOWN);
            text += AcMasterDataText.GetText("TX_DG_STATUS_ATK_DOWN").Replace("#param", info.Turn.ToString());
            text += aSeparate;
        }

        if (aStatus.IsDefenseNormal())
        {
            AcDgStatusInfo info = aStatus.GetStatusInfo(EDgStatus.DEFENSE_NORMAL);
            // The defense line is built from the target color name, a fixed literal and the value
            // rather than master text, and no separator follows it.
            text += info.TargetColor.ToString() + "么防御" + info.Value.ToString();
        }
        else if (aStatus.IsDefenseAll())
        {
            AcDgStatusInfo info = aStatus.GetStatusInfo(EDgStatus.DEFENSE_ALL);
            text += info.TargetColor.ToString() + "么乑防御" + info.Value.ToString();
        }


        return text;
    }

    public static string GetSkillInfo(AcMasterDataSkillRecord aSkillRecord, float aAttackRate)
    {
        string resultText = string.Empty;

        // Chooses which placeholders to fill by EffectId. Unknown ids return the template
        // unchanged.
        switch( aSkillRecord.EffectId)
        {
            case 200:
            case 210:
                {
                    // Ids 200 and 210 fill #param with the scaled, possibly colored attack value.
                    string attackText = _getSkillInfoAttack(aSkillRecord, aAttackRate);
                    resultText = aSkillRecord.SkillInfo.Replace("#param", attackText);
                }
                break;

            case 500:
                {
                    string attackText = _getSkillInfoAttack(aSkillRecord, aAttackRate);
                    // Param1 is stored in tenths of a percent: 150 becomes 15 for #percent.
                    float percentage = aSkillRecord.Param1 * 0.1f;
                    resultText = aSkillRecord.SkillInfo.Replace("#param", attackText);
                    resultText = resultText.Replace("#percent", percentage.ToString());
                }
                break;

            case 400:
                {
                    resultText = aSkillRecord.SkillInfo.Replace("#param", aSkillRecord.Recover.ToString());
                }
                break;

            case 600:
                {
                    // The before color comes from the skill's range id and the after color from
                    // Param1 as a color id.
                    string before = _getColorNameByRange((int)aSkillRecord.RangeId);
                    string after = _getColorNameByColorId((int)aSkillRecord.Param1);
                    resultText = aSkillRecord.SkillInfo.Replace("#before", before);
                    resultText = resultText.Replace("#after", after);
                }
                break;

            case 300:
            case 700:
            case 800:
                {
                    // Param2 in tenths fills #param and Param1 fills #turn as given. For example,
                    // Param2 300 and Param1 3 give 30 and 3.
                    float percentage = aSkillRecord.Param2 * 0.1f;
                    resultText = aSkillRecord.SkillInfo.Replace("#param", percentage.ToString());
                    resultText = resultText.Replace("#turn", aSkillRecord.Param1.ToString());
                }
                break;

            default:
                resultText = aSkillRecord.SkillInfo;
                break;
        }

        return resultText;
    }

    static string _getSkillInfoAttack(AcMasterDataSkillRecord aSkillRecord, float aAttackRate)
    {
        // The product is truncated: attack 120 at rate 1.5 gives 180, shown in the status-up
        // color. Below 1 the status-down color is used, and exactly 1 stays uncolored.
        int attackValue = (int)(aSkillRecord.Attack * aAttackRate);
        string attackText = attackValue.ToString();
        if (aAttackRate > 1)
        {
            attackText = AcGameUtility.GrantColorCharacter(attackText, Singleton<AcGuiColorDefine>.Instance.GetStatusUpColor());
        }
        else if (aAttackRate < 1)
        {
            attackText = AcGameUtility.GrantColorCharacter(attackText, Singleton<AcGuiColorDefine>.Instance.GetStatusDownColor());
        }

        return attackText;
    }

    static string _getColorNameByRange(int aRange)
    {
        string result = string.Empty;
        // The five block range ids that IsSkillTargetBlock accepts map to the same five color text
        // keys as color ids 1 to 5. Any other range gives an empty string.
        switch (aRange)
        {
            case 310:
                result = AcMasterDataText.GetText("TX_SK_INFO_RED");
                break;

            case 320:
                result = AcMasterDataText.GetText("TX_SK_INFO_BLUE");
                break;

            case 330:
                result = AcMasterDataText.GetText("TX_SK_INFO_GREEN");
                break;

            case 340:
                result = AcMasterDataText.GetText("TX_SK_INFO_WHITE");
                break;

            case 350:
                result = AcMasterDataText.GetText("TX_SK_INFO_BLACK");
                break;
        }
        return result;
    }

    static string _getColorNameByColorId(int aColorId)
    {
        string result = string.Empty;
        // Ids 1 to 6 map to color text keys, with 6 as colorless. Other ids give an empty string.
        switch( aColorId )
        {
            case 1: result = AcMasterDataText.GetText("TX_SK_INFO_RED"); break;
            case 2: result = AcMasterDataText.GetText("TX_SK_INFO_BLUE"); break;
            case 3: result = AcMasterDataText.GetText("TX_SK_INFO_GREEN"); break;
            case 4: result = AcMasterDataText.GetText("TX_SK_INFO_WHITE"); break;
            case 5: result = AcMasterDataText.GetText("TX_SK_INFO_BLACK"); break;
            case 6: result = AcMasterDataText.GetText("TX_SK_INFO_COLORLESS"); break;
        }
        return result;
    }

    public static bool IsSkillTargetOne(uint aSkillRangeId)
    {
        // Single-target ranges are 200 to 260 in steps of 10. The five IsSkillTarget sets share no
        // id, so at most one of them is true for a given range.
        if(
               aSkillRangeId == 200 
            || aSkillRangeId == 210 
            || aSkillRangeId == 220 
            || aSkillRangeId == 230 
            || aSkillRangeId == 240 
            || aSkillRangeId == 250 
            || aSkillRangeId == 260 
            )
        {
            return true;
        }
        return false;
    }

    public static bool IsSkillTargetParty( uint aSkillRangeId )
    {
        // Party ranges are 400 to 460 in steps of 10.
        if (aSkillRangeId == 400 
            || aSkillRangeId == 410 
            || aSkillRangeId == 420 
            || aSkillRangeId == 430 
            || aSkillRangeId == 440 
            || aSkillRangeId == 450 
            || aSkillRangeId == 460 
            )
        {
            return true; 
        }
        return false;
    }

    public static bool IsSkillTargetEnemy( uint aSkillRangeId )
    {
        // Enemy ranges are 500 to 560 in steps of 10.
        if (aSkillRangeId == 500
            || aSkillRangeId == 510
            || aSkillRangeId == 520 
            || aSkillRangeId == 530 
            || aSkillRangeId == 540 
            || aSkillRangeId == 550 
            || aSkillRangeId == 560 
            )
        {
            return true;
        }
        return false;
    }

    public static bool IsSkillTargetBlock(uint aSkillRangeId)
    {
        // Block ranges are 310 to 350 in steps of 10, matching the cases in _getColorNameByRange.
        if (aSkillRangeId == 310
            || aSkillRangeId == 320
            || aSkillRangeId == 330
            || aSkillRangeId == 340
            || aSkillRangeId == 350
            )
        {
            return true;
        }
        return false;
    }

    public static bool IsSkillTargetSelf(uint aSkillRangeId)
    {
        // Only range 1500 targets the caster itself.
        if (aSkillRangeId == 1500)
        {
            return true;
        }
        return false;
    }

    //===================================================================================
    public static double GetDirection(double aX, double aY)
    {
        // Parameters are taken as (x, y) but passed to Atan2 as (y, x), giving the angle from the
        // positive x axis in degrees, between -180 and 180.
        return System.Math.Atan2(aY, aX) * (180 / Mathf.PI);
    }

    /** 角度からType型を取得 ※単位：度 */
    public static EDgDir GetDirectionNo(double aDir)
    {
        // Splits the circle into eight 45-degree sectors centred on each direction, with upper
        // bounds inclusive. For example, 30 gives TopRight, -90 gives Bottom, and anything above
        // 157.5 or at most -157.5 falls through to Left. Positive angles mean Top, so y grows
        // upward here.
        if (-157.5 < aDir && aDir <= -112.5)
        {
            return EDgDir.BottomLeft;

        }
        else if (-112.5 < aDir && aDir <= -67.5)
        {
            return EDgDir.Bottom;

        }
        else if ((-67.5 < aDir && aDir <= -22.5))
        {
            return EDgDir.BottomRight;
        }
        else if ((-22.5 < aDir && aDir <= 22.5))
        {
            return EDgDir.Right;
        }
        else if ((22.5 < aDir && aDir <= 67.5))
        {
            return EDgDir.TopRight;
        }
        else if ((67.5 < aDir && aDir <= 112.5))
        {
            return EDgDir.Top;
        }
        else if ((112.5 < aDir && aDir <= 157.5))
        {
            return EDgDir.TopLeft;
        }
        else
        {
            return EDgDir.Left;
        }
    }

    public static Point GetDirectionNorm(EDgDir aDir)
    {
        // Returns grid steps in which Top is y -1 and Bottom is y +1, the reverse of the angle
        // convention in GetDirectionNo. None or any other value gives (0, 0).
        if (aDir == EDgDir.BottomLeft)
        {
            return new Point(-1, 1);
        }
        else if (aDir == EDgDir.Bottom)
        {
            return new Point(0, 1);
        }
        else if (aDir == EDgDir.BottomRight)
        {
            return new Point(1, 1);
        }
        else if (aDir == EDgDir.Right)
        {
            return new Point(1, 0);
        }
        else if (aDir == EDgDir.TopRight)
        {
            return new Point(1, -1);
        }
        else if (aDir == EDgDir.Top)
        {
            return new Point(0, -1);
        }
        else if (aDir == EDgDir.TopLeft)
        {
            return new Point(-1, -1);
        }
        else if (aDir == EDgDir.Left)
        {
            return new Point(-1, 0);
        }

        return new Point(0, 0);
    }

    public static EDgDir GetDirectionByGrid(int aFromGridX, int aFromGridY, int aToGridX, int aToGridY)
    {
        // The same cell has no direction and returns None instead of letting Atan2 of zero report
        // Right.
        if (aFromGridX == aToGridX && aFromGridY == aToGridY)
        {
            return EDgDir.None;
        }

        // Grids are converted to world coordinates first, so the angle follows world axes, where
        // up is positive y, rather than grid rows.
        Vector3 from = AcDgGridManager.GridToCoord(aFromGridX, aFromGridY);
        Vector3 to = AcDgGridManager.GridToCoord(aToGridX, aToGridY);
        Vector3 subtract = to - from;

        return AcDgUtility.GetDirectionNo(AcDgUtility.GetDirection(subtract.x, subtract.y));
    }

    //===================================================================================
    public static bool IsBackAliveClearState( Protocol.GameProgressStatusType aGameProgressStatusType )
    {
        // Counts as a back-alive clear for retire end, normal end, force end, restart end and both
        // cancel-restart states. DEATH_END is not included.
        switch( aGameProgressStatusType )
        {
            case Protocol.GameProgressStatusType.GAME_PROGRESS_STATUS_TYPE_RETIRE_END: return true;
            case Protocol.GameProgressStatusType.GAME_PROGRESS_STATUS_TYPE_END: return true;
            case Protocol.GameProgressStatusType.GAME_PROGRESS_STATUS_TYPE_CANCEL_RESTART_TOO_OLD: return true;
            case Protocol.GameProgressStatusType.GAME_PROGRESS_STATUS_TYPE_CANCEL_RESTART: return true;
            case Protocol.GameProgressStatusType.GAME_PROGRESS_STATUS_TYPE_RESTART_END: return true;
            case Protocol.GameProgressStatusType.GAME_PROGRESS_STATUS_TYPE_FORCE_END: return true;
        }

        return false;
    }

    public static bool IsEndDungeon(Protocol.GameProgressStatusType aGameProgressStatusType)
    {
        // Differs from IsBackAliveClearState: DEATH_END ends the dungeon here, while the
        // cancel-restart states do not.
        switch (aGameProgressStatusType)
        {
            case Protocol.GameProgressStatusType.GAME_PROGRESS_STATUS_TYPE_RETIRE_END: return true;
            case Protocol.GameProgressStatusType.GAME_PROGRESS_STATUS_TYPE_DEATH_END: return true;
            case Protocol.GameProgressStatusType.GAME_PROGRESS_STATUS_TYPE_END: return true;
            case Protocol.GameProgressStatusType.GAME_PROGRESS_STATUS_TYPE_FORCE_END: return true;
            case Protocol.GameProgressStatusType.GAME_PROGRESS_STATUS_TYPE_RESTART_END: return true;
        }

        return false;
    }

    public static Protocol.GameProgressStatusType GetGameProgressStatusTypeEnd()
    {
        // Defaults to END when no game controller exists.
        if( ! Singleton<AcDgGameController>.IsValid )
        {
            return Protocol.GameProgressStatusType.GAME_PROGRESS_STATUS_TYPE_END;
        }

        // A resumed floor reports RESTART_END in place of END.
        if( Singleton<AcDgGameController>.Instance.IsFloorResume() )
        {
            return Protocol.GameProgressStatusType.GAME_PROGRESS_STATUS_TYPE_RESTART_END;
        }

        return Protocol.GameProgressStatusType.GAME_PROGRESS_STATUS_TYPE_END;
    }

    public static bool IsDefineDungeonOperationCode( string aToken )
    {
        // Exact, case-sensitive match against the fixed set of dungeon operation tokens.
        return ( aToken == "move"
              || aToken == "attack"
              || aToken == "item"
              || aToken == "additem"
              || aToken == "delitem"
              || aToken == "skill"
              || aToken == "skilltap"
              || aToken == "skillpow"
              || aToken == "jobid"
              || aToken == "joblv"
              || aToken == "recoverall"
            );
    }

    public static bool IsDefineDungeonHelpCode(string aToken)
    {
        // Exact, case-sensitive match against the five help tokens.
        return (aToken == "help_before_player"
            || aToken == "help_ready_skill"
            || aToken == "help_after_skill"
            || aToken == "help_after_player"
            || aToken == "help_after_enemy"
          );
    }

    public static void ChangeToSatanWeakPoint( int aGridX, int aGridY)
    {
        // Clears every object on the cell first, then spawns the raid boss's weak monster there.
        // The grid is not null-checked.
        AcDgGrid grid = AcDgGridManager.GetGrid(aGridX, aGridY);
        grid.RemoveObjectAll(true, null);

        int weakMonsterId = SingletonDontDestroyGameObject<DataHolderNew>.Instance.RaidData.RaidData.raid_boss_info.weak_monster_id;

        // A weak monster id of 0 leaves the cell empty after clearing.
        if (weakMonsterId != 0)
        {
            AcDgDungeonGenerator.CreateFieldEnemy((uint)weakMonsterId, aGridX, aGridY, false, 0, 1, 0, EDgBuffDebuffFlag.NONE, false, false, false);
        }
    }

    public static bool IsInvokedHelp( string aHelpKey )
    {
        // A help key with id 0 counts as already shown, so callers never wait on it.
        int helpId = AcDgHelp.GetHelpId( aHelpKey );
        if( helpId == 0 )
        {
            return true;
        }

        // Otherwise it is shown only when the help panel exists and reports that help as read; no
        // panel gives false.
        return Singleton<AcHelpPanel>.IsValid && Singleton<AcHelpPanel>.Instance.IsReadHelp(helpId);
    }

    public static bool IsInvokedHelpMultiHit()
    {
        // Same check for one fixed help key.
        return IsInvokedHelp("TX_HLP_TITLE080_350");
    }

    public static Vector3 ConvertPositionMainToGui(Vector3 aPosition)
    {
        // Maps a main-camera position to the matching position in the GUI camera's space.
        return LcUtility.ConvertOtherCameraPositionView(aPosition, Singleton<AcDgCameraHolder>.Instance.CameraMain, Singleton<AcDgCameraHolder>.Instance.CameraGui);
    }

    // 확률적 명중 유무 판정
    public static bool IsRandomHit(float aRatio)
    {
        // A zero or negative ratio never hits.
        if (aRatio <= 0)
        {
            return false;
        }

        // The float Random.Range includes both ends, so a ratio of 1 or more always hits. A ratio
        // of 0.3 hits about 30% of the time.
        return (Random.Range(0, 1f) <= aRatio);
    }

    // 공격자와 방어자의 속성적 우위판정
    public static bool IsStrongColorAttacker(EColorType aAttackerColor, EColorType aDefenderColor)
    {
        // Compares the attacker's StrongColor with the defender's color. Colors missing from the
        // table are never strong.
        if (!DictAttributeStrength.ContainsKey(aAttackerColor))
        {
            return false;
        }

        if (DictAttributeStrength[aAttackerColor].StrongColor == aDefenderColor) 
        { 
            return true; 
        }

        return false;
    }

    /// <summary>
    /// Looks up the defender's entry: true when the defender's StrongColor is the attacker's color.
    /// </summary>
    public static bool IsStrongColorDefender(EColorType aAttackerColor, EColorType aDefenderColor)
    {
        if (!DictAttributeStrength.ContainsKey(aDefenderColor))
        {
            return false;
        }

        if (DictAttributeStrength[aDefenderColor].StrongColor == aAttackerColor) 
        { 
            return true; 
        }

        return false;
    }

    /// <summary>
    /// True when the attacker's WeakColor is the defender's color.
    /// </summary>
    public static bool IsWeakColorAttacker(EColorType aAttackerColor, EColorType aDefenderColor)
    {
        if (!DictAttributeStrength.ContainsKey(aAttackerColor))
        {
            return false;
        }

        if (DictAttributeStrength[aAttackerColor].WeakColor == aDefenderColor) 
        { 
            return true; 
        }

        return false;
    }

    /// <summary>
    /// True when the defender's WeakColor is the attacker's color. GetAttributeDamage and
    /// GetBlockColorDamage use this to raise damage.
    /// </summary>
    public static bool IsWeakColorDefender(EColorType aAttackerColor, EColorType aDefenderColor)
    {
        if (!DictAttributeStrength.ContainsKey(aDefenderColor))
        {
            return false;
        }

        if (DictAttributeStrength[aDefenderColor].WeakColor == aAttackerColor) 
        { 
            return true; 
        }

        return false;
    }

    public static EDgAttackAttrType GetAttrTypeAttacker(EColorType aAttackerColor, EColorType aDefenderColor)
    {
        // Strong is checked first, so where a color's StrongColor and WeakColor are the same,
        // Strong is returned.
        if (IsStrongColorAttacker(aAttackerColor, aDefenderColor))
        {
            return EDgAttackAttrType.Strong;
        }

        if (IsWeakColorAttacker(aAttackerColor, aDefenderColor))
        {
            return EDgAttackAttrType.Weak;
        }

        return EDgAttackAttrType.None;
    }

    // 속성에 따른 데지의 증감
    public static int GetAttributeDamage(int aDamage, EColorType aAttackerColor, EColorType aDefenderColor)
    {
        // Returns only the change to add to aDamage, not the new total.
        int result = aDamage;

        if (IsWeakColorDefender(aAttackerColor, aDefenderColor))
        {
            // The defender's weakness scales by AttributeGoodMonster. With 100 damage and a
            // multiplier of 1.5 the result is 150, and 50 is returned.
            result = (int)(result * Singleton<AcDgSetting>.Instance.AttributeGoodMonster);
        }
        else if (IsStrongColorDefender(aAttackerColor, aDefenderColor))
        {
            // The defender's strength scales by AttributeBadMonster, truncated.
            result = (int)(result * Singleton<AcDgSetting>.Instance.AttributeBadMonster);
            if (aDamage > 0)
            {
                // Positive damage never drops below 1: damage 1 scaled to 0 is raised to 1, so the
                // returned change is 0.
                result = Mathf.Clamp(result, 1, result);
            }
        }

        return result - aDamage;
    }

    // 방패의 속성에 따른 데미지의 증감
    public static int GetBlockColorDamage(int aBaseDamage, EColorType aSelfColor, EColorType aBlockColor)
    {
        // A block of the same color scales by AttributeGoodBlock. A block color that the own color
        // is weak against scales by AttributeBadBlock. Any other pair adds 0, and only the
        // difference from aBaseDamage is returned.
        int result = 0;
        if (aSelfColor == aBlockColor)
        {
            result = (int)(aBaseDamage * Singleton<AcDgSetting>.Instance.AttributeGoodBlock) - aBaseDamage;
        }
        else if (IsWeakColorDefender(aBlockColor, aSelfColor))
        {
            result = (int)(aBaseDamage * Singleton<AcDgSetting>.Instance.AttributeBadBlock) - aBaseDamage;
        }
        return result;
    }

    // 방패 사슬에 따른 데미지 증감
    public static int GetBlockChainDamage(int aBaseDamage, int aChainCount)
    {
        // Negative chains count as 0 and long chains stop at ChainBlockIncMaxNum. Base 100 with a
        // per-link rate of 0.1 and 3 links adds 30, truncated.
        int result = 0;

        // 값 제한<0 ~ 最大>
        int count = Mathf.Clamp(aChainCount, 0, (int)Singleton<AcDgSetting>.Instance.ChainBlockIncMaxNum);
        // 방패 사슬로 추가되는 데미지
        float damageRate = (float)(Singleton<AcDgSetting>.Instance.ChainBlockAttackRate * count);
        result = (int)(aBaseDamage * damageRate);

        return result;
    }

    // 데미지에 따른 히트 연출명 취득
    public static string GetHitEffectName(EColorType aAttackerColor, EDgAttackAttrType aAttackAttr)
    {
        // The color index is the enum value minus 1. The level is 0 for Weak, 1 for None and 2 for
        // Strong, and any other attribute keeps 0. A color with value 2 and Strong gives col1_lv2.
        int intAttackerColor = (int)aAttackerColor - 1;
        int level = 0;
        switch (aAttackAttr)
        {
            case EDgAttackAttrType.Weak: level = 0; break;
            case EDgAttackAttrType.None: level = 1; break;
            case EDgAttackAttrType.Strong: level = 2; break;
        }

        string path = AcResourcePathList.GetReourcePath(EResourcePathKey.PATH_D_DG_EFFECT);
        string effectName = path + string.Format("Effect_Monster_Hit_col{0}_lv{1}", intAttackerColor, level);

        return effectName;
    }

    // 턴수에 따른 리뷰 변경
    static public EDgReview GetReviewTurn(AcMasterDataStageRecord aStageRecord, int aTurn)
    {
        // Clearing within NormalPhaseTurn earns S and within twice that earns A. With 10 normal
        // turns, 10 gives S, 15 gives A and 21 gives B.
        int normalTurn = (int)aStageRecord.NormalPhaseTurn;

        if (aTurn <= normalTurn)
        {
            return EDgReview.S;
        }

        if (aTurn <= (normalTurn * 2))
        {
            return EDgReview.A;
        }

        return EDgReview.B;
    }

    // 피해에 의한 리뷰 변경
    public static EDgReview GetReviewDamage(int aDamage)
    {
        // No damage taken earns S, and up to half the hero's max life, truncated, earns A. It
        // reads the current FloorHero, so a hero must exist.
        if( aDamage <= 0 )
        {
            return EDgReview.S;
        }
        else if( aDamage <= (int)(AcDgHero.FloorHero.LifeMax * 0.5f) )
        {
            return EDgReview.A;
        }

        return EDgReview.B;
    }

    // ★공격력에 따른 리뷰 변경
    public static EDgReview GetReviewAttack(AcMasterDataStageRecord aStageRecord, int aAttack, int aAttackOver)
    {
        // The target is the highest HP among the current floor's monster records times
        // NormalPhaseTurn. A top HP of 200 over 5 turns gives 1000: 1000 or more earns S and 500
        // or more earns A.
        AcDgGeneratedDungeonInfo dungeonInfo = AcDgInfoManager.GetCurrentDungeonFloorInfo();
        int hp = 0;
        foreach( AcMasterDataDungeonRecordMonster monster in dungeonInfo.MonsterRecordList )
        {
            int monsterHp = AcGameUtility.GetMonsterHp((int)monster.Id, monster.Level);
            if( hp < monsterHp )
            {
                hp = monsterHp;
            }
        }

        // With no monster records hp stays 0, so any non-negative attack earns S.
        int totalHp = hp * (int)aStageRecord.NormalPhaseTurn;
        if (aAttack >= totalHp)
        {
            return EDgReview.S;
        }
        else if (aAttack >= (int)(totalHp * 0.5f))
        {
            return EDgReview.A; 
        }

        return EDgReview.B;
    }

    // ★토벌수에 의한 리뷰 변경
    public static EDgReview GetReviewKillCount(AcMasterDataStageRecord aStageRecord, int aKillCount, int aKillCountOver)
    {
        // With 10 normal turns, 15 or more kills earn S, 11 to 14 earn A, and 10 or fewer earn B.
        int normalTurn = (int)aStageRecord.NormalPhaseTurn;

        if (aKillCount >= (normalTurn+5))
        {
            return EDgReview.S;
        }
        else if (aKillCount >= (normalTurn+1))
        {
            return EDgReview.A;
        }

        return EDgReview.B;
    }

    // 리뷰를 랭크 완료의 값으로 변환
    public static Protocol.StageEvaluateRankType ClRankToSvRank(EDgReview aDgReview)
    {
        // Any review other than S, A or B maps to the protocol's NONE rank.
        Protocol.StageEvaluateRankType result = Protocol.StageEvaluateRankType.STAGE_EVALUATE_RANK_TYPE_NONE;
        switch (aDgReview)
        {
            case EDgReview.S:
                result = Protocol.StageEvaluateRankType.STAGE_EVALUATE_RANK_TYPE_S;
                break;

            case EDgReview.A:
                result = Protocol.StageEvaluateRankType.STAGE_EVALUATE_RANK_TYPE_A;
                break;

            case EDgReview.B:
                result = Protocol.StageEvaluateRankType.STAGE_EVALUATE_RANK_TYPE_B;
                break;
        }
        return result;
    }
}
