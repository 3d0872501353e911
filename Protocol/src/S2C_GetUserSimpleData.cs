/*
 * Server reply wrapping a single optional UserSimpleInfo message under tag 1, read and written by
 * protobuf-net, with unknown tags stored in the extension object.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Protocol
{
    [Serializable, ProtoContract(Name = @"S2C_GetUserSimpleData")]
    public class S2C_GetUserSimpleData : ProtoBuf.IExtensible
    {
        public S2C_GetUserSimpleData() { }

        /// <summary>
        /// Left null when tag 1 is absent; assigning null makes the serializer skip the field.
        /// </summary>
        private UserSimpleInfo _user_simple_info = null;
        [ProtoMember(1, IsRequired = false, Name = @"user_simple_info", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public UserSimpleInfo user_simple_info
        {
            get { return _user_simple_info; }
            set { _user_simple_info = value; }
        }

        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
