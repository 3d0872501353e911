/*
 * Request message carrying two optional int values, each a plain varint with a zero default,
 * serialized by protobuf-net.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Protocol
{
    [Serializable, ProtoContract(Name = @"C2S_RecoverUserStamina")]
    public class C2S_RecoverUserStamina : ProtoBuf.IExtensible
    {
        public C2S_RecoverUserStamina() { }

        /// <summary>
        /// Tag 1; zero is not sent and an absent tag reads as zero, so the receiver cannot tell
        /// whether the sender set 0 or nothing.
        /// </summary>
        private int _cl_gold = default(int);
        [ProtoMember(1, IsRequired = false, Name = @"cl_gold", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int cl_gold
        {
            get { return _cl_gold; }
            set { _cl_gold = value; }
        }

        private int _cl_gem = default(int);
        [ProtoMember(2, IsRequired = false, Name = @"cl_gem", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int cl_gem
        {
            get { return _cl_gem; }
            set { _cl_gem = value; }
        }

        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
