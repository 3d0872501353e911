/*
 * Shows a 3x3 ring of labels around the selected dungeon grid, each telling whether the player can
 * act toward that neighbour, and fades the panel in and out. The static Open, Close and
 * SetGridList forward to the singleton instance and do nothing when Singleton reports it as not
 * valid. _open and _close drive one alpha tween and track m_widgetState, so a repeated call in the
 * same direction is ignored. _setSelectableNavigation picks one action mode from the centre grid,
 * then maps each of the nine cells to a state that _setSelectableLabel turns into a symbol and a
 * rotation.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

/// <summary>
/// 移動選択UI.
/// </summary>
public class AcDgGuiSelectableNavigation : Singleton<AcDgGuiSelectableNavigation>
{
    /// <summary>
    /// 選択可能状態の列挙.
    /// </summary>
    private enum EDgSelectableState
    {
        /// <summary>
        /// Used only inside this class: Enable draws an arrow rotated toward its cell, and the
        /// other three states draw an unrotated symbol.
        /// </summary>
        Enable      = 0,    /// 選択可能.
        Disable     = 1,    /// 移動不可.
        Revert      = 2,    /// 戻る.
        Enemy       = 3,    /// 敵がいる.
    }
    
    /// <summary>
    /// ルートパネル.
    /// </summary>
    [SerializeField]
    private UIPanel m_pnlRoot;

    /// <summary>
    /// ルートパネルのアルファトゥイーン.
    /// </summary>
    [SerializeField]
    private TweenAlpha m_twAlphaPnlRoot;

    /// <summary>
    /// グリッドラベルリスト.
    /// </summary>
    [SerializeField]
    private UILabel[] m_lbGridList = null;

    /// <summary>
    /// UIの状態.
    /// </summary>
    private EWidgetState m_widgetState;

    /// <summary>
    /// 開く.
    /// </summary>
    public static void Open()
    {
        if (!Singleton<AcDgGuiSelectableNavigation>.IsValid) return;
        Singleton<AcDgGuiSelectableNavigation>.Instance._open();
    }

    /// <summary>
    /// 閉じる.
    /// </summary>
    public static void Close()
    {
        if (!Singleton<AcDgGuiSelectableNavigation>.IsValid) return;
        Singleton<AcDgGuiSelectableNavigation>.Instance._close();
    }

    /// <summary>
    /// グリッドを設定.
    /// </summary>
    /// <param name="aCenterGrid">Center grid.</param>
    /// <param name="aAroundGridList">Around grid list.</param>
    public static void SetGridList(AcDgGrid aCenterGrid, List<AcDgGrid> aAroundGridList)
    {
        if (!Singleton<AcDgGuiSelectableNavigation>.IsValid) return;
        Singleton<AcDgGuiSelectableNavigation>.Instance._setSelectableNavigation(aCenterGrid, aAroundGridList);
    }
    
    /// <summary>
    /// 起動時処理.
    /// </summary>
    protected override void Awake()
    {
        base.Awake();
        // The panel starts fully transparent with its tween stopped, so it stays invisible until
        // Open runs the tween; because the state starts as Hide, a Close before any Open does
        // nothing.
        m_pnlRoot.alpha = 0;
        m_twAlphaPnlRoot.enabled = false;
        m_widgetState = EWidgetState.Hide;
    }
    
    /// <summary>
    /// 開く.
    /// </summary>
    private void _open()
    {
        // Returning on Show and Opening keeps a second Open from restarting the fade; from Hide or
        // Closing the tween restarts with the true flag and the state becomes Opening.
        if (m_widgetState == EWidgetState.Show ||
            m_widgetState == EWidgetState.Opening)
        {
            return;
        }
        
        AcGameUtility.PlayTweenBeginning(m_twAlphaPnlRoot, true);
        m_widgetState = EWidgetState.Opening;
    }
    
    /// <summary>
    /// 閉じる.
    /// </summary>
    private void _close()
    {
        // Mirrors _open: Hide and Closing return early, while Show or Opening start the same tween
        // with the false flag and mark the state Closing.
        if (m_widgetState == EWidgetState.Hide ||
            m_widgetState == EWidgetState.Closing)
        {
            return;
        }
        
        AcGameUtility.PlayTweenBeginning(m_twAlphaPnlRoot, false);
        m_widgetState = EWidgetState.Closing;
    }
    
    /// <summary>
    /// 移動可能な方向を設定する.
    /// </summary>
    /// <param name="aCenterGrid">Center grid.</param>
    /// <param name="aAroundGridList">Around grid list.</param>
    private void _setSelectableNavigation(AcDgGrid aCenterGrid, List<AcDgGrid> aAroundGridList)
    {
        // Each of the three early returns leaves the labels as the previous call set them.
        if (aCenterGrid == null)
        {
            return;
        }
        
        if (LcUtility.IsNullOrEmptyList(aAroundGridList))
        {
            return;
        }
        
        // ドットヒーロー.
        AcDgFloorHero heroFloor = AcDgHero.FloorHero;
        if (heroFloor == null)
        {
            return;
        }
        
        // 移動可能なグリッドだけ残す.
        List<AcDgGrid> moveableList = AcDgGridManager.RemoveMaskedGrid(
            heroFloor.GridX, heroFloor.GridY, aAroundGridList);
        
        // 中心のグリッド座標をもとに編集するので、
        // そのオフセット値をここで作っておく。
        int offsetX = aCenterGrid.GridX - 1;
        int offsetY = aCenterGrid.GridY - 1;
        
        // The action mode is decided once from the centre grid: HERO when the hero stands on it,
        // otherwise RAID if the player can attack it, otherwise MOVE; every neighbour is then
        // judged under that one mode.
        EDgTouchState touchState = aCenterGrid.HasType(EFloorObjectType.HERO) ? EDgTouchState.HERO : EDgTouchState.NONE;
        if (touchState != EDgTouchState.HERO)
        {
            if (aCenterGrid.IsPlayerCanAttack())
            {
                touchState = EDgTouchState.RAID;
            }
            else
            {
                touchState = EDgTouchState.MOVE;
            }
        }

        // Read once before the loop; in RAID mode a neighbouring breakable block is selectable
        // only when its colour id equals this value.
        int chainBlockColor = Singleton<AcDgAttackLine>.Instance.GetChainBlockColorId();
        // Index i walks the 3x3 block row by row: i % 3 and i / 3 give a column and a row from 0
        // to 2, and adding the centre-minus-one offsets gives the target cell. With a centre at
        // (5, 7), i = 0 targets (4, 6) and i = 8 targets (6, 8). m_lbGridList needs at least nine
        // labels.
        for (int i = 0; i < 9; ++i)
        {
            // 移動不可である.
            if (i == 4)
            {
                // Index 4 is the centre cell itself, which always shows the Revert symbol with no
                // rotation.
                _setSelectableLabel(EDgSelectableState.Revert, 0, m_lbGridList[i]);
                continue;
            }
            
            // 画面に映るUIを上下左右に置いて、移動選択の指示に使う。
            int numX = i % 3;
            int numY = i / 3;
            int targetGridX = numX + offsetX;
            int targetGridY = numY + offsetY;
            
            float rotZ = 0;
            // Angles about z, in degrees: the top row i = 0, 1, 2 gets 45, 0 and 315; the middle
            // row i = 3 and 5 gets 90 and 270; the bottom row i = 6, 7, 8 gets 135, 180 and 225.
            if (numX == 1) // 横座標は中心.
            {
                rotZ = 90 * numY;
            }
            else
            {
                // (-1, -1)だけ別の角度を取り入れたいので、一旦調整する。.
                float baseAngle = (numY + 1) * 45;
                
                if (numX == 0)
                {
                    rotZ = baseAngle;
                }
                else
                {
                    rotZ = 360 - baseAngle;
                }
			}
            
            // 移動可能グリッドリストから検索.
            AcDgGrid result = moveableList.FirstOrDefault((elm) =>
            {
                return elm.GridX == targetGridX && elm.GridY == targetGridY;
            });
            
            // 範囲外.
            if (result == null)
            {
                // The target is not among the grids RemoveMaskedGrid returned for the hero's
                // position, so the direction is shown as blocked.
                _setSelectableLabel(EDgSelectableState.Disable, rotZ, m_lbGridList[i]);
            }
            else
            {
                // A cell already on the attack line shows the Revert symbol, whatever the mode
                // checks would give.
                if (Singleton<AcDgAttackLine>.Instance.IsContaints(targetGridX, targetGridY))
                {
                    _setSelectableLabel(EDgSelectableState.Revert, rotZ, m_lbGridList[i]);
                }
                else
                {
                    switch (touchState)
                    {
                        case EDgTouchState.NONE:
                        case EDgTouchState.HERO:
                            _setSelectableLabel(EDgSelectableState.Enable, rotZ, m_lbGridList[i]);
                            break;

                        case EDgTouchState.RAID:
                            // In raid mode a breakable block is selectable only in the current
                            // chain colour. Without a block, the cell shows E when the player can
                            // attack it and the blocked mark otherwise.
                            if (result.HasBreakableBlock())
                            {
                                _setSelectableLabel(
                                    result.GetBreakableBlockColor() == chainBlockColor ? 
                                    EDgSelectableState.Enable : EDgSelectableState.Disable, rotZ, m_lbGridList[i]);
                            }
                            else
                            {
                                _setSelectableLabel(
                                    result.IsPlayerCanAttack() ?
                                    EDgSelectableState.Enemy : EDgSelectableState.Disable, rotZ, m_lbGridList[i]);
                            }

                            break;

                        case EDgTouchState.MOVE:
                            // In move mode the result depends only on whether the player can enter
                            // the target cell.
                            _setSelectableLabel(
                                result.IsPlayerCanEnter() ?
                                EDgSelectableState.Enable : EDgSelectableState.Disable, rotZ, m_lbGridList[i]);
                            break;
                    }
                }
            }
        }
    }
    
    /// <summary>
    /// 選択可能なラベルを設定する.
    /// </summary>
    /// <param name="aSelectableState">Select label state.</param>
    /// <param name="aRotZ">回転角度.</param>
    /// <param name="aLb">Ls.</param>
    private void _setSelectableLabel(EDgSelectableState aSelectableState, float aRotZ, UILabel aLb)
    {
        // Only Enable applies aRotZ. The other states reset the rotation to identity, so a symbol
        // never stays tilted from an arrow shown earlier on the same label.
        switch(aSelectableState)
        {
            case EDgSelectableState.Enable:
                aLb.text = "↑";
                aLb.transform.localRotation = Quaternion.Euler(new Vector3(0, 0, aRotZ));
                break;
            
            case EDgSelectableState.Disable:
                aLb.text = "-";
                aLb.transform.localRotation = Quaternion.identity;
                break;
            
            case EDgSelectableState.Revert:
                aLb.text = "△";
                aLb.transform.localRotation = Quaternion.identity;
                break;
            
            case EDgSelectableState.Enemy:
                aLb.text = "E";
                aLb.transform.localRotation = Quaternion.identity;
                break;
        }
    }
}
