/*
 * Server reply carrying a repeated LinkUserInfo under tag 1 for protobuf-net, keeping unknown tags
 * in the extension object for re-serialization.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Protocol
{
    [Serializable, ProtoContract(Name = @"S2C_GetUserPartnershipData")]
    public class S2C_GetUserPartnershipData : ProtoBuf.IExtensible
    {
        public S2C_GetUserPartnershipData() { }

        /// <summary>
        /// Get-only, so decoding appends to this instance; reusing an object across replies merges
        /// their entries.
        /// </summary>
        private readonly List<LinkUserInfo> _link_user_info = new List<LinkUserInfo>();
        [ProtoMember(1, Name = @"link_user_info", DataFormat = DataFormat.Default)]
        public List<LinkUserInfo> link_user_info
        {
            get { return _link_user_info; }
        }

        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
