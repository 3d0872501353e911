/*
 * Server reply wrapping a single optional UserInfo message under tag 1 for protobuf-net, with
 * unknown tags kept in the extension object.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Protocol
{
    [Serializable, ProtoContract(Name = @"S2C_RecoverUserStamina")]
    public class S2C_RecoverUserStamina : ProtoBuf.IExtensible
    {
        public S2C_RecoverUserStamina() { }

        /// <summary>
        /// Null by default and when tag 1 is absent; a null value writes nothing, so readers must
        /// check it.
        /// </summary>
        private UserInfo _user_info = null;
        [ProtoMember(1, IsRequired = false, Name = @"user_info", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public UserInfo user_info
        {
            get { return _user_info; }
            set { _user_info = value; }
        }

        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
