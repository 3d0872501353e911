/*
 * Request message carrying a 64-bit user id, two repeated lists of ItemInfo and an enum,
 * serialized by protobuf-net. The two lists use different tags, 2 and 3, so each entry stays in
 * its own list on the receiver even when both are filled.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace Protocol
{
    [Serializable, ProtoContract(Name = @"C2S_UpdateUserItem")]
    public class C2S_UpdateUserItem : ProtoBuf.IExtensible
    {
        public C2S_UpdateUserItem() { }

        private long _user_id = default(long);
        [ProtoMember(1, IsRequired = false, Name = @"user_id", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long user_id
        {
            get { return _user_id; }
            set { _user_id = value; }
        }

        /// <summary>
        /// Never null; entries are added in place and sent in order, and an empty list adds no
        /// bytes.
        /// </summary>
        private readonly List<ItemInfo> _add_item_info = new List<ItemInfo>();
        [ProtoMember(2, Name = @"add_item_info", DataFormat = DataFormat.Default)]
        public List<ItemInfo> add_item_info
        {
            get { return _add_item_info; }
        }

        private readonly List<ItemInfo> _del_item_info = new List<ItemInfo>();
        [ProtoMember(3, Name = @"del_item_info", DataFormat = DataFormat.Default)]
        public List<ItemInfo> del_item_info
        {
            get { return _del_item_info; }
        }

        /// <summary>
        /// Sent as the enum's integer value in a varint; CHANGE_ITEM_REASON_NONE is the default and
        /// is left out, and it is also what the receiver sees when tag 4 is absent.
        /// </summary>
        private ChangeItemReason _change_item_reason = ChangeItemReason.CHANGE_ITEM_REASON_NONE;
        [ProtoMember(4, IsRequired = false, Name = @"change_item_reason", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(ChangeItemReason.CHANGE_ITEM_REASON_NONE)]
        public ChangeItemReason change_item_reason
        {
            get { return _change_item_reason; }
            set { _change_item_reason = value; }
        }

        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
