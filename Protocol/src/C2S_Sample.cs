/*
 * Request message carrying an int and a string, both optional, serialized by protobuf-net.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Protocol
{
    [Serializable, ProtoContract(Name = @"C2S_Sample")]
    public class C2S_Sample : ProtoBuf.IExtensible
    {
        public C2S_Sample() { }

        /// <summary>
        /// Plain varint under tag 1; zero is not written.
        /// </summary>
        private int _int_value = default(int);
        [ProtoMember(1, IsRequired = false, Name = @"int_value", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int int_value
        {
            get { return _int_value; }
            set { _int_value = value; }
        }

        /// <summary>
        /// The wire name stirng_value must match the peer's contract as spelled; the string is
        /// written as UTF-8, length-prefixed, and the empty default is omitted.
        /// </summary>
        private string _stirng_value = string.Empty;
        [ProtoMember(2, IsRequired = false, Name = @"stirng_value", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string stirng_value
        {
            get { return _stirng_value; }
            set { _stirng_value = value; }
        }

        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
