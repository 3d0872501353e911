/*
 * Reports a sequence state change with three fields: a reward flag, an optional next SequenceData,
 * and a repeated list of int reward ids. All three are optional on the wire and fall back to their
 * initializers when absent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace Protocol
{
    [Serializable, ProtoContract(Name = @"S2C_ChangeUserSequenceStatus")]
    public class S2C_ChangeUserSequenceStatus : ProtoBuf.IExtensible
    {
        public S2C_ChangeUserSequenceStatus() { }

        /// <summary>
        /// A false value equals the default and is omitted, so false and "not sent" decode the same
        /// way.
        /// </summary>
        private bool _exist_reward = default(bool);
        [ProtoMember(1, IsRequired = false, Name = @"exist_reward", DataFormat = DataFormat.Default)]
        [DefaultValue(default(bool))]
        public bool exist_reward
        {
            get { return _exist_reward; }
            set { _exist_reward = value; }
        }

        /// <summary>
        /// Null when tag 2 is missing. Readers must not assume a next sequence is always present.
        /// </summary>
        private SequenceData _next_sequence_data = null;
        [ProtoMember(2, IsRequired = false, Name = @"next_sequence_data", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public SequenceData next_sequence_data
        {
            get { return _next_sequence_data; }
            set { _next_sequence_data = value; }
        }

        /// <summary>
        /// Repeated ints without packing, so each id goes out as its own tag-3 varint. Reading
        /// appends to this never-null list.
        /// </summary>
        private readonly List<int> _reward_id_list = new List<int>();
        [ProtoMember(3, Name = @"reward_id_list", DataFormat = DataFormat.TwosComplement)]
        public List<int> reward_id_list
        {
            get { return _reward_id_list; }
        }

        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
