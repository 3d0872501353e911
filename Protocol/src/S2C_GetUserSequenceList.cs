/*
 * Server reply holding a repeated SequenceData, encoded by protobuf-net, with unknown tags
 * preserved in the extension object.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Protocol
{
    [Serializable, ProtoContract(Name = @"S2C_GetUserSequenceList")]
    public class S2C_GetUserSequenceList : ProtoBuf.IExtensible
    {
        public S2C_GetUserSequenceList() { }

        private readonly List<SequenceData> _sequence_data = new List<SequenceData>();
        /// <summary>
        /// Tag 2 is this class's only member, so tag 1 data from the wire goes to the extension
        /// object.
        /// </summary>
        [ProtoMember(2, Name = @"sequence_data", DataFormat = DataFormat.Default)]
        public List<SequenceData> sequence_data
        {
            get { return _sequence_data; }
        }

        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
