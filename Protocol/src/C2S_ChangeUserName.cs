/*
 * Holds one string field, name, under protobuf-net tag 1. It starts as an empty string rather than
 * null, and at that default it is left out when serialized, so a reader also gets an empty string
 * whenever the field was not sent.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Protocol
{
    [Serializable, ProtoContract(Name = @"C2S_ChangeUserName")]
    public class C2S_ChangeUserName : ProtoBuf.IExtensible
    {
        public C2S_ChangeUserName() { }

        private string _name = string.Empty;
        [ProtoMember(1, IsRequired = false, Name = @"name", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        /// <summary>
        /// Created lazily by protobuf-net to keep fields under tags this class does not declare.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
