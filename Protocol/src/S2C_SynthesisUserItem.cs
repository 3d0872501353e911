using System;
using System.ComponentModel;
using ProtoBuf;

namespace Protocol
{
    [Serializable, ProtoContract(Name = @"S2C_SynthesisUserItem")]
    public class S2C_SynthesisUserItem : ProtoBuf.IExtensible
    {
        public S2C_SynthesisUserItem() { }

        private ItemInfo _item_info = null;
        [ProtoMember(1, IsRequired = false, Name = @"item_info", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public ItemInfo item_info
        {
            get { return _item_info; }
            set { _item_info = value; }
        }

        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
