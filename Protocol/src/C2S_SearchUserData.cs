/*
 * Request message carrying a single string as tag 1, serialized by protobuf-net.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Protocol
{
    [Serializable, ProtoContract(Name = @"C2S_SearchUserData")]
    public class C2S_SearchUserData : ProtoBuf.IExtensible
    {
        public C2S_SearchUserData() { }

        /// <summary>
        /// Defaults to string.Empty, which matches DefaultValue(""): an empty string is not
        /// written, and a missing tag reads back as empty rather than null.
        /// </summary>
        private string _friend_code = string.Empty;
        [ProtoMember(1, IsRequired = false, Name = @"friend_code", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string friend_code
        {
            get { return _friend_code; }
            set { _friend_code = value; }
        }

        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
