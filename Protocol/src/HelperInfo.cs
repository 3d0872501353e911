/*
 * Describes a helper entry as a protobuf-net message under tags 1 to 7. It holds a nested
 * reader_monster_info, a friend-point value, a 64-bit user id, a name and level, an
 * available_wait_time int and a last_login int. Each member is optional on the wire and left out
 * when it equals its DefaultValue. Fields with unrecognised tags are kept in the extension object
 * so they are written back out.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Protocol
{
    [Serializable, ProtoContract(Name = @"HelperInfo")]
    public class HelperInfo : IExtensible
    {
        /// <summary>
        /// A length-delimited MonsterInfo sub-message. When null, tag 1 is not written, and a
        /// reader of a message without it gets null.
        /// </summary>
        private MonsterInfo _reader_monster_info;
        [DefaultValue(null)]
        [ProtoMember(1, IsRequired = false, Name = @"reader_monster_info", DataFormat = DataFormat.Default)]
        public MonsterInfo reader_monster_info
        {
            get { return _reader_monster_info; }
            set { _reader_monster_info = value; }
        }

        private int _get_friend_point;
        [DefaultValue(default(int))]
        [ProtoMember(2, IsRequired = false, Name = @"get_friend_point", DataFormat = DataFormat.TwosComplement)]
        public int get_friend_point
        {
            get { return _get_friend_point; }
            set { _get_friend_point = value; }
        }

        /// <summary>
        /// A 64-bit varint with no zigzag step. A negative id takes ten bytes, and 0 is not sent.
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
        /// Initialized to string.Empty to agree with DefaultValue(""). An absent name therefore
        /// reads back as empty, not null.
        /// </summary>
        private string _user_name = string.Empty;
        [DefaultValue("")]
        [ProtoMember(4, IsRequired = false, Name = @"user_name", DataFormat = DataFormat.Default)]
        public string user_name
        {
            get { return _user_name; }
            set { _user_name = value; }
        }

        private int _user_level;
        [DefaultValue(default(int))]
        [ProtoMember(5, IsRequired = false, Name = @"user_level", DataFormat = DataFormat.TwosComplement)]
        public int user_level
        {
            get { return _user_level; }
            set { _user_level = value; }
        }

        /// <summary>
        /// A value of 0 is the default and is not written, so a reader sees the same thing for zero
        /// as for absent.
        /// </summary>
        private int _available_wait_time;
        [DefaultValue(default(int))]
        [ProtoMember(6, IsRequired = false, Name = @"available_wait_time", DataFormat = DataFormat.TwosComplement)]
        public int available_wait_time
        {
            get { return _available_wait_time; }
            set { _available_wait_time = value; }
        }

        /// <summary>
        /// Stored as a 32-bit int under tag 7; 0 is omitted on write like the other ints.
        /// </summary>
        private int _last_login;
        [DefaultValue(default(int))]
        [ProtoMember(7, IsRequired = false, Name = @"last_login", DataFormat = DataFormat.TwosComplement)]
        public int last_login
        {
            get { return _last_login; }
            set { _last_login = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
