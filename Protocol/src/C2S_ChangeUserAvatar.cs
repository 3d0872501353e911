/*
 * Request message carrying user_id (tag 1, a 64-bit varint) and avatar_id (tag 2, a 32-bit
 * varint), both optional and serialized by protobuf-net.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Protocol
{
    [Serializable, ProtoContract(Name = @"C2S_ChangeUserAvatar")]
    public class C2S_ChangeUserAvatar : ProtoBuf.IExtensible
    {
        public C2S_ChangeUserAvatar() { }

        private long _user_id = default(long);
        [ProtoMember(1, IsRequired = false, Name = @"user_id", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long user_id
        {
            get { return _user_id; }
            set { _user_id = value; }
        }

        /// <summary>
        /// An avatar_id of 0 matches the DefaultValue and is not written, so it cannot be told
        /// apart from an unset avatar on the receiving side.
        /// </summary>
        private int _avatar_id = default(int);
        [ProtoMember(2, IsRequired = false, Name = @"avatar_id", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int avatar_id
        {
            get { return _avatar_id; }
            set { _avatar_id = value; }
        }

        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
