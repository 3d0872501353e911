/*
 * Builds a row of colored block sprites for a stage. SetBlockData adds up each color's ratio over
 * the stage's floors and keeps the colors whose total is above zero. It sorts them by total and
 * instantiates one prefab per color under the grid before repositioning it. Reset destroys the
 * grid's current children; SetBlockData adds items without clearing, so calling it again without
 * Reset adds a second set of blocks.
 */
using System.Collections.Generic;
using System;
using System.Linq;
using UnityEngine;

//! ブロック表示クラス
public class AcBlockListManager : MonoBehaviour
{
    /// <summary>
    /// Sprite name prefix: the color number is appended to it, so Blue (2) gives "block_02".
    /// </summary>
    private const string blockPath = "block_0";
    private const int BLOCKDEPTH = 3;

    //ブロックカラー
    private enum EBlockColor
    {
        /// <summary>
        /// These numeric values become both the sprite suffix in _createBlock and the tie-break
        /// order in _compareBlock.
        /// </summary>
        Rad = 1,
        Blue = 2,
        Green = 3,
        White = 4,
        Black = 5,
    }

    //! プレハブ参照
    [SerializeField]
    private UIGrid m_gridBlock;
    [SerializeField]
    private GameObject m_pfbBlockListItem;

    //! ブロック表示リセット
    public void Reset()
    {
        foreach (Transform _line in m_gridBlock.transform)
        {
            Destroy(_line.gameObject);
        }
    }

    /// <summary>
    /// ブロック数の表示
    /// </summary>
    /// <param name="aStageId"> 渡すステージID </param>
    public void SetBlockData(uint aStageId)
    {
        //ブロック数の取得
        var stage = AcMasterDataDungeonOriginal.GetRecord(aStageId);

        //数値の合算
        float blockNumRad = 0;
        float blockNumBlue = 0;
        float blockNumGreen = 0;
        float blockNumWhite = 0;
        float blockNumBlack = 0;

        // Each floor entry adds only the first floor type of the record found by its StartFloorId.
        // First throws InvalidOperationException when FloorTypeList is empty.
        foreach (var _data in stage.FloorList)
        {
            var data = stage.GetRecordFloor(_data.StartFloorId);

            var blockData = data.FloorTypeList.First();
            blockNumRad += blockData.BlockColorRatio_1;
            blockNumBlue += blockData.BlockColorRatio_2;
            blockNumGreen += blockData.BlockColorRatio_3;
            blockNumWhite += blockData.BlockColorRatio_4;
            blockNumBlack += blockData.BlockColorRatio_5;
        }

        List<blockItem> blockItemList = new List<blockItem>();
        // A color whose summed ratio is zero or less gets no block at all, so a stage can show
        // anywhere from zero to five blocks.
        if (blockNumRad > 0)
        {
            blockItemList.Add(new blockItem((int)EBlockColor.Rad, blockNumRad));
        }
        if (blockNumBlue > 0)
        {
            blockItemList.Add(new blockItem((int)EBlockColor.Blue, blockNumBlue));
        }
        if (blockNumGreen > 0)
        {
            blockItemList.Add(new blockItem((int)EBlockColor.Green, blockNumGreen));
        }
        if (blockNumWhite > 0)
        {
            blockItemList.Add(new blockItem((int)EBlockColor.White, blockNumWhite));
        }
        if (blockNumBlack > 0)
        {
            blockItemList.Add(new blockItem((int)EBlockColor.Black, blockNumBlack));
        }
        //ソート
        blockItemList.Sort(_compareBlock);

        // Blocks are created in sorted order, which the grid keeps as its child order. For
        // example, Rad 2, Blue 5 and Green 2 give Blue, Rad, Green.
        foreach (var _item in blockItemList)
        {
            _createBlock(_item.type);
        }

        // Reposition lays out the newly parented items in child order.
        m_gridBlock.Reposition();
    }

    /// <summary>
    /// ブロックの作成
    /// </summary>
    /// <param name="aType"> 種類 </param>
    private void _createBlock(int aType)
    {
        var block = Instantiate(m_pfbBlockListItem);
        LcUtility.SetTransformParent(block.transform, m_gridBlock.transform);

        var spriteBlock = block.GetComponent<UISprite>();
        spriteBlock.depth = BLOCKDEPTH;
        spriteBlock.spriteName = blockPath + aType;

    }

    /// <summary>
    /// ブロックを比較する関数
    /// </summary>
    /// <param name="x"> X</param>
    /// <param name="y"> Y</param>
    /// <returns>比較結果</returns>
    private int _compareBlock(blockItem x, blockItem y)
    {
        // Sorts by total descending, and equal totals by color number ascending, so the lower
        // number wins a tie. It returns 0 only when both value and type match.
        if (x.value < y.value)
        {
            return 1;
        }
        else if (x.value > y.value)
        {
            return -1;
        }
        else if (x.type > y.type)
        {
            return 1;
        }
        else if (x.type < y.type)
        {
            return -1;
        }

        return 0;
    }
}

/// <summary>
/// Pairs a color number with its summed ratio so the two can be sorted together.
/// </summary>
public class blockItem
{
    public int type;
    public float value;

    /// <summary>
    /// コンストラクタ
    /// </summary>
    /// <param name="aType"> 種類 </param>
    /// <param name="aValue"> 枚数 </param>
    public blockItem(int aType, float aValue)
    {
        type = aType;
        value = aValue;
    }
}
