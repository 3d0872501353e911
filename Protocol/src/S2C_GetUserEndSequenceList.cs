/*
 * Server reply holding a repeated SequenceData under tag 1, serialized by protobuf-net, with
 * unknown tags preserved in the extension object.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Protocol
{
    [Serializable, ProtoContract(Name = @"S2C_GetUserEndSequenceList")]
    public class S2C_GetUserEndSequenceList : ProtoBuf.IExtensible
    {
        public S2C_GetUserEndSequenceList() { }

        /// <summary>
        /// Get-only, so deserializing into a reused instance appends to earlier contents instead of
        /// replacing them; clearing it beforehand avoids that.
        /// </summary>
        private readonly List<SequenceData> _sequence_data = new List<SequenceData>();
        [ProtoMember(1, Name = @"sequence_data", DataFormat = DataFormat.Default)]
        public List<SequenceData> sequence_data
        {
            get { return _sequence_data; }
        }

        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
