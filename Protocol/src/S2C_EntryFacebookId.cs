/*
 * Has no fields, so the reply's arrival is its whole content. Unknown incoming tags are still
 * stored.
 */
using System;
using ProtoBuf;

namespace Protocol
{
    [Serializable, ProtoContract(Name = @"S2C_EntryFacebookId")]
    public class S2C_EntryFacebookId : ProtoBuf.IExtensible
    {
        public S2C_EntryFacebookId() { }

        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
