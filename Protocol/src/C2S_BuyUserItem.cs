/*
 * Request message with ten optional fields that protobuf-net writes by tag number 1 to 10, not by
 * property name. The ints and longs use two's-complement varints and item_info is an embedded
 * message. Each field carries its default in a DefaultValue attribute, so a field left at 0, false
 * or null is not written and reads back as that default. Fields with tags this contract does not
 * know are kept through IExtensible and written again on reserialization.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Protocol
{
    [Serializable, ProtoContract(Name = @"C2S_BuyUserItem")]
    public class C2S_BuyUserItem : ProtoBuf.IExtensible
    {
        public C2S_BuyUserItem() { }

        private long _user_id = default(long);
        /// <summary>
        /// Tags are the wire identity: changing a tag number makes data written under the old
        /// number unreadable as this field.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"user_id", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long user_id
        {
            get { return _user_id; }
            set { _user_id = value; }
        }

        private long _seller_user_id = default(long);
        [ProtoMember(2, IsRequired = false, Name = @"seller_user_id", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long seller_user_id
        {
            get { return _seller_user_id; }
            set { _seller_user_id = value; }
        }

        /// <summary>
        /// The two index fields default to 0, so on the wire an index of 0 looks the same as an
        /// index that was never set.
        /// </summary>
        private int _shop_list_normal_index = default(int);
        [ProtoMember(3, IsRequired = false, Name = @"shop_list_normal_index", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int shop_list_normal_index
        {
            get { return _shop_list_normal_index; }
            set { _shop_list_normal_index = value; }
        }

        private int _shop_list_option_index = default(int);
        [ProtoMember(4, IsRequired = false, Name = @"shop_list_option_index", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int shop_list_option_index
        {
            get { return _shop_list_option_index; }
            set { _shop_list_option_index = value; }
        }

        /// <summary>
        /// Null by default; while null, tag 5 is left out entirely, and a message without it reads
        /// back with item_info null.
        /// </summary>
        private ItemInfo _item_info = null;
        [ProtoMember(5, IsRequired = false, Name = @"item_info", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public ItemInfo item_info
        {
            get { return _item_info; }
            set { _item_info = value; }
        }

        private int _shop_type = default(int);
        [ProtoMember(6, IsRequired = false, Name = @"shop_type", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int shop_type
        {
            get { return _shop_type; }
            set { _shop_type = value; }
        }

        /// <summary>
        /// A false value is not written, so the receiver cannot tell an explicit false from an
        /// unset flag.
        /// </summary>
        private bool _base_shop_flg = default(bool);
        [ProtoMember(7, IsRequired = false, Name = @"base_shop_flg", DataFormat = DataFormat.Default)]
        [DefaultValue(default(bool))]
        public bool base_shop_flg
        {
            get { return _base_shop_flg; }
            set { _base_shop_flg = value; }
        }

        private int _money_type = default(int);
        [ProtoMember(8, IsRequired = false, Name = @"money_type", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int money_type
        {
            get { return _money_type; }
            set { _money_type = value; }
        }

        /// <summary>
        /// Under TwosComplement a negative int takes ten bytes as a varint: -1 takes ten bytes,
        /// while 1 takes one.
        /// </summary>
        private int _current_gem = default(int);
        [ProtoMember(9, IsRequired = false, Name = @"current_gem", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int current_gem
        {
            get { return _current_gem; }
            set { _current_gem = value; }
        }

        private int _current_gold = default(int);
        [ProtoMember(10, IsRequired = false, Name = @"current_gold", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int current_gold
        {
            get { return _current_gold; }
            set { _current_gold = value; }
        }

        /// <summary>
        /// Holds fields with unknown tags met during deserialization; protobuf-net creates it only
        /// when createIfMissing is true.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
