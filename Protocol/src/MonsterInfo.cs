/*
 * Holds one monster's state for protobuf-net under tags 1 to 14. It carries the owner's 64-bit
 * user id, unique_monster_id, monster_id, count, level, exp, reliability, five skill slots, a
 * favorite flag and luck. DeckFrameInfo, HelperInfo and RaidUserInfo embed it as a
 * length-delimited sub-message. Every member is optional and omitted when it equals its default.
 * So a message carrying only a monster_id reads back with every other value at 0 or false.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Protocol
{
    [Serializable, ProtoContract(Name = @"MonsterInfo")]
    public class MonsterInfo : IExtensible
    {
        /// <summary>
        /// The only 64-bit member here; all the other ids are 32-bit. In both widths TwosComplement
        /// gives a ten-byte encoding for negative values.
        /// </summary>
        private long _user_id;
        [DefaultValue(default(long))]
        [ProtoMember(1, IsRequired = false, Name = @"user_id", DataFormat = DataFormat.TwosComplement)]
        public long user_id
        {
            get { return _user_id; }
            set { _user_id = value; }
        }

        /// <summary>
        /// unique_monster_id and monster_id are separate tags, 2 and 3. Swapping their ProtoMember
        /// numbers would silently mismatch data from peers that use the current numbering.
        /// </summary>
        private int _unique_monster_id;
        [DefaultValue(default(int))]
        [ProtoMember(2, IsRequired = false, Name = @"unique_monster_id", DataFormat = DataFormat.TwosComplement)]
        public int unique_monster_id
        {
            get { return _unique_monster_id; }
            set { _unique_monster_id = value; }
        }

        private int _monster_id;
        [DefaultValue(default(int))]
        [ProtoMember(3, IsRequired = false, Name = @"monster_id", DataFormat = DataFormat.TwosComplement)]
        public int monster_id
        {
            get { return _monster_id; }
            set { _monster_id = value; }
        }

        /// <summary>
        /// The count, level, exp and reliability ints (tags 4 to 7) each default to 0. A 0 is never
        /// written, so a reader sees 0 both when 0 was sent and when the field is missing.
        /// </summary>
        private int _monster_count;
        [DefaultValue(default(int))]
        [ProtoMember(4, IsRequired = false, Name = @"monster_count", DataFormat = DataFormat.TwosComplement)]
        public int monster_count
        {
            get { return _monster_count; }
            set { _monster_count = value; }
        }

        private int _monster_level;
        [DefaultValue(default(int))]
        [ProtoMember(5, IsRequired = false, Name = @"monster_level", DataFormat = DataFormat.TwosComplement)]
        public int monster_level
        {
            get { return _monster_level; }
            set { _monster_level = value; }
        }

        private int _monster_exp;
        [DefaultValue(default(int))]
        [ProtoMember(6, IsRequired = false, Name = @"monster_exp", DataFormat = DataFormat.TwosComplement)]
        public int monster_exp
        {
            get { return _monster_exp; }
            set { _monster_exp = value; }
        }

        private int _monster_reliability;
        [DefaultValue(default(int))]
        [ProtoMember(7, IsRequired = false, Name = @"monster_reliability", DataFormat = DataFormat.TwosComplement)]
        public int monster_reliability
        {
            get { return _monster_reliability; }
            set { _monster_reliability = value; }
        }

        /// <summary>
        /// The five skill slots are separate fields, tags 8 to 12, not a repeated list. A slot
        /// holding 0 is not sent, so an empty slot and a skill with id 0 look the same on the wire.
        /// </summary>
        private int _skill1;
        [DefaultValue(default(int))]
        [ProtoMember(8, IsRequired = false, Name = @"skill1", DataFormat = DataFormat.TwosComplement)]
        public int skill1
        {
            get { return _skill1; }
            set { _skill1 = value; }
        }

        private int _skill2;
        [DefaultValue(default(int))]
        [ProtoMember(9, IsRequired = false, Name = @"skill2", DataFormat = DataFormat.TwosComplement)]
        public int skill2
        {
            get { return _skill2; }
            set { _skill2 = value; }
        }

        private int _skill3;
        [DefaultValue(default(int))]
        [ProtoMember(10, IsRequired = false, Name = @"skill3", DataFormat = DataFormat.TwosComplement)]
        public int skill3
        {
            get { return _skill3; }
            set { _skill3 = value; }
        }

        private int _skill4;
        [DefaultValue(default(int))]
        [ProtoMember(11, IsRequired = false, Name = @"skill4", DataFormat = DataFormat.TwosComplement)]
        public int skill4
        {
            get { return _skill4; }
            set { _skill4 = value; }
        }

        private int _skill5;
        [DefaultValue(default(int))]
        [ProtoMember(12, IsRequired = false, Name = @"skill5", DataFormat = DataFormat.TwosComplement)]
        public int skill5
        {
            get { return _skill5; }
            set { _skill5 = value; }
        }

        /// <summary>
        /// false is omitted on write, so only a favorite value of true occupies space in the
        /// message.
        /// </summary>
        private bool _is_favorite;
        [DefaultValue(false)]
        [ProtoMember(13, IsRequired = false, Name = @"is_favorite", DataFormat = DataFormat.Default)]
        public bool is_favorite
        {
            get { return _is_favorite; }
            set { _is_favorite = value; }
        }

        /// <summary>
        /// Tag 14 comes after is_favorite's tag 13. A new member must take a tag number not used
        /// here, because reusing one changes how existing peers read that field.
        /// </summary>
        private int _monster_luck;
        [DefaultValue(default(int))]
        [ProtoMember(14, IsRequired = false, Name = @"monster_luck", DataFormat = DataFormat.TwosComplement)]
        public int monster_luck
        {
            get { return _monster_luck; }
            set { _monster_luck = value; }
        }
        /// <summary>
        /// Lazily created by Extensible.GetExtensionObject when asked with createIfMissing set. It
        /// keeps fields this class doesn't recognise so they round-trip.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
