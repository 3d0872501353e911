/*
 * Carries a large user snapshot as protobuf-net tags 1 to 11: user info, a flag, ticket, time,
 * version, region and help strings, language, monster and deck lists, and a deck index. Every
 * scalar and reference field is optional and falls back to its initializer when missing. Strings
 * default to empty and the two lists start empty, so only user_info can be null after reading.
 * Unknown tags are preserved through the extension object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace Protocol
{
    [Serializable, ProtoContract(Name = @"S2C_CreateChara")]
    public class S2C_CreateChara : ProtoBuf.IExtensible
    {
        public S2C_CreateChara() { }

        /// <summary>
        /// Null unless tag 1 arrives, so callers must check it before reading nested user data.
        /// </summary>
        private UserInfo _user_info = null;
        [ProtoMember(1, IsRequired = false, Name = @"user_info", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public UserInfo user_info
        {
            get { return _user_info; }
            set { _user_info = value; }
        }

        /// <summary>
        /// The false default is not written, so false and "absent" are indistinguishable.
        /// </summary>
        private bool _update_fb_friend = default(bool);
        [ProtoMember(2, IsRequired = false, Name = @"update_fb_friend", DataFormat = DataFormat.Default)]
        [DefaultValue(default(bool))]
        public bool update_fb_friend
        {
            get { return _update_fb_friend; }
            set { _update_fb_friend = value; }
        }

        private string _auth_ticket = string.Empty;
        [ProtoMember(3, IsRequired = false, Name = @"auth_ticket", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string auth_ticket
        {
            get { return _auth_ticket; }
            set { _auth_ticket = value; }
        }

        /// <summary>
        /// A signed 32-bit varint. Zero is its default and is left out of the output.
        /// </summary>
        private int _server_unix_time = default(int);
        [ProtoMember(4, IsRequired = false, Name = @"server_unix_time", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int server_unix_time
        {
            get { return _server_unix_time; }
            set { _server_unix_time = value; }
        }

        /// <summary>
        /// The three string fields below all default to empty. An empty value is never serialized,
        /// and a missing tag yields empty rather than null.
        /// </summary>
        private string _server_version = string.Empty;
        [ProtoMember(5, IsRequired = false, Name = @"server_version", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string server_version
        {
            get { return _server_version; }
            set { _server_version = value; }
        }

        private string _country_code = string.Empty;
        [ProtoMember(6, IsRequired = false, Name = @"country_code", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string country_code
        {
            get { return _country_code; }
            set { _country_code = value; }
        }

        /// <summary>
        /// Defaults to ENGLISH here, while S2C_ChangeUserOption uses JAPANESE for the same enum.
        /// The implicit value of an absent language_type therefore depends on which message carries
        /// it.
        /// </summary>
        private LanguageType _language_type = LanguageType.LANGUAGE_TYPE_ENGLISH;
        [ProtoMember(7, IsRequired = false, Name = @"language_type", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(LanguageType.LANGUAGE_TYPE_ENGLISH)]
        public LanguageType language_type
        {
            get { return _language_type; }
            set { _language_type = value; }
        }

        private string _help_id = string.Empty;
        [ProtoMember(8, IsRequired = false, Name = @"help_id", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string help_id
        {
            get { return _help_id; }
            set { _help_id = value; }
        }

        /// <summary>
        /// Repeated messages, one tag-9 entry per MonsterInfo, appended on read into this
        /// never-null list.
        /// </summary>
        private readonly List<MonsterInfo> _monster_info = new List<MonsterInfo>();
        [ProtoMember(9, Name = @"monster_info", DataFormat = DataFormat.Default)]
        public List<MonsterInfo> monster_info
        {
            get { return _monster_info; }
        }

        /// <summary>
        /// The wire Name is "deck_Info" with a capital I. Tag 10, not this name, governs binary
        /// encoding, so renaming the property alone does not change the wire format.
        /// </summary>
        private readonly List<DeckInfo> _deck_Info = new List<DeckInfo>();
        [ProtoMember(10, Name = @"deck_Info", DataFormat = DataFormat.Default)]
        public List<DeckInfo> deck_Info
        {
            get { return _deck_Info; }
        }

        /// <summary>
        /// Omitted when 0, so a reader sees 0 both for an explicit 0 and for a missing field.
        /// </summary>
        private int _main_deck_index = default(int);
        [ProtoMember(11, IsRequired = false, Name = @"main_deck_index", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int main_deck_index
        {
            get { return _main_deck_index; }
            set { _main_deck_index = value; }
        }

        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
