/*
 * Carries no payload of its own, so an empty byte stream reads back as a valid instance. Any
 * unknown fields are stored for round-tripping.
 */
using System;
using ProtoBuf;

namespace Protocol
{
    [Serializable, ProtoContract(Name = @"S2C_CancelUserPartnership")]
    public class S2C_CancelUserPartnership : ProtoBuf.IExtensible
    {
        public S2C_CancelUserPartnership() { }

        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
