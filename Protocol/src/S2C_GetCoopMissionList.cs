/*
 * Returns co-op mission data: two int counters, a repeated int list of target values, a list of
 * CoopUserInfo entries and a list of MissionReward entries. The three lists are get-only and start
 * empty, so a message without tags 3 to 5 decodes to empty lists, never null. Unknown fields are
 * preserved.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace Protocol
{
    [Serializable, ProtoContract(Name = @"S2C_GetCoopMissionList")]
    public class S2C_GetCoopMissionList : ProtoBuf.IExtensible
    {
        public S2C_GetCoopMissionList() { }

        /// <summary>
        /// Both counters below are omitted when 0 and read back as 0 when missing.
        /// </summary>
        private int _user_mission_max_count = default(int);
        [ProtoMember(1, IsRequired = false, Name = @"user_mission_max_count", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int user_mission_max_count
        {
            get { return _user_mission_max_count; }
            set { _user_mission_max_count = value; }
        }

        private int _coop_cleared_value = default(int);
        [ProtoMember(2, IsRequired = false, Name = @"coop_cleared_value", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int coop_cleared_value
        {
            get { return _coop_cleared_value; }
            set { _coop_cleared_value = value; }
        }

        /// <summary>
        /// Unpacked repeated ints. Each value is its own tag-3 varint, and a negative value costs
        /// ten bytes.
        /// </summary>
        private readonly List<int> _target_value = new List<int>();
        [ProtoMember(3, Name = @"target_value", DataFormat = DataFormat.TwosComplement)]
        public List<int> target_value
        {
            get { return _target_value; }
        }

        /// <summary>
        /// Entries are appended on read in wire order. This class doesn't tie the lengths of these
        /// lists to one another.
        /// </summary>
        private readonly List<CoopUserInfo> _coop_user_info = new List<CoopUserInfo>();
        [ProtoMember(4, Name = @"coop_user_info", DataFormat = DataFormat.Default)]
        public List<CoopUserInfo> coop_user_info
        {
            get { return _coop_user_info; }
        }

        private readonly List<MissionReward> _mission_reward = new List<MissionReward>();
        [ProtoMember(5, Name = @"mission_reward", DataFormat = DataFormat.Default)]
        public List<MissionReward> mission_reward
        {
            get { return _mission_reward; }
        }

        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
