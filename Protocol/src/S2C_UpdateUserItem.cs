using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Protocol
{
    [Serializable, ProtoContract(Name = @"S2C_UpdateUserItem")]
    public class S2C_UpdateUserItem : ProtoBuf.IExtensible
    {
        public S2C_UpdateUserItem() { }

        private readonly List<ItemInfo> _item_info = new List<ItemInfo>();
        [ProtoMember(1, Name = @"item_info", DataFormat = DataFormat.Default)]
        public List<ItemInfo> item_info
        {
            get { return _item_info; }
        }

        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
