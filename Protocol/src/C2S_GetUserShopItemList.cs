/*
 * Request message carrying two 64-bit user ids, an int and a bool, serialized by protobuf-net.
 * Every field is optional with a zero or false default, so only non-default values reach the wire,
 * and a receiver cannot tell a sent zero from an absent field.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Protocol
{
    [Serializable, ProtoContract(Name = @"C2S_GetUserShopItemList")]
    public class C2S_GetUserShopItemList : ProtoBuf.IExtensible
    {
        public C2S_GetUserShopItemList() { }

        private long _user_id = default(long);
        [ProtoMember(1, IsRequired = false, Name = @"user_id", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long user_id
        {
            get { return _user_id; }
            set { _user_id = value; }
        }

        /// <summary>
        /// Tag 2; since both ids use the same varint encoding, swapping tags 1 and 2 would silently
        /// swap the values on the other side.
        /// </summary>
        private long _seller_user_id = default(long);
        [ProtoMember(2, IsRequired = false, Name = @"seller_user_id", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long seller_user_id
        {
            get { return _seller_user_id; }
            set { _seller_user_id = value; }
        }

        private int _shop_type = default(int);
        [ProtoMember(3, IsRequired = false, Name = @"shop_type", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int shop_type
        {
            get { return _shop_type; }
            set { _shop_type = value; }
        }

        /// <summary>
        /// A bool with DataFormat.Default is written as a one-byte varint, 1 for true; false is
        /// omitted.
        /// </summary>
        private bool _base_shop_flg = default(bool);
        [ProtoMember(4, IsRequired = false, Name = @"base_shop_flg", DataFormat = DataFormat.Default)]
        [DefaultValue(default(bool))]
        public bool base_shop_flg
        {
            get { return _base_shop_flg; }
            set { _base_shop_flg = value; }
        }

        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
