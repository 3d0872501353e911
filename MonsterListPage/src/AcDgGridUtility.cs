/*
 * Turns a skill record's RangeId into the list of grid cells the skill covers around a base cell.
 * Most range ids delegate to a single AcDgGridManager shape query. The 930 shape and the self-only
 * shape are instead built here from individual GetGrid lookups. Whatever the switch yields, null
 * included, passes through AcDgGridManager.RemoveMaskedGrid with the base coordinates before it is
 * returned.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class AcDgGridUtility
{
    // --------------------------------------------------
    // static public

    /// <summary>
    /// Skill 데이터의 RangeId, Param 값을 기반으로 Grid List 를 만들어 리턴한다.
    /// </summary>
    public static List<AcDgGrid> GetGridListByRangeType(Int32 aGridX, Int32 aGridY, AcMasterDataSkillRecord aSkillRecord, Boolean aIsHeroSide)
    {
        List<AcDgGrid> listGrid = null;

        switch (aSkillRecord.RangeId)
        {
            // 100 ~ 199 : 범위공격
            case 100: listGrid = AcDgGridManager.GetGridArea(aGridX, aGridY, 1, false); break;                                                // 주변 8방향
            case 110: listGrid = AcDgGridManager.GetGridArea(aGridX, aGridY, 2, false); break;                                                    // 주변 24방향

            // 200 ~ 299 : 단체공격
            case 200: listGrid = new List<AcDgGrid>() { AcDgGridManager.GetGrid(aGridX, aGridY) }; break;                                        // 정면 대칭
            case 210: listGrid = new List<AcDgGrid>() { AcDgGridManager.GetGrid(aGridX, aGridY) }; break;                                      // 정면 와이드 대칭
            case 220: listGrid = new List<AcDgGrid>() { AcDgGridManager.GetGrid(aGridX, aGridY) }; break;                                   // 원형 대칭
            case 230: listGrid = new List<AcDgGrid>() { AcDgGridManager.GetGrid(aGridX, aGridY) }; break;                                        // 가로 대칭 
            case 240: listGrid = new List<AcDgGrid>() { AcDgGridManager.GetGrid(aGridX, aGridY) }; break;                                         // 세로 대칭
            case 250: listGrid = new List<AcDgGrid>() { AcDgGridManager.GetGrid(aGridX, aGridY) }; break;                             // 전체
            case 260: listGrid = new List<AcDgGrid>() { AcDgGridManager.GetGrid(aGridX, aGridY) }; break;                            // 전체

            // 600 ~ 699 : V-형태 주변공격
            case 600: listGrid = AcDgGridManager.GetGridDia(aGridX, aGridY, 1); break;                                                   // 마름모
            case 610: listGrid = AcDgGridManager.GetGridDia(aGridX, aGridY, 2); break;                                               // 마름모 2줄
            case 620: listGrid = AcDgGridManager.GetGridDia(aGridX, aGridY, 3); break;                                           // 마름모 3줄

            // 700 ~ 799 : - 형태 주변공격
            case 700: listGrid = AcDgGridManager.GetGridSide(aGridX, aGridY, 1); break;                                                 // 십자가
            case 710: listGrid = AcDgGridManager.GetGridSide(aGridX, aGridY, 2); break;                                             // 십자가 2줄

            // 800 ~ 999 : 가로 형태 주변공격
            case 800: listGrid = AcDgGridManager.GetGridHorizon(aGridY, true, 0, 0); break;                                             // 가로줄 1줄
            case 810: listGrid = AcDgGridManager.GetGridHorizon(aGridY, true, 0, 1); break;                                         // 가로줄 2줄 (아래방향) : 3줄
            case 820: listGrid = AcDgGridManager.GetGridHorizon(aGridY, true, 1, 1); break;                                      // 가로줄 2줄 (위, 아래방향) : 3줄

            // 900 ~ 999 : 크로스 형태 주변공격
            case 900: listGrid = AcDgGridManager.GetGridXross(aGridX, aGridY, 1); break;                                                // 가로 + 세로형태
            case 910: listGrid = AcDgGridManager.GetGridXross(aGridX, aGridY, 2); break;                                            // 가로 + 세로형태 - 2줄
            case 920: listGrid = AcDgGridManager.GetGridXross(aGridX, aGridY, 3); break;                                         // 가로 + 세로형태 - 3줄
            case 930: listGrid = _getGridListAreaCross9(aGridX, aGridY); break;                                                 // 가로 x 세로 - 9형태

            // 1000 ~ 1099 : 세로줄 대칭게열
            case 1000: listGrid = AcDgGridManager.GetGridHorizon(aGridY, false, AcDgInfoManager.GetFloorHeight(), 0); break;              // 세로줄 3번째줄

            //1100 ~ 1199 : 세로줄 비대칭계열
            case 1100: listGrid = AcDgGridManager.GetGridVirtical(aGridX, true, 0, 0); break;                                 // 세로줄 1줄
            case 1110: listGrid = AcDgGridManager.GetGridVirtical(aGridX, true, 1, 0); break;                             // 세로줄 2줄 (왼쪽방향) : 3줄
            case 1120: listGrid = AcDgGridManager.GetGridVirtical(aGridX, true, 1, 1); break;                          // 세로줄 2줄 (왼쪽,오른쪽 방향) : 3줄

            //1200 ~ 1299 : 세로줄 흩어진형태
            case 1200: listGrid = AcDgGridManager.GetGridVirticalSkip(0, true, 1, 1); break;                                           // 세로줄 2줄 (왼쪽,오른쪽 방향) : 3줄, 1칸씩 비움

            // 1300 ~ 1399 : 유도 공격
            case 1300: listGrid = AcDgGridManager.GetGridArea(aGridX, aGridY, 2, true); break;                                        // 주변 24방향 + 가까이서 간다.

            // 1400 ~ 1499 : 무조건 전체 Grid 공격
            case 1400: listGrid = AcDgGridManager.GetGridAll(); break;                                                               // 자신을 제외한 전체

            // 1500 ~ 1599 : 자신만 공격
            case 1500: listGrid = _getGridListAreaSelf(aGridX, aGridY); break;                                                        // 자신만 공격

            // 1800 ~ 1899 : 박스 형태
            case 1800: listGrid = AcDgGridManager.GetGridBox(aGridX, aGridY, 2, 2); break;                                           // BOX 2x2 (0 ~ 1)
            case 1810: listGrid = AcDgGridManager.GetGridBox(aGridX, aGridY, 3, 3); break;                                       // BOX 3x3 (-1 ~ 1)

            //1900 ~ 1999 : 맨 밑 라인             
            case 1900: listGrid = AcDgGridManager.GetGridBottom(1); break;
            case 1910: listGrid = AcDgGridManager.GetGridBottom(2); break;
            case 1920: listGrid = AcDgGridManager.GetGridBottom(3); break;
            case 1930: listGrid = AcDgGridManager.GetGridBottom(4); break;

            // 1700 ~ 1799 : 시스템에 따라 범위가 결정
            case 1700: listGrid = AcDgGridManager.GetGridRandom((Int32)aSkillRecord.RangeParam1); break;                            // N 마리 랜덤

            // range type = 300 ~ 399, RangeParam1 ~ 3 참고        
            case 310: listGrid = AcDgGridManager.GetGridFloorBlock(EColorType.Color01); break;                               // N 번째 Color 블럭 - 1블럭
            case 320: listGrid = AcDgGridManager.GetGridFloorBlock(EColorType.Color02); break;                            // N 번째 Color 블럭 - 2블럭
            case 330: listGrid = AcDgGridManager.GetGridFloorBlock(EColorType.Color03); break;                            // N 번째 Color 블럭 - 3블럭
            case 340: listGrid = AcDgGridManager.GetGridFloorBlock(EColorType.Color04); break;                            // N 번째 Color 블럭 - 4블럭
            case 350: listGrid = AcDgGridManager.GetGridFloorBlock(EColorType.Color05); break;                             // N 번째 Color 블럭 - 5블럭

            //4xx range 는 My Party 를 의미한다.
            case 400: listGrid = AcDgGridManager.GetGridPartyAll(aIsHeroSide); break;
            case 410: listGrid = AcDgGridManager.GetGridPartyByColor(aIsHeroSide, EColorType.Color01); break;
            case 420: listGrid = AcDgGridManager.GetGridPartyByColor(aIsHeroSide, EColorType.Color02); break;
            case 430: listGrid = AcDgGridManager.GetGridPartyByColor(aIsHeroSide, EColorType.Color03); break;
            case 440: listGrid = AcDgGridManager.GetGridPartyByColor(aIsHeroSide, EColorType.Color04); break;
            case 450: listGrid = AcDgGridManager.GetGridPartyByColor(aIsHeroSide, EColorType.Color05); break;
            case 460: listGrid = AcDgGridManager.GetGridPartyByColor(aIsHeroSide, EColorType.Color06); break;

            //5xx range 는 Enemy Party 를 의미한다.
            case 500: listGrid = AcDgGridManager.GetGridPartyAll(!aIsHeroSide); break;
            case 510: listGrid = AcDgGridManager.GetGridPartyByColor(!aIsHeroSide, EColorType.Color01); break;
            case 520: listGrid = AcDgGridManager.GetGridPartyByColor(!aIsHeroSide, EColorType.Color02); break;
            case 530: listGrid = AcDgGridManager.GetGridPartyByColor(!aIsHeroSide, EColorType.Color03); break;
            case 540: listGrid = AcDgGridManager.GetGridPartyByColor(!aIsHeroSide, EColorType.Color04); break;
            case 550: listGrid = AcDgGridManager.GetGridPartyByColor(!aIsHeroSide, EColorType.Color05); break;
            case 560: listGrid = AcDgGridManager.GetGridPartyByColor(!aIsHeroSide, EColorType.Color06); break;
        }

        // Every branch, including the null from an unmatched id, ends here with the base cell, so
        // masking is applied to every range type in the same way.
        return AcDgGridManager.RemoveMaskedGrid(aGridX, aGridY, listGrid);
    }

    /// <summary>
    /// 특정 범위의 gridList 를 참조한다. ( Master Data 변경에 대비하여 Grid Type Id 를 Hard Coding 하는 일을 제한하고 Data Driven 화 한다.)
    /// </summary>
    public static List<AcDgGrid> GetSkillGrid(AcDgGrid aBaseGrid, AcMasterDataSkillRecord aSkillRecord)
    {
        return GetGridListByRangeType(aBaseGrid.GridX, aBaseGrid.GridY, aSkillRecord, true);
    }

    // --------------------------------------------------
    // static public - local

    static private List<AcDgGrid> _getGridListAreaCross9(Int32 aGridX, Int32 aGridY)
    {
        List<AcDgGrid> listAllGrid = AcDgGridManager.GetGridAll();
        if (LcUtility.IsNullOrEmptyList(listAllGrid))
        {
            return null;
        }

        List<AcDgGrid> listReturn = new List<AcDgGrid>();

        List<AcDgGrid> listSide1 = AcDgGridManager.GetGridSide(aGridX, aGridY, 1);
        if (!LcUtility.IsNullOrEmptyList(listSide1))
        {
            listReturn.AddRange(listSide1);
        }

        // Each pair appends the negative-offset row first, then the positive one; this order
        // affects only the order of the list.
        _getGridListAreaCross9Line1(aGridX, aGridY, -1, ref listReturn);
        _getGridListAreaCross9Line1(aGridX, aGridY, 1, ref listReturn);
        _getGridListAreaCross9Line2(aGridX, aGridY, -2, ref listReturn);
        _getGridListAreaCross9Line2(aGridX, aGridY, +2, ref listReturn);
        _getGridListAreaCross9Line3(aGridX, aGridY, -3, ref listReturn);
        _getGridListAreaCross9Line3(aGridX, aGridY, +3, ref listReturn);

        return listReturn;
    }

    /// <summary>
    /// Appends at most five cells, from aGridX-2 to aGridX+2 on row aGridY+aOffsetY, base column
    /// included. Cells for which GetGrid returns null are skipped, so the row shrinks at the
    /// floor's edges.
    /// </summary>
    static private void _getGridListAreaCross9Line1(Int32 aGridX, Int32 aGridY, Int32 aOffsetY, ref List<AcDgGrid> aGridList)
    {
        for (Int32 i = -2; i <= 2; ++i)
        {
            AcDgGrid cur = AcDgGridManager.GetGrid(aGridX + i, aGridY + aOffsetY);
            if (null == cur)
            {
                continue;
            }

            aGridList.Add(cur);
        }
    }

    /// <summary>
    /// Appends at most six cells, in columns ±1 to ±3, skipping the base column.
    /// </summary>
    static private void _getGridListAreaCross9Line2(Int32 aGridX, Int32 aGridY, Int32 aOffsetY, ref List<AcDgGrid> aGridList)
    {
        for (Int32 i = -3; i <= 3; ++i)
        {
            if (0 == i)
            {
                continue;
            }

            AcDgGrid cur = AcDgGridManager.GetGrid(aGridX + i, aGridY + aOffsetY);
            if (null == cur)
            {
                continue;
            }
            aGridList.Add(cur);
        }
    }

    /// <summary>
    /// Mathf.Abs(i) &lt;= 1 drops the three middle columns, leaving at most four cells, at ±2 and
    /// ±3.
    /// </summary>
    static private void _getGridListAreaCross9Line3(Int32 aGridX, Int32 aGridY, Int32 aOffsetY, ref List<AcDgGrid> aGridList)
    {
        for (Int32 i = -3; i <= 3; ++i)
        {
            if (Mathf.Abs(i) <= 1)
            {
                continue;
            }

            AcDgGrid cur = AcDgGridManager.GetGrid(aGridX + i, aGridY + aOffsetY);
            if (null == cur)
            {
                continue;
            }

            aGridList.Add(cur);
        }
    }

    /// <summary>
    /// Wraps the GetGrid result for the base cell in a list. There is no null check, so the list
    /// always has exactly one element.
    /// </summary>
    static private List<AcDgGrid> _getGridListAreaSelf(Int32 aGridX, Int32 aGridY)
    {
        List<AcDgGrid> listGrid = new List<AcDgGrid>();
        AcDgGrid cur = AcDgGridManager.GetGrid(aGridX, aGridY);

        listGrid.Add(cur);
        return listGrid;
    }
}
