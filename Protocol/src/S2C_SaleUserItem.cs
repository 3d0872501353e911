/*
 * Server reply carrying four integers and a repeated ItemInfo list, serialized by protobuf-net
 * under tags 1 to 5. Each integer is optional and left off the wire when 0, so a decoded 0 may
 * mean either zero or absent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace Protocol
{
    [Serializable, ProtoContract(Name = @"S2C_SaleUserItem")]
    public class S2C_SaleUserItem : ProtoBuf.IExtensible
    {
        public S2C_SaleUserItem() { }

        private int _gold = default(int);
        /// <summary>
        /// TwosComplement varint: 100 takes one byte after the tag, 1000 takes two, and a negative
        /// value takes ten.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"gold", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int gold
        {
            get { return _gold; }
            set { _gold = value; }
        }

        /// <summary>
        /// Get-only and never null; decoded items are appended, and an empty list writes nothing.
        /// </summary>
        private readonly List<ItemInfo> _item_info = new List<ItemInfo>();
        [ProtoMember(2, Name = @"item_info", DataFormat = DataFormat.Default)]
        public List<ItemInfo> item_info
        {
            get { return _item_info; }
        }

        private int _gem = default(int);
        [ProtoMember(3, IsRequired = false, Name = @"gem", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int gem
        {
            get { return _gem; }
            set { _gem = value; }
        }

        private int _gold_art = default(int);
        /// <summary>
        /// Encoded like tag 1 but kept under its own tag, so it never overwrites gold.
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name = @"gold_art", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int gold_art
        {
            get { return _gold_art; }
            set { _gold_art = value; }
        }

        private int _gem_art = default(int);
        [ProtoMember(5, IsRequired = false, Name = @"gem_art", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int gem_art
        {
            get { return _gem_art; }
            set { _gem_art = value; }
        }

        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
