/*
 * A request message with a single string payload at tag 1.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Protocol
{
    [Serializable, ProtoContract(Name = @"C2S_Echo")]
    public class C2S_Echo : ProtoBuf.IExtensible
    {
        public C2S_Echo() { }

        /// <summary>
        /// The message starts as string.Empty, matching DefaultValue(""), so an empty message is
        /// not written and decodes as empty.
        /// </summary>
        private string _message = string.Empty;
        [ProtoMember(1, IsRequired = false, Name = @"message", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string message
        {
            get { return _message; }
            set { _message = value; }
        }

        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
