/*
 * Holds one int count under tag 1. It is omitted when 0, so an absent field and a zero count
 * decode identically.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Protocol
{
    [Serializable, ProtoContract(Name = @"S2C_CheckUserLoginReward")]
    public class S2C_CheckUserLoginReward : ProtoBuf.IExtensible
    {
        public S2C_CheckUserLoginReward() { }

        private int _new_mail_count = default(int);
        [ProtoMember(1, IsRequired = false, Name = @"new_mail_count", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int new_mail_count
        {
            get { return _new_mail_count; }
            set { _new_mail_count = value; }
        }

        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
