/*
 * Server reply carrying a repeated MissionInfo under tag 1 for protobuf-net, with unknown tags
 * kept in the extension object for re-serialization.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Protocol
{
    [Serializable, ProtoContract(Name = @"S2C_GetMissionList")]
    public class S2C_GetMissionList : ProtoBuf.IExtensible
    {
        public S2C_GetMissionList() { }

        /// <summary>
        /// Get-only, so decoding adds to this instance rather than replacing it; reusing one object
        /// merges lists.
        /// </summary>
        private readonly List<MissionInfo> _mission_info = new List<MissionInfo>();
        [ProtoMember(1, Name = @"mission_info", DataFormat = DataFormat.Default)]
        public List<MissionInfo> mission_info
        {
            get { return _mission_info; }
        }

        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
