/*
 * Carries thirteen optional scalar fields under protobuf-net tags 1 to 13: twelve ints and one
 * RaidEndStatus enum. Every field defaults to zero or RAID_END_STATUS_NONE and is left off the
 * wire at that value, so a reader sees the default for any field not sent. The class has no logic.
 * It is filled through property setters and read back after protobuf-net decodes it, with unknown
 * tags kept in extensionObject.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Protocol
{
    [Serializable, ProtoContract(Name = @"S2C_SetRaidStageResult")]
    public class S2C_SetRaidStageResult : ProtoBuf.IExtensible
    {
        public S2C_SetRaidStageResult() { }

        private int _get_raid_point = default(int);
        [ProtoMember(1, IsRequired = false, Name = @"get_raid_point", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int get_raid_point
        {
            get { return _get_raid_point; }
            set { _get_raid_point = value; }
        }

        private int _raid_damage = default(int);
        [ProtoMember(2, IsRequired = false, Name = @"raid_damage", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int raid_damage
        {
            get { return _raid_damage; }
            set { _raid_damage = value; }
        }

        /// <summary>
        /// Like every int here, raid_boss_hp defaults to 0. A value of 0 is never sent and decodes
        /// as 0 because the field is absent.
        /// </summary>
        private int _raid_boss_hp = default(int);
        [ProtoMember(3, IsRequired = false, Name = @"raid_boss_hp", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int raid_boss_hp
        {
            get { return _raid_boss_hp; }
            set { _raid_boss_hp = value; }
        }

        private RaidEndStatus _raidEndStatus = RaidEndStatus.RAID_END_STATUS_NONE;
        /// <summary>
        /// In the binary encoding this field is identified only by tag 4, so the camelCase Name
        /// string does not change the bytes written.
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name = @"raidEndStatus", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(RaidEndStatus.RAID_END_STATUS_NONE)]
        public RaidEndStatus raidEndStatus
        {
            get { return _raidEndStatus; }
            set { _raidEndStatus = value; }
        }
      
        private int _get_gold = default(int);
        [ProtoMember(5, IsRequired = false, Name = @"get_gold", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int get_gold
        {
            get { return _get_gold; }
            set { _get_gold = value; }
        }
        /// <summary>
        /// after_gold_normal and after_gold_art are separate values at tags 6 and 7, beside the
        /// get_gold amount at tag 5. The message has no rule tying them together, so the receiver
        /// takes each value as sent.
        /// </summary>
        private int _after_gold_normal = default(int);
        [ProtoMember(6, IsRequired = false, Name = @"after_gold_normal", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int after_gold_normal
        {
            get { return _after_gold_normal; }
            set { _after_gold_normal = value; }
        }

        private int _after_gold_art = default(int);
        [ProtoMember(7, IsRequired = false, Name = @"after_gold_art", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int after_gold_art
        {
            get { return _after_gold_art; }
            set { _after_gold_art = value; }
        }

        private int _get_player_exp = default(int);
        [ProtoMember(8, IsRequired = false, Name = @"get_player_exp", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int get_player_exp
        {
            get { return _get_player_exp; }
            set { _get_player_exp = value; }
        }

        /// <summary>
        /// get_player_exp, after_player_level and after_player_exp, at tags 8 to 10, are
        /// independent ints. Nothing here checks that they agree with each other.
        /// </summary>
        private int _after_player_level = default(int);
        [ProtoMember(9, IsRequired = false, Name = @"after_player_level", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int after_player_level
        {
            get { return _after_player_level; }
            set { _after_player_level = value; }
        }
        private int _after_player_exp = default(int);
        [ProtoMember(10, IsRequired = false, Name = @"after_player_exp", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int after_player_exp
        {
            get { return _after_player_exp; }
            set { _after_player_exp = value; }
        }
       
        private int _have_stamina = default(int);
        [ProtoMember(11, IsRequired = false, Name = @"have_stamina", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int have_stamina
        {
            get { return _have_stamina; }
            set { _have_stamina = value; }
        }
        /// <summary>
        /// A seconds value of 0 is not written, so a receiver cannot tell a zero wait from a field
        /// that was never set.
        /// </summary>
        private int _recover_stamina_sec = default(int);
        [ProtoMember(12, IsRequired = false, Name = @"recover_stamina_sec", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int recover_stamina_sec
        {
            get { return _recover_stamina_sec; }
            set { _recover_stamina_sec = value; }
        }

        /// <summary>
        /// Tags 1 to 13 are all in use, so a new field needs tag 14 or above.
        /// </summary>
        private int _get_friend_point = default(int);
        [ProtoMember(13, IsRequired = false, Name = @"get_friend_point", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int get_friend_point
        {
            get { return _get_friend_point; }
            set { _get_friend_point = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
