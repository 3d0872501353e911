/*
 * Request message carrying a 64-bit user id, a repeated list of 64-bit ids, an int and a bool,
 * serialized by protobuf-net. Only non-default scalar values and non-empty lists are written.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace Protocol
{
    [Serializable, ProtoContract(Name = @"C2S_UpdateUserFacebookFriend")]
    public class C2S_UpdateUserFacebookFriend : ProtoBuf.IExtensible
    {
        public C2S_UpdateUserFacebookFriend() { }

        private long _user_id = default(long);
        [ProtoMember(1, IsRequired = false, Name = @"user_id", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long user_id
        {
            get { return _user_id; }
            set { _user_id = value; }
        }

        /// <summary>
        /// Read-only list filled by Add; each id is written unpacked under tag 2, so a hundred ids
        /// cost a hundred tag bytes on top of their varints.
        /// </summary>
        private readonly List<long> _facebook_id = new List<long>();
        [ProtoMember(2, Name = @"facebook_id", DataFormat = DataFormat.TwosComplement)]
        public List<long> facebook_id
        {
            get { return _facebook_id; }
        }

        /// <summary>
        /// A zero is omitted, so the receiver cannot tell a zero here from an absent value.
        /// </summary>
        private int _list_no = default(int);
        [ProtoMember(3, IsRequired = false, Name = @"list_no", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int list_no
        {
            get { return _list_no; }
            set { _list_no = value; }
        }

        /// <summary>
        /// Tag 4; only true is written, as a one-byte varint.
        /// </summary>
        private bool _is_last = default(bool);
        [ProtoMember(4, IsRequired = false, Name = @"is_last", DataFormat = DataFormat.Default)]
        [DefaultValue(default(bool))]
        public bool is_last
        {
            get { return _is_last; }
            set { _is_last = value; }
        }

        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
