/*
 * Request message carrying a 64-bit user id and a repeated list of nested ItemInfo messages,
 * serialized by protobuf-net.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace Protocol
{
    [Serializable, ProtoContract(Name = @"C2S_SaleUserItem")]
    public class C2S_SaleUserItem : ProtoBuf.IExtensible
    {
        public C2S_SaleUserItem() { }

        private long _user_id = default(long);
        [ProtoMember(1, IsRequired = false, Name = @"user_id", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long user_id
        {
            get { return _user_id; }
            set { _user_id = value; }
        }

        /// <summary>
        /// Each ItemInfo is written as its own length-prefixed tag 2 entry in list order;
        /// protobuf-net appends decoded entries to this same list instance, which is why it needs
        /// no setter.
        /// </summary>
        private readonly List<ItemInfo> _item_info = new List<ItemInfo>();
        [ProtoMember(2, Name = @"item_info", DataFormat = DataFormat.Default)]
        public List<ItemInfo> item_info
        {
            get { return _item_info; }
        }

        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
