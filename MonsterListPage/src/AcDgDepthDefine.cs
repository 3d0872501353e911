/*
 * Holds an inspector-set table mapping each depth type to a Z offset, read through a static
 * lookup.
 */
using UnityEngine;
using System;
using System.Linq;

[Serializable]
public class AcDgDepthInfo
{
    public EDgDepthType DepthType;
    public float OffsetZ;
}

public class AcDgDepthDefine : Singleton<AcDgDepthDefine>
{
    [SerializeField]
    private AcDgDepthInfo[]  m_depthInfoList;

    public static float GetOffsetZ( EDgDepthType aDepthType )
    {
        if( !Singleton<AcDgDepthDefine>.IsValid ) {
            return 0;
        }

        // The first matching entry wins; an unlisted type or no instance gives 0.
        var r = Singleton<AcDgDepthDefine>.Instance.m_depthInfoList.FirstOrDefault( elm => ( elm.DepthType == aDepthType ) );
        return r == null ? 0 : r.OffsetZ;
    }

}
