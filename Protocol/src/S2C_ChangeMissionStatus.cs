/*
 * Empty protobuf-net contract, so its presence alone is the information. Unknown tags survive in
 * the extension object.
 */
using System;
using ProtoBuf;

namespace Protocol
{
    [Serializable, ProtoContract(Name = @"S2C_ChangeMissionStatus")]
    public class S2C_ChangeMissionStatus : ProtoBuf.IExtensible
    {
        public S2C_ChangeMissionStatus() { }

        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
