/*
 * Request message carrying a 64-bit user id, one nested ItemInfo and a repeated list of ItemInfo,
 * serialized by protobuf-net; the single item and the list use separate tags 2 and 3, so the
 * receiver can tell them apart.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace Protocol
{
    [Serializable, ProtoContract(Name = @"C2S_SynthesisUserItem")]
    public class C2S_SynthesisUserItem : ProtoBuf.IExtensible
    {
        public C2S_SynthesisUserItem() { }

        private long _user_id = default(long);
        [ProtoMember(1, IsRequired = false, Name = @"user_id", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long user_id
        {
            get { return _user_id; }
            set { _user_id = value; }
        }

        /// <summary>
        /// May stay null, in which case tag 2 is not written; otherwise it is encoded as a
        /// length-prefixed sub-message.
        /// </summary>
        private ItemInfo _base_item_info = null;
        [ProtoMember(2, IsRequired = false, Name = @"base_item_info", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public ItemInfo base_item_info
        {
            get { return _base_item_info; }
            set { _base_item_info = value; }
        }

        /// <summary>
        /// Never null and filled by Add; its order is preserved on the wire.
        /// </summary>
        private readonly List<ItemInfo> _material_item_info = new List<ItemInfo>();
        [ProtoMember(3, Name = @"material_item_info", DataFormat = DataFormat.Default)]
        public List<ItemInfo> material_item_info
        {
            get { return _material_item_info; }
        }

        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
