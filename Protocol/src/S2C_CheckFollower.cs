/*
 * Reports follower state: whether anything was updated, a maximum friend count and a current
 * follower count. Each value is optional and defaults to false or 0.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Protocol
{
    [Serializable, ProtoContract(Name = @"S2C_CheckFollower")]
    public class S2C_CheckFollower : ProtoBuf.IExtensible
    {
        public S2C_CheckFollower() { }

        /// <summary>
        /// Omitted when false. A receiver cannot tell "false" apart from a sender that never set
        /// the flag.
        /// </summary>
        private bool _is_updated = default(bool);
        [ProtoMember(1, IsRequired = false, Name = @"is_updated", DataFormat = DataFormat.Default)]
        [DefaultValue(default(bool))]
        public bool is_updated
        {
            get { return _is_updated; }
            set { _is_updated = value; }
        }

        /// <summary>
        /// Tag 2 holds the maximum and tag 3 the current count. The two are separate fields, so
        /// this class does not enforce follower_num &lt;= friend_num_max.
        /// </summary>
        private int _friend_num_max = default(int);
        [ProtoMember(2, IsRequired = false, Name = @"friend_num_max", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int friend_num_max
        {
            get { return _friend_num_max; }
            set { _friend_num_max = value; }
        }

        private int _follower_num = default(int);
        [ProtoMember(3, IsRequired = false, Name = @"follower_num", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int follower_num
        {
            get { return _follower_num; }
            set { _follower_num = value; }
        }

        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
