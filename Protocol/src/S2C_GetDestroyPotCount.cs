/*
 * Reports a destroy_pot_count and a next_update_second value as two optional ints under tags 1 and
 * 2.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Protocol
{
    [Serializable, ProtoContract(Name = @"S2C_GetDestroyPotCount")]
    public class S2C_GetDestroyPotCount : ProtoBuf.IExtensible
    {
        public S2C_GetDestroyPotCount() { }

        /// <summary>
        /// Both ints are varint-encoded and omitted when 0. A missing field and an explicit 0
        /// decode identically.
        /// </summary>
        private int _destroy_pot_count = default(int);
        [ProtoMember(1, IsRequired = false, Name = @"destroy_pot_count", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int destroy_pot_count
        {
            get { return _destroy_pot_count; }
            set { _destroy_pot_count = value; }
        }

        /// <summary>
        /// This class defines no unit or range check. Any signed 32-bit value is accepted, and a
        /// negative one uses ten bytes on the wire.
        /// </summary>
        private int _next_update_second = default(int);
        [ProtoMember(2, IsRequired = false, Name = @"next_update_second", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int next_update_second
        {
            get { return _next_update_second; }
            set { _next_update_second = value; }
        }

        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
