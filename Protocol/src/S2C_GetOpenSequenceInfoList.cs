/*
 * Server reply holding a repeated int under tag 1, read and written by protobuf-net, with unknown
 * tags retained in the extension object.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Protocol
{
    [Serializable, ProtoContract(Name = @"S2C_GetOpenSequenceInfoList")]
    public class S2C_GetOpenSequenceInfoList : ProtoBuf.IExtensible
    {
        public S2C_GetOpenSequenceInfoList() { }

        private readonly List<int> _sequence_id = new List<int>();
        /// <summary>
        /// Not packed, so every int carries its own tag; TwosComplement makes a negative such as -1
        /// take ten bytes.
        /// </summary>
        [ProtoMember(1, Name = @"sequence_id", DataFormat = DataFormat.TwosComplement)]
        public List<int> sequence_id
        {
            get { return _sequence_id; }
        }

        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
