/*
 * Describes a drop tied to a floor and a monster as a protobuf-net message: floor_id, monster_id,
 * a kill_counter, a RewardType and a reward_value, under tags 1 to 5. TreasureBoxDropInfo has a
 * similar floor and reward shape, but its reward_type and reward_value use tags 3 and 4 instead of
 * 4 and 5. The two messages therefore can't be read as each other.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Protocol
{
    [Serializable, ProtoContract(Name = @"MonsterDropInfo")]
    public class MonsterDropInfo : IExtensible
    {
        private int _floor_id;
        [DefaultValue(default(int))]
        [ProtoMember(1, IsRequired = false, Name = @"floor_id", DataFormat = DataFormat.TwosComplement)]
        public int floor_id
        {
            get { return _floor_id; }
            set { _floor_id = value; }
        }

        private int _monster_id;
        [DefaultValue(default(int))]
        [ProtoMember(2, IsRequired = false, Name = @"monster_id", DataFormat = DataFormat.TwosComplement)]
        public int monster_id
        {
            get { return _monster_id; }
            set { _monster_id = value; }
        }

        /// <summary>
        /// A 32-bit varint. 0 is the default and is left off the wire.
        /// </summary>
        private int _kill_counter;
        [DefaultValue(default(int))]
        [ProtoMember(3, IsRequired = false, Name = @"kill_counter", DataFormat = DataFormat.TwosComplement)]
        public int kill_counter
        {
            get { return _kill_counter; }
            set { _kill_counter = value; }
        }

        /// <summary>
        /// The enum is written as its integer value, and REWARD_TYPE_NONE is the default, so that
        /// value is omitted.
        /// </summary>
        private RewardType _reward_type;
        [DefaultValue(RewardType.REWARD_TYPE_NONE)]
        [ProtoMember(4, IsRequired = false, Name = @"reward_type", DataFormat = DataFormat.TwosComplement)]
        public RewardType reward_type
        {
            get { return _reward_type; }
            set { _reward_type = value; }
        }

        /// <summary>
        /// A plain int varint under tag 5. A value of 0 is not written, and a negative value costs
        /// ten bytes.
        /// </summary>
        private int _reward_value;
        [DefaultValue(default(int))]
        [ProtoMember(5, IsRequired = false, Name = @"reward_value", DataFormat = DataFormat.TwosComplement)]
        public int reward_value
        {
            get { return _reward_value; }
            set { _reward_value = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
