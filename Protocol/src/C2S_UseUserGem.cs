/*
 * Request message carrying a 64-bit user id, an enum, an int and a repeated list of ItemInfo,
 * serialized by protobuf-net; scalar fields at their defaults and an empty list are not written.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace Protocol
{
    [Serializable, ProtoContract(Name = @"C2S_UseUserGem")]
    public class C2S_UseUserGem : ProtoBuf.IExtensible
    {
        public C2S_UseUserGem() { }

        private long _user_id = default(long);
        [ProtoMember(1, IsRequired = false, Name = @"user_id", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long user_id
        {
            get { return _user_id; }
            set { _user_id = value; }
        }

        /// <summary>
        /// Encoded as the enum's integer value; BUY_TYPE_NONE is the default, so leaving it unset
        /// sends no tag 2 at all.
        /// </summary>
        private DungeonBuyType _buy_type = DungeonBuyType.BUY_TYPE_NONE;
        [ProtoMember(2, IsRequired = false, Name = @"buy_type", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(DungeonBuyType.BUY_TYPE_NONE)]
        public DungeonBuyType buy_type
        {
            get { return _buy_type; }
            set { _buy_type = value; }
        }

        /// <summary>
        /// Zero is omitted and a negative value takes ten bytes as a non-zigzag varint.
        /// </summary>
        private int _param = default(int);
        [ProtoMember(3, IsRequired = false, Name = @"param", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int param
        {
            get { return _param; }
            set { _param = value; }
        }

        /// <summary>
        /// Getter-only list filled by Add; each ItemInfo becomes its own length-prefixed tag 4
        /// entry.
        /// </summary>
        private readonly List<ItemInfo> _bag_item = new List<ItemInfo>();
        [ProtoMember(4, Name = @"bag_item", DataFormat = DataFormat.Default)]
        public List<ItemInfo> bag_item
        {
            get { return _bag_item; }
        }

        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
