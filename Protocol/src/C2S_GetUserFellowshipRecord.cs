/*
 * Request message carrying a 64-bit user id plus int limit and offset values, serialized by
 * protobuf-net. All three are optional with zero defaults, so a zero is not written and an absent
 * field reads back as zero, which leaves the receiver unable to tell the two apart.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Protocol
{
    [Serializable, ProtoContract(Name = @"C2S_GetUserFellowshipRecord")]
    public class C2S_GetUserFellowshipRecord : ProtoBuf.IExtensible
    {
        public C2S_GetUserFellowshipRecord() { }

        private long _user_id = default(long);
        [ProtoMember(1, IsRequired = false, Name = @"user_id", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long user_id
        {
            get { return _user_id; }
            set { _user_id = value; }
        }

        /// <summary>
        /// Tags, not declaration order, fix the layout: limit is tag 2 and offset tag 3, and
        /// renumbering either would break decoding on the other side.
        /// </summary>
        private int _limit = default(int);
        [ProtoMember(2, IsRequired = false, Name = @"limit", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int limit
        {
            get { return _limit; }
            set { _limit = value; }
        }

        private int _offset = default(int);
        [ProtoMember(3, IsRequired = false, Name = @"offset", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int offset
        {
            get { return _offset; }
            set { _offset = value; }
        }

        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
