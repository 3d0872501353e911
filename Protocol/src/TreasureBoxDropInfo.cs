/*
 * Describes a treasure box reward tied to a floor for protobuf-net. It holds floor_id, an
 * arrive_counter, a RewardType, a reward_value and a treasure_prefab_id under tags 1 to 5. Each
 * member is optional and left out when it equals its default.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Protocol
{
    [Serializable, ProtoContract(Name = @"TreasureBoxDropInfo")]
    public class TreasureBoxDropInfo : IExtensible
    {
        private int _floor_id;
        [DefaultValue(default(int))]
        [ProtoMember(1, IsRequired = false, Name = @"floor_id", DataFormat = DataFormat.TwosComplement)]
        public int floor_id
        {
            get { return _floor_id; }
            set { _floor_id = value; }
        }

        /// <summary>
        /// Tag 2 here, where MonsterDropInfo has monster_id. Likewise, reward_type and reward_value
        /// sit one tag lower than in that message.
        /// </summary>
        private int _arrive_counter;
        [DefaultValue(default(int))]
        [ProtoMember(2, IsRequired = false, Name = @"arrive_counter", DataFormat = DataFormat.TwosComplement)]
        public int arrive_counter
        {
            get { return _arrive_counter; }
            set { _arrive_counter = value; }
        }

        /// <summary>
        /// The enum is written as its integer value, and REWARD_TYPE_NONE is the default, so that
        /// value is skipped.
        /// </summary>
        private RewardType _reward_type;
        [DefaultValue(RewardType.REWARD_TYPE_NONE)]
        [ProtoMember(3, IsRequired = false, Name = @"reward_type", DataFormat = DataFormat.TwosComplement)]
        public RewardType reward_type
        {
            get { return _reward_type; }
            set { _reward_type = value; }
        }

        private int _reward_value;
        [DefaultValue(default(int))]
        [ProtoMember(4, IsRequired = false, Name = @"reward_value", DataFormat = DataFormat.TwosComplement)]
        public int reward_value
        {
            get { return _reward_value; }
            set { _reward_value = value; }
        }

        /// <summary>
        /// A 32-bit varint. 0 is not written, so 0 and absent read the same.
        /// </summary>
        private int _treasure_prefab_id;
        [DefaultValue(default(int))]
        [ProtoMember(5, IsRequired = false, Name = @"treasure_prefab_id", DataFormat = DataFormat.TwosComplement)]
        public int treasure_prefab_id
        {
            get { return _treasure_prefab_id; }
            set { _treasure_prefab_id = value; }
        }
        /// <summary>
        /// Created on demand by Extensible.GetExtensionObject. It keeps unrecognised incoming
        /// fields so that re-serializing writes them back.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
