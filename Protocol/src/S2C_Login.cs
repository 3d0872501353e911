/*
 * Server reply to a login, mapping a user id, string fields, several repeated int lists, flags,
 * counters and three enums onto protobuf-net tags 1 to 20. Optional scalars equal to their
 * declared default are left off the wire and read back as that default when absent, so receivers
 * cannot tell a default value from a missing one. Repeated members are get-only lists filled by
 * appending during decode. Tag 18 is not used by any member here, so data under it is kept in the
 * extension object along with other unknown tags.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace Protocol
{
    [Serializable, ProtoContract(Name = @"S2C_Login")]
    public class S2C_Login : ProtoBuf.IExtensible
    {
        public S2C_Login() { }

        /// <summary>
        /// A long under TwosComplement is a plain varint, so negative ids cost ten bytes and 0 is
        /// not sent.
        /// </summary>
        private long _user_id = default(long);
        [ProtoMember(1, IsRequired = false, Name = @"user_id", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long user_id
        {
            get { return _user_id; }
            set { _user_id = value; }
        }

        /// <summary>
        /// Empty string is the default, so an empty value is omitted and a missing tag reads back
        /// as empty rather than null.
        /// </summary>
        private string _auth_ticket = string.Empty;
        [ProtoMember(2, IsRequired = false, Name = @"auth_ticket", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string auth_ticket
        {
            get { return _auth_ticket; }
            set { _auth_ticket = value; }
        }

        /// <summary>
        /// Unpacked: each int carries its own tag 3 key, and the list is never null.
        /// </summary>
        private readonly List<int> _read_help_id = new List<int>();
        [ProtoMember(3, Name = @"read_help_id", DataFormat = DataFormat.TwosComplement)]
        public List<int> read_help_id
        {
            get { return _read_help_id; }
        }

        /// <summary>
        /// Same encoding as tag 3 but a separate list, so values never cross between the two.
        /// </summary>
        private readonly List<int> _message_flg_id = new List<int>();
        [ProtoMember(4, Name = @"message_flg_id", DataFormat = DataFormat.TwosComplement)]
        public List<int> message_flg_id
        {
            get { return _message_flg_id; }
        }

        /// <summary>
        /// false is the default and is not written; only true appears on the wire.
        /// </summary>
        private bool _update_fb_friend = default(bool);
        [ProtoMember(5, IsRequired = false, Name = @"update_fb_friend", DataFormat = DataFormat.Default)]
        [DefaultValue(default(bool))]
        public bool update_fb_friend
        {
            get { return _update_fb_friend; }
            set { _update_fb_friend = value; }
        }

        /// <summary>
        /// An int, so it holds at most 2147483647; 0 is omitted and reads back as 0.
        /// </summary>
        private int _server_unix_time = default(int);
        [ProtoMember(6, IsRequired = false, Name = @"server_unix_time", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int server_unix_time
        {
            get { return _server_unix_time; }
            set { _server_unix_time = value; }
        }

        private string _server_ip = string.Empty;
        [ProtoMember(7, IsRequired = false, Name = @"server_ip", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string server_ip
        {
            get { return _server_ip; }
            set { _server_ip = value; }
        }

        private string _server_version = string.Empty;
        [ProtoMember(8, IsRequired = false, Name = @"server_version", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string server_version
        {
            get { return _server_version; }
            set { _server_version = value; }
        }

        /// <summary>
        /// Another unpacked repeated int under its own tag; decode appends to this list.
        /// </summary>
        private readonly List<int> _randam_msg_serial_id = new List<int>();
        [ProtoMember(9, Name = @"randam_msg_serial_id", DataFormat = DataFormat.TwosComplement)]
        public List<int> randam_msg_serial_id
        {
            get { return _randam_msg_serial_id; }
        }

        private string _country_code = string.Empty;
        [ProtoMember(10, IsRequired = false, Name = @"country_code", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string country_code
        {
            get { return _country_code; }
            set { _country_code = value; }
        }

        /// <summary>
        /// LANGUAGE_TYPE_ENGLISH equals the declared default and is left off the wire; a missing
        /// tag therefore decodes as LANGUAGE_TYPE_ENGLISH.
        /// </summary>
        private LanguageType _language_type = LanguageType.LANGUAGE_TYPE_ENGLISH;
        [ProtoMember(11, IsRequired = false, Name = @"language_type", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(LanguageType.LANGUAGE_TYPE_ENGLISH)]
        public LanguageType language_type
        {
            get { return _language_type; }
            set { _language_type = value; }
        }

        /// <summary>
        /// A string, unlike the int list under tag 3; empty is the default and is not written.
        /// </summary>
        private string _help_id = string.Empty;
        [ProtoMember(12, IsRequired = false, Name = @"help_id", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string help_id
        {
            get { return _help_id; }
            set { _help_id = value; }
        }

        private int _get_friend_point = default(int);
        [ProtoMember(13, IsRequired = false, Name = @"get_friend_point", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int get_friend_point
        {
            get { return _get_friend_point; }
            set { _get_friend_point = value; }
        }

        /// <summary>
        /// INTERRUPT_STAGE_STATUS_TYPE_NONE is the default, so that value is omitted and an absent
        /// tag decodes to it.
        /// </summary>
        private InterruptStageStatusType _interrupt_stage_status = InterruptStageStatusType.INTERRUPT_STAGE_STATUS_TYPE_NONE;
        [ProtoMember(14, IsRequired = false, Name = @"interrupt_stage_status", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(InterruptStageStatusType.INTERRUPT_STAGE_STATUS_TYPE_NONE)]
        public InterruptStageStatusType interrupt_stage_status
        {
            get { return _interrupt_stage_status; }
            set { _interrupt_stage_status = value; }
        }

        /// <summary>
        /// Defaults to DUNGEON_START_STATUS_TYPE_INIT; that value is not sent and a missing tag
        /// reads back as it.
        /// </summary>
        private DungeonStartStatusType _dungeon_start_status = DungeonStartStatusType.DUNGEON_START_STATUS_TYPE_INIT;
        [ProtoMember(15, IsRequired = false, Name = @"dungeon_start_status", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(DungeonStartStatusType.DUNGEON_START_STATUS_TYPE_INIT)]
        public DungeonStartStatusType dungeon_start_status
        {
            get { return _dungeon_start_status; }
            set { _dungeon_start_status = value; }
        }

        /// <summary>
        /// Omitted when 0; negative values would take ten bytes as a TwosComplement varint.
        /// </summary>
        private int _total_play_count = default(int);
        [ProtoMember(16, IsRequired = false, Name = @"total_play_count", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int total_play_count
        {
            get { return _total_play_count; }
            set { _total_play_count = value; }
        }

        private int _continue_count = default(int);
        [ProtoMember(17, IsRequired = false, Name = @"continue_count", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int continue_count
        {
            get { return _continue_count; }
            set { _continue_count = value; }
        }

        /// <summary>
        /// Tag 19 follows tag 17 directly, leaving 18 to the extension object; false is not
        /// written.
        /// </summary>
        private bool _played_initial_gacha = default(bool);
        [ProtoMember(19, IsRequired = false, Name = @"played_initial_gacha", DataFormat = DataFormat.Default)]
        [DefaultValue(default(bool))]
        public bool played_initial_gacha
        {
            get { return _played_initial_gacha; }
            set { _played_initial_gacha = value; }
        }

        /// <summary>
        /// Only true is sent; an absent tag leaves false.
        /// </summary>
        private bool _played_initial_synthesis_evolution = default(bool);
        [ProtoMember(20, IsRequired = false, Name = @"played_initial_synthesis_evolution", DataFormat = DataFormat.Default)]
        [DefaultValue(default(bool))]
        public bool played_initial_synthesis_evolution
        {
            get { return _played_initial_synthesis_evolution; }
            set { _played_initial_synthesis_evolution = value; }
        }

        /// <summary>
        /// Holds fields from tags not declared here, such as 18, so re-serializing keeps them;
        /// created lazily when createIfMissing is true.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
