/*
 * A request message with two int32 fields and no user id: extension_level at tag 1 and current_gem
 * at tag 2.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Protocol
{
    [Serializable, ProtoContract(Name = @"C2S_ExtendWarehouse")]
    public class C2S_ExtendWarehouse : ProtoBuf.IExtensible
    {
        public C2S_ExtendWarehouse() { }

        private int _extension_level = default(int);
        [ProtoMember(1, IsRequired = false, Name = @"extension_level", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int extension_level
        {
            get { return _extension_level; }
            set { _extension_level = value; }
        }

        /// <summary>
        /// A zero gem count is not written. A negative value, written as a TwosComplement varint,
        /// takes ten bytes.
        /// </summary>
        private int _current_gem = default(int);
        [ProtoMember(2, IsRequired = false, Name = @"current_gem", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int current_gem
        {
            get { return _current_gem; }
            set { _current_gem = value; }
        }

        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
