/*
 * Reports four ints: an extension level, a maximum capacity, and gem and gem_art amounts, under
 * tags 1 to 4. Each is optional and reads as 0 when absent.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Protocol
{
    [Serializable, ProtoContract(Name = @"S2C_ExtendWarehouse")]
    public class S2C_ExtendWarehouse : ProtoBuf.IExtensible
    {
        public S2C_ExtendWarehouse() { }

        /// <summary>
        /// Each of these ints is written only when non-zero. A receiver that gets 0 cannot tell
        /// whether the sender sent 0 or omitted the field.
        /// </summary>
        private int _extension_level = default(int);
        [ProtoMember(1, IsRequired = false, Name = @"extension_level", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int extension_level
        {
            get { return _extension_level; }
            set { _extension_level = value; }
        }

        private int _warehouse_max = default(int);
        [ProtoMember(2, IsRequired = false, Name = @"warehouse_max", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int warehouse_max
        {
            get { return _warehouse_max; }
            set { _warehouse_max = value; }
        }

        /// <summary>
        /// Tag 3 here, whereas S2C_BuyUserItem puts gem under tag 3 and gem_art under tag 5. Tags
        /// are per-message, so a gem field cannot be copied between these classes by tag number.
        /// </summary>
        private int _gem = default(int);
        [ProtoMember(3, IsRequired = false, Name = @"gem", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int gem
        {
            get { return _gem; }
            set { _gem = value; }
        }

        private int _gem_art = default(int);
        [ProtoMember(4, IsRequired = false, Name = @"gem_art", DataFormat = DataFormat.TwosComplement)]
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
