/*
 * An empty request message with no fields, identified only by its type. Unknown incoming fields
 * are kept in extensionObject.
 */
using System;
using ProtoBuf;

namespace Protocol
{
    [Serializable, ProtoContract(Name = @"C2S_GetCoopMissionList")]
    public class C2S_GetCoopMissionList : ProtoBuf.IExtensible
    {
        public C2S_GetCoopMissionList() { }

        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
