/*
 * Returns daily missions as one repeated DailyMissionInfo field under tag 1. Unknown tags are
 * retained.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Protocol
{
    [Serializable, ProtoContract(Name = @"S2C_GetDailyMissionList")]
    public class S2C_GetDailyMissionList : ProtoBuf.IExtensible
    {
        public S2C_GetDailyMissionList() { }

        /// <summary>
        /// A never-null list that the reader fills by appending one element per tag-1 occurrence.
        /// It stays empty if none arrive.
        /// </summary>
        private readonly List<DailyMissionInfo> _daily_mission_info = new List<DailyMissionInfo>();
        [ProtoMember(1, Name = @"daily_mission_info", DataFormat = DataFormat.Default)]
        public List<DailyMissionInfo> daily_mission_info
        {
            get { return _daily_mission_info; }
        }

        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
