/*
 * Server reply whose only content is a repeated UserSimpleInfo under tag 1, serialized by
 * protobuf-net; unrecognized tags are held in the extension object.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Protocol
{
    [Serializable, ProtoContract(Name = @"S2C_GetInterestsStageStatus")]
    public class S2C_GetInterestsStageStatus : ProtoBuf.IExtensible
    {
        public S2C_GetInterestsStageStatus() { }

        /// <summary>
        /// Never null; each entry is its own length-delimited tag 1 record, so an empty list writes
        /// no bytes.
        /// </summary>
        private readonly List<UserSimpleInfo> _user_simple_info = new List<UserSimpleInfo>();
        [ProtoMember(1, Name = @"user_simple_info", DataFormat = DataFormat.Default)]
        public List<UserSimpleInfo> user_simple_info
        {
            get { return _user_simple_info; }
        }

        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
