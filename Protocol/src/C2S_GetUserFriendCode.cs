/*
 * Request message with no fields; it encodes to zero bytes unless unknown fields received earlier
 * are held in the extension object and written back.
 */
using System;
using ProtoBuf;

namespace Protocol
{
    [Serializable, ProtoContract(Name = @"C2S_GetUserFriendCode")]
    public class C2S_GetUserFriendCode : ProtoBuf.IExtensible
    {
        public C2S_GetUserFriendCode() { }

        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
