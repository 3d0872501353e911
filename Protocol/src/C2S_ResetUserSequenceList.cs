/*
 * Request message carrying a 64-bit user id, a boolean and a repeated int list, serialized by
 * protobuf-net; nothing here links the flag to the list, so both may be sent together.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace Protocol
{
    [Serializable, ProtoContract(Name = @"C2S_ResetUserSequenceList")]
    public class C2S_ResetUserSequenceList : ProtoBuf.IExtensible
    {
        public C2S_ResetUserSequenceList() { }

        private long _user_id = default(long);
        [ProtoMember(1, IsRequired = false, Name = @"user_id", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long user_id
        {
            get { return _user_id; }
            set { _user_id = value; }
        }

        /// <summary>
        /// false is the default and is omitted, so only true adds bytes to the message.
        /// </summary>
        private bool _reset_all = default(bool);
        [ProtoMember(2, IsRequired = false, Name = @"reset_all", DataFormat = DataFormat.Default)]
        [DefaultValue(default(bool))]
        public bool reset_all
        {
            get { return _reset_all; }
            set { _reset_all = value; }
        }

        /// <summary>
        /// Never null; callers Add ids, and each one is written under tag 3 separately because
        /// packing is not enabled.
        /// </summary>
        private readonly List<int> _sequence_id = new List<int>();
        [ProtoMember(3, Name = @"sequence_id", DataFormat = DataFormat.TwosComplement)]
        public List<int> sequence_id
        {
            get { return _sequence_id; }
        }

        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
