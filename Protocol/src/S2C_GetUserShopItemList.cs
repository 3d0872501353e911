/*
 * Server reply carrying two separate repeated ShopItemData lists under tags 1 and 2 plus an
 * integer under tag 3, serialized by protobuf-net; the two lists keep their own tags so entries
 * never mix between them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace Protocol
{
    [Serializable, ProtoContract(Name = @"S2C_GetUserShopItemList")]
    public class S2C_GetUserShopItemList : ProtoBuf.IExtensible
    {
        public S2C_GetUserShopItemList() { }

        /// <summary>
        /// Never null; entries are appended in wire order during decode.
        /// </summary>
        private readonly List<ShopItemData> _normal_item_info = new List<ShopItemData>();
        [ProtoMember(1, Name = @"normal_item_info", DataFormat = DataFormat.Default)]
        public List<ShopItemData> normal_item_info
        {
            get { return _normal_item_info; }
        }

        private readonly List<ShopItemData> _option_item_info = new List<ShopItemData>();
        [ProtoMember(2, Name = @"option_item_info", DataFormat = DataFormat.Default)]
        public List<ShopItemData> option_item_info
        {
            get { return _option_item_info; }
        }

        private int _next_update_date = default(int);
        /// <summary>
        /// A value of 0 is not written, and an absent tag leaves 0, so 0 cannot be told apart from
        /// missing.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name = @"next_update_date", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int next_update_date
        {
            get { return _next_update_date; }
            set { _next_update_date = value; }
        }

        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
