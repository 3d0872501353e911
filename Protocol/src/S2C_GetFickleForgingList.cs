/*
 * Returns forge entries, a payment type and gem and gold amounts under tags 1 to 4. Each scalar
 * falls back to its initializer when absent, and the entry list to empty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace Protocol
{
    [Serializable, ProtoContract(Name = @"S2C_GetFickleForgingList")]
    public class S2C_GetFickleForgingList : ProtoBuf.IExtensible
    {
        public S2C_GetFickleForgingList() { }

        /// <summary>
        /// Get-only list. The reader appends each tag-1 ForgeItemInfo to it, and it is never null.
        /// </summary>
        private readonly List<ForgeItemInfo> _forge_item_info = new List<ForgeItemInfo>();
        [ProtoMember(1, Name = @"forge_item_info", DataFormat = DataFormat.Default)]
        public List<ForgeItemInfo> forge_item_info
        {
            get { return _forge_item_info; }
        }

        /// <summary>
        /// PAY_TYPE_NONE is both the initializer and the DefaultValue, so it is never written and a
        /// missing tag 2 decodes to it.
        /// </summary>
        private PayType _pay_type = PayType.PAY_TYPE_NONE;
        [ProtoMember(2, IsRequired = false, Name = @"pay_type", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(PayType.PAY_TYPE_NONE)]
        public PayType pay_type
        {
            get { return _pay_type; }
            set { _pay_type = value; }
        }

        /// <summary>
        /// use_gem and use_gold are separate optional ints. This class does not enforce any
        /// relation between them and pay_type.
        /// </summary>
        private int _use_gem = default(int);
        [ProtoMember(3, IsRequired = false, Name = @"use_gem", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int use_gem
        {
            get { return _use_gem; }
            set { _use_gem = value; }
        }

        private int _use_gold = default(int);
        [ProtoMember(4, IsRequired = false, Name = @"use_gold", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int use_gold
        {
            get { return _use_gold; }
            set { _use_gold = value; }
        }

        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
