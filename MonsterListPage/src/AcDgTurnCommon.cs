/*
 * Runs the dungeon's gravity pass and keeps the pending move. _beginFalling walks the current
 * floor column by column, looks for pass-through cells, and moves the objects of the nearest solid
 * cell into each one. It starts their tweens and landing sounds and records each moved object in
 * m_fallingList. UpdateFalling and IsFalling then poll that list until no object reports
 * IsFalling. ChangeMoveStatus, GetMoveTo and GetMoveDir share a separate direction and target
 * cell, which Reset clears. The static methods forward to the singleton instance.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Linq;

public class AcDgTurnCommon : Singleton<AcDgTurnCommon>
{
    EDgDir m_moveDir;                     //!< 移動方向.
    Point m_moveTo;                       //!< 移動先座標.
    /// <summary>
    /// Cleared only when a new pass begins, not by Reset, so it still holds the latest pass's
    /// objects after they have landed.
    /// </summary>
    List<AcDgFloorObject> m_fallingList;   //!< 落下中のオブジェ.

    public AcDgTurnCommon()
    {
    }

    public static void Reset()
    {
        Instance._reset();
    }


    public static void ChangeMoveStatus( EDgDir aDir, int aGridX, int aGridY )
    {
        Instance._changeMoveStatus( aDir, aGridX, aGridY );
    }


    public static void BeginFalling()
    {
        Instance._beginFalling();
    }


    public static bool UpdateFalling()
    {
        return Instance._updateFalling();
    }


    public bool IsFalling()
    {
        if( m_fallingList != null )
        {
            if( m_fallingList.Any( ( elm ) =>
                {
                    return elm != null && elm.IsFalling;
                } ))
            {
                return true;
            }
        }

        return false;
    }


    public static void GetMoveTo( ref int oGridX, ref int oGridY )
    {
        Instance._getMoveTo( ref oGridX, ref oGridY );
    }

    public static EDgDir GetMoveDir()
    {
        return Instance._getMoveDir();
    }


    /// <summary>
    /// The count includes objects from the last pass that have already finished falling.
    /// </summary>
    public static int GetFallingObjectCount()
    {
        if( IsValid == false )
        {
            return 0;
        }

        if( LcUtility.IsNullOrEmptyList( Instance.m_fallingList ) )
        {
            return 0;
        }

        return Instance.m_fallingList.Count;
    }


    public static bool IsExistsFallingObject()
    {
        if( IsValid == false )
        {
            return false;
        }

        return LcUtility.IsNullOrEmptyList( Instance.m_fallingList ) == false;
    }


    AcDgFloorHero m_currentHero
    {
        get
        {
            return AcDgHero.FloorHero;
        }
    }


    protected override void Awake()
    {
        base.Awake();

        // Created once here; later passes clear it instead of replacing it.
        m_fallingList = new List<AcDgFloorObject>();
    }

    /// <summary>
    /// Clears only the move status; the falling list is left as it is.
    /// </summary>
    void _reset()
    {
        m_moveTo = Point.zero;
        m_moveDir = EDgDir.None;
    }


    void _changeMoveStatus( EDgDir aDir, int aGridX, int aGridY )
    {
        m_moveDir = aDir;
        m_moveTo = new Point( aGridX, aGridY );
    }


    void _beginFalling()
    {
        AcDgGeneratedDungeonInfo gdi = AcDgInfoManager.GetCurrentDungeonFloorInfo();
        if( gdi == null ) return;

        HashSet<int> playedSounds = new HashSet<int>();
        int maxFalled = 0;
        m_fallingList.Clear();
        float startOffset = 0f;

        // Columns run from the right edge to 0. Rows run from the highest index down, and objects
        // move toward the higher row index.
        for( int gridX = ( int )gdi.OriginalRecordFloorTypeLink.Width - 1; 0 <= gridX; gridX-- )
        {
            // 一行ごとの時間.
            float fallDelay = AcDgTimeDefine.FallTimeDelayPerRow;
            bool falled = false;

            // fallDelay restarts for each column. startOffset carries over from earlier columns.
            for( int gridY = AcDgDefine.HEIGHT - 1; 0 <= gridY; gridY-- )
            {
                AcDgGrid beCheckGrid = AcDgGridManager.GetGrid( gridX, gridY );

                // Only a pass-through cell can receive objects; every other cell is skipped.
                if( _isFallThrough( beCheckGrid ) == false )
                {
                    continue;
                }

                bool fix = false;
                int fixY = 0;
                bool lastRow = false;

                // Searches toward row 0 for the nearest cell that has content and is not
                // pass-through.
                for( int fallY = gridY - 1; 0 <= fallY; fallY-- )
                {
                    // Reaching row 0 means nothing beyond it can fall, so the column ends after
                    // this cell (see the break below).
                    if( fallY == 0 )
                    {
                        lastRow = true;
                    }

                    AcDgGrid fallGrid = AcDgGridManager.GetGrid( gridX, fallY );

                    if( fallGrid == null || fallGrid.IsEmpty() )
                    {
                        continue;
                    }

                    if( _isFallThrough( fallGrid ) )
                    {
                        continue;
                    }

                    // A fixed, warp or lift cell blocks the search. Nothing beyond it falls into
                    // this cell.
                    if( _isFix( fallGrid ) )
                    {
                        fixY = fallY;
                        fix = true;
                        break;
                    }

                    Vector3 fallPosition = fallGrid.transform.position;
                    Vector3 targetCoord = AcDgGridManager.GridToCoord( gridX, gridY );
                    targetCoord.z = fallPosition.z;

                    // Example: target row 5 and source row 2 give fallCnt 3. This number scales
                    // the tween and keys the landing sound.
                    int fallCnt = gridY - fallY;

                    if( maxFalled < fallCnt )
                    {
                        maxFalled = fallCnt;
                    }

                    // The delay grows by FallTimeDelayPerRow for each pass-through cell examined
                    // in the column. startOffset is added on top, which staggers the landings.
                    _fallGrid( fallGrid, gridX, gridY, targetCoord, fallDelay + startOffset, fallCnt, ref playedSounds );

                    falled = true;
                    break;
                }

                fallDelay += AcDgTimeDefine.FallTimeDelayPerRow;

                if( fix )
                {
                    // After the loop's decrement, scanning resumes at fixY - 1, so the cells
                    // between are not examined.
                    gridY = fixY;
                }

                if( falled )
                {
                    // falled is not reset inside the column. After the first fall, each later
                    // pass-through cell adds FallTimeDelayPerCol, and that offset carries into
                    // later columns.
                    startOffset += AcDgTimeDefine.FallTimeDelayPerCol;
                }

                if( lastRow )
                {
                    break;
                }
            }
        }

        // Set only after every tween and sound for this pass has been queued.
        Singleton<AcDgGameController>.Instance.SetProcessState( EDgProcessState.PROCESSING );
    }


    void _fallGrid( AcDgGrid aFallFromGrid, int aGridX, int aGridY, Vector3 aCoord, float aFallDelay, int aFallY, ref HashSet<int> aPlayedSounds )
    {
        // Iterating from the end keeps the remaining indexes valid if moving an object takes it
        // out of this list.
        for ( int i = aFallFromGrid.ObjectList.Count - 1; 0 <= i; i-- )
        {
            AcDgFloorObject fallObj = aFallFromGrid.ObjectList[i];

            // 下に落ちないオブジェ.
            if ( fallObj.IsDontFall() )
            {
                continue;
            }

            float endTime = 0f;
            // The object's cell changes immediately, while its tween still shows it falling.
            AcDgGridManager.MoveGrid( fallObj, aGridX, aGridY );

            if( fallObj.IsBlock() )
            {
                _setBlockFallTween( fallObj, aCoord, aFallDelay, aFallY, ref endTime );
            }
            else
            {
                // The fall starts 0.2 s after the delay. The duration is FallTimeOther*n - 0.1*n,
                // plus 0.1 when n is 1: with n=1 it is exactly FallTimeOther, and with n=3 it is
                // 3*FallTimeOther - 0.3.
                fallObj.SetFallTween(
                    aCoord,
                    aFallDelay + 0.2f,
                    AcDgTimeDefine.FallTimeOther * aFallY - 0.1f * aFallY + ( aFallY == 1 ? 0.1f : 0 ), aFallY );

                // The landing sound is scheduled from this time.
                endTime = aFallDelay + AcDgTimeDefine.FallTimeOther;
            }

            m_fallingList.Add( fallObj );

            if( aFallY != 0 )
            {
                if( fallObj.FloorObjectType == EFloorObjectType.HERO )
                {
                    // The hero always gets a fall sound at the start and a landing sound at
                    // endTime.
                    SingletonDontDestroyGameObject<SoundManager>.Instance.PlaySe( ESeName.se_fall.ToString(), aFallDelay, 0f, false );
                    SingletonDontDestroyGameObject<SoundManager>.Instance.PlaySe( ESeName.se_landing.ToString(), endTime, 0f, false );
                }
                else
                {
                    // Other objects share one landing sound for each fall distance per pass,
                    // tracked in the set passed in from _beginFalling.
                    if( aPlayedSounds.Contains( aFallY ) == false )
                    {
                        SingletonDontDestroyGameObject<SoundManager>.Instance.PlaySe( ESeName.se_landing.ToString(), endTime, 0f, false );
                        aPlayedSounds.Add( aFallY );
                    }
                }
            }
        }
    }


    void _setBlockFallTween( AcDgFloorObject aFallObj, Vector3 aCoord, float aFallDelay, int aFallY, ref float aEndTime )
    {
        Vector3 currentPosition = aFallObj.transform.position;

        // A short horizontal shake of ±0.1 that ends back at the starting position.
        Vector2[] wayList = new Vector2[]
        {
            new Vector2( currentPosition.x + 0.1f, currentPosition.y ),
            new Vector2( currentPosition.x - 0.1f, currentPosition.y ),
            new Vector2( currentPosition.x + 0.1f, currentPosition.y ),
            new Vector2( currentPosition.x, currentPosition.y ),
        };

        // The four 0.05 s steps start at +0.05, +0.10, +0.15 and +0.20 after aFallDelay. delay
        // ends at 0.25.
        float delay = 0.05f;

        foreach( Vector2 way in wayList )
        {
            iTween.MoveTo( aFallObj.gameObject, iTween.Hash(
                "x", way.x,
                "y", way.y,
                "time", 0.05f,
                "delay", aFallDelay + delay,
                "easetype", iTween.EaseType.easeInOutSine
                ) );

            delay += 0.05f;
        }

        // The block's fall lasts FallTimeOther*(n+1) - 0.1*n. For example, n=2 gives
        // 3*FallTimeOther - 0.2.
        aFallObj.SetFallTween( aCoord, aFallDelay + 0.2f, AcDgTimeDefine.FallTimeOther * ( aFallY + 1 ) - 0.1f * aFallY, aFallY );

        // The reported end covers the 0.25 s shake plus FallTimeBlock for each row fallen.
        aEndTime = aFallDelay + delay + AcDgTimeDefine.FallTimeBlock * aFallY;

        // Adds a small random turn of between -1 and 1 degrees around y while the block shakes and
        // falls.
        float randomValue = UnityEngine.Random.Range( -1f, 1f );
        iTween.RotateAdd( aFallObj.gameObject, iTween.Hash(
            "y", randomValue,
            "easetype", iTween.EaseType.linear,
            "delay", aFallDelay,
            "time", delay + AcDgTimeDefine.FallTimeBlock / 2f
            ) );
    }


    bool _updateFalling()
    {
        // true means falling is finished. Outside the FALLING state it is treated as finished at
        // once.
        if( Singleton<AcDgGameController>.Instance.GetProcessState() != EDgProcessState.FALLING )
        {
            return true;
        }

        if( m_fallingList.Any( ( elm ) =>
            {
                return elm != null && elm.IsFalling;
            } ))
        {
            return false;
        }

        return true;
    }


    void _getMoveTo( ref int oGridX, ref int oGridY )
    {
        oGridX = m_moveTo.x;
        oGridY = m_moveTo.y;
    }


    EDgDir _getMoveDir()
    {
        return m_moveDir;
    }


    /// <summary>
    /// A null grid counts as pass-through, so a missing cell can receive objects and is never used
    /// as a source.
    /// </summary>
    bool _isFallThrough( AcDgGrid aGrid )
    {
        if( aGrid == null )
        {
            return true;
        }

        if( aGrid.IsOnlyFallThrough() )
        {
            return true;
        }

        if( aGrid.IsOnlyTemporaryThrough() )
        {
            return true;
        }

        return false;
    }

    bool _isFix( AcDgGrid aGrid )
    {
        // Cells with these types are treated as anchored, and they end the search for a source.
        return aGrid.HasTypeList( EFloorObjectType.GM_FIX, EFloorObjectType.GM_WARP, EFloorObjectType.GM_LIFT );
    }

}
