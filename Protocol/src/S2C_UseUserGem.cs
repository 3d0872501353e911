using System;
using System.ComponentModel;
using ProtoBuf;

namespace Protocol
{
    [Serializable, ProtoContract(Name = @"S2C_UseUserGem")]
    public class S2C_UseUserGem : ProtoBuf.IExtensible
    {
        public S2C_UseUserGem() { }

        private int _gem = default(int);
        [ProtoMember(1, IsRequired = false, Name = @"gem", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int gem
        {
            get { return _gem; }
            set { _gem = value; }
        }

        private int _gem_art = default(int);
        [ProtoMember(2, IsRequired = false, Name = @"gem_art", DataFormat = DataFormat.TwosComplement)]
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
