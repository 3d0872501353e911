/*
 * Reports the end state of a raid for protobuf-net under tags 1 to 5. It holds a nested RaidInfo,
 * a result status, a system status, a rest_reward_second int and an is_recieved flag. The enums
 * are sent as integer varints and left out when they equal their NONE member. The nested RaidInfo
 * is left out when null.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Protocol
{
    [Serializable, ProtoContract(Name = @"RaidEndInfo")]
    public class RaidEndInfo : IExtensible
    {
        /// <summary>
        /// A length-delimited sub-message. A reader gets null when tag 1 is absent.
        /// </summary>
        private RaidInfo _raid_info;
        [DefaultValue(null)]
        [ProtoMember(1, IsRequired = false, Name = @"raid_info", DataFormat = DataFormat.Default)]
        public RaidInfo raid_info
        {
            get { return _raid_info; }
            set { _raid_info = value; }
        }

        /// <summary>
        /// The enum is written as its integer value and skipped when it equals
        /// RAID_RESULT_STATUS_TYPE_NONE.
        /// </summary>
        private RaidResultStatusType _raid_result_status_type;
        [DefaultValue(RaidResultStatusType.RAID_RESULT_STATUS_TYPE_NONE)]
        [ProtoMember(2, IsRequired = false, Name = @"raid_result_status_type", DataFormat = DataFormat.TwosComplement)]
        public RaidResultStatusType raid_result_status_type
        {
            get { return _raid_result_status_type; }
            set { _raid_result_status_type = value; }
        }

        /// <summary>
        /// Separate from the result status under tag 3. It is omitted when it equals
        /// RAID_SYSTEM_STATUS_TYPE_NONE.
        /// </summary>
        private RaidSystemStatusType _raid_system_status_type;
        [DefaultValue(RaidSystemStatusType.RAID_SYSTEM_STATUS_TYPE_NONE)]
        [ProtoMember(3, IsRequired = false, Name = @"raid_system_status_type", DataFormat = DataFormat.TwosComplement)]
        public RaidSystemStatusType raid_system_status_type
        {
            get { return _raid_system_status_type; }
            set { _raid_system_status_type = value; }
        }

        /// <summary>
        /// An int varint. 0 is not written, so a reader sees 0 both for a zero value and for no
        /// value sent.
        /// </summary>
        private int _rest_reward_second;
        [DefaultValue(default(int))]
        [ProtoMember(4, IsRequired = false, Name = @"rest_reward_second", DataFormat = DataFormat.TwosComplement)]
        public int rest_reward_second
        {
            get { return _rest_reward_second; }
            set { _rest_reward_second = value; }
        }

        /// <summary>
        /// false is omitted, so only true travels on the wire.
        /// </summary>
        private bool _is_recieved;
        [DefaultValue(false)]
        [ProtoMember(5, IsRequired = false, Name = @"is_recieved", DataFormat = DataFormat.Default)]
        public bool is_recieved
        {
            get { return _is_recieved; }
            set { _is_recieved = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
