/*
 * A request message that pairs a user id with an optional nested SequenceData message and an
 * is_clear flag, at tags 1, 2 and 3.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Protocol
{
    [Serializable, ProtoContract(Name = @"C2S_ChangeUserSequenceStatus")]
    public class C2S_ChangeUserSequenceStatus : ProtoBuf.IExtensible
    {
        public C2S_ChangeUserSequenceStatus() { }

        private long _user_id = default(long);
        [ProtoMember(1, IsRequired = false, Name = @"user_id", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long user_id
        {
            get { return _user_id; }
            set { _user_id = value; }
        }

        /// <summary>
        /// Null is the default here. A null sub-message is not written, and a decoded message
        /// without tag 2 leaves this null, so readers must check it before use.
        /// </summary>
        private SequenceData _sequence_data = null;
        /// <summary>
        /// For a class-typed member, DataFormat.Default encodes the value as a length-prefixed
        /// nested message.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"sequence_data", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public SequenceData sequence_data
        {
            get { return _sequence_data; }
            set { _sequence_data = value; }
        }

        /// <summary>
        /// False is not written, so the receiver cannot tell false apart from an unset flag.
        /// </summary>
        private bool _is_clear = default(bool);
        [ProtoMember(3, IsRequired = false, Name = @"is_clear", DataFormat = DataFormat.Default)]
        [DefaultValue(default(bool))]
        public bool is_clear
        {
            get { return _is_clear; }
            set { _is_clear = value; }
        }

        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
