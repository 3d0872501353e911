/*
 * Server reply whose one member is a repeated UserSimpleInfo under tag 1, encoded by protobuf-net
 * with unknown tags kept in the extension object.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Protocol
{
    [Serializable, ProtoContract(Name = @"S2C_GetUserBlockList")]
    public class S2C_GetUserBlockList : ProtoBuf.IExtensible
    {
        public S2C_GetUserBlockList() { }

        /// <summary>
        /// Filled by appending during decode since there is no setter; duplicate entries are kept
        /// as sent.
        /// </summary>
        private readonly List<UserSimpleInfo> _simple_user_info = new List<UserSimpleInfo>();
        [ProtoMember(1, Name = @"simple_user_info", DataFormat = DataFormat.Default)]
        public List<UserSimpleInfo> simple_user_info
        {
            get { return _simple_user_info; }
        }

        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
