/*
 * Describes one raid participant as a protobuf-net message under tags 1 to 10. It holds a nested
 * reader_monster_info, raid and friend point values, a user id and name, a rank and ranking,
 * last_login, a prize-monster count and an is_join flag. Several members share names with
 * HelperInfo but not always tags. user_id, user_name and last_login use the same numbers 3, 4 and
 * 7 in both. get_friend_point, however, is tag 2 there and tag 8 here.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Protocol
{
    [Serializable, ProtoContract(Name = @"RaidUserInfo")]
    public class RaidUserInfo : IExtensible
    {
        /// <summary>
        /// protobuf-net ignores the order of the attributes. This is tag 1, a length-delimited
        /// MonsterInfo that reads back null when absent.
        /// </summary>
        private MonsterInfo _reader_monster_info;
        [ProtoMember(1, IsRequired = false, Name = @"reader_monster_info", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public MonsterInfo reader_monster_info
        {
            get { return _reader_monster_info; }
            set { _reader_monster_info = value; }
        }

        /// <summary>
        /// Tag 2 here carries raid points, where HelperInfo uses tag 2 for friend points. 0 is not
        /// written.
        /// </summary>
        private int _get_raid_point;
        [DefaultValue(default(int))]
        [ProtoMember(2, IsRequired = false, Name = @"get_raid_point", DataFormat = DataFormat.TwosComplement)]
        public int get_raid_point
        {
            get { return _get_raid_point; }
            set { _get_raid_point = value; }
        }

        /// <summary>
        /// A 64-bit varint with no zigzag step. 0 is omitted, and a negative id costs ten bytes.
        /// </summary>
        private long _user_id;
        [DefaultValue(default(long))]
        [ProtoMember(3, IsRequired = false, Name = @"user_id", DataFormat = DataFormat.TwosComplement)]
        public long user_id
        {
            get { return _user_id; }
            set { _user_id = value; }
        }

        /// <summary>
        /// Initialized to string.Empty, matching DefaultValue(""), so an absent name reads as empty
        /// rather than null.
        /// </summary>
        private string _user_name = string.Empty;
        [DefaultValue("")]
        [ProtoMember(4, IsRequired = false, Name = @"user_name", DataFormat = DataFormat.Default)]
        public string user_name
        {
            get { return _user_name; }
            set { _user_name = value; }
        }

        /// <summary>
        /// user_rank and ranking are separate tags, 5 and 6. Both start at 0, and a 0 is not sent.
        /// </summary>
        private int _user_rank;
        [DefaultValue(default(int))]
        [ProtoMember(5, IsRequired = false, Name = @"user_rank", DataFormat = DataFormat.TwosComplement)]
        public int user_rank
        {
            get { return _user_rank; }
            set { _user_rank = value; }
        }

        private int _ranking;
        [DefaultValue(default(int))]
        [ProtoMember(6, IsRequired = false, Name = @"ranking", DataFormat = DataFormat.TwosComplement)]
        public int ranking
        {
            get { return _ranking; }
            set { _ranking = value; }
        }

        private int _last_login;
        [DefaultValue(default(int))]
        [ProtoMember(7, IsRequired = false, Name = @"last_login", DataFormat = DataFormat.TwosComplement)]
        public int last_login
        {
            get { return _last_login; }
            set { _last_login = value; }
        }

        /// <summary>
        /// Tag 8 in this message. Decoding a HelperInfo's bytes as this type would put its friend
        /// points into get_raid_point instead.
        /// </summary>
        private int _get_friend_point;
        [DefaultValue(default(int))]
        [ProtoMember(8, IsRequired = false, Name = @"get_friend_point", DataFormat = DataFormat.TwosComplement)]
        public int get_friend_point
        {
            get { return _get_friend_point; }
            set { _get_friend_point = value; }
        }

        /// <summary>
        /// An int count with a default of 0. A zero count is not written, and a negative one takes
        /// ten bytes.
        /// </summary>
        private int _get_prize_monster_count;
        [DefaultValue(default(int))]
        [ProtoMember(9, IsRequired = false, Name = @"get_prize_monster_count", DataFormat = DataFormat.TwosComplement)]
        public int get_prize_monster_count
        {
            get { return _get_prize_monster_count; }
            set { _get_prize_monster_count = value; }
        }

        /// <summary>
        /// false is omitted on write, so a reader sees false for both a false value and a missing
        /// field.
        /// </summary>
        private bool _is_join;
        [DefaultValue(false)]
        [ProtoMember(10, IsRequired = false, Name = @"is_join", DataFormat = DataFormat.Default)]
        public bool is_join
        {
            get { return _is_join; }
            set { _is_join = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
