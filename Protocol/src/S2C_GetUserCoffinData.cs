/*
 * Server reply carrying a repeated CoffinData under tag 1 for protobuf-net, retaining unrecognized
 * tags in the extension object.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Protocol
{
    [Serializable, ProtoContract(Name = @"S2C_GetUserCoffinData")]
    public class S2C_GetUserCoffinData : ProtoBuf.IExtensible
    {
        public S2C_GetUserCoffinData() { }

        /// <summary>
        /// Each CoffinData is written as a separate length-delimited tag 1 field, in list order;
        /// the list is never null.
        /// </summary>
        private readonly List<CoffinData> _coffin_data = new List<CoffinData>();
        [ProtoMember(1, Name = @"coffin_data", DataFormat = DataFormat.Default)]
        public List<CoffinData> coffin_data
        {
            get { return _coffin_data; }
        }

        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
