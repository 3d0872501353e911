/*
 * A character-creation request carrying an account id, a user name, a platform type, a one-time
 * ticket and a country code at tags 1 to 5. The strings start empty and the enum starts at
 * PLATFORM_TYPE_NONE, which matches each DefaultValue attribute. Unset values are therefore
 * skipped on write and decode back to the same values.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Protocol
{
    [Serializable, ProtoContract(Name = @"C2S_CreateChara")]
    public class C2S_CreateChara : ProtoBuf.IExtensible
    {
        public C2S_CreateChara() { }

        private string _acc_id = string.Empty;
        [ProtoMember(1, IsRequired = false, Name = @"acc_id", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string acc_id
        {
            get { return _acc_id; }
            set { _acc_id = value; }
        }

        /// <summary>
        /// Strings are written as length-prefixed UTF-8. An empty name equals the default and is
        /// omitted entirely.
        /// </summary>
        private string _user_name = string.Empty;
        [ProtoMember(2, IsRequired = false, Name = @"user_name", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string user_name
        {
            get { return _user_name; }
            set { _user_name = value; }
        }

        /// <summary>
        /// The enum is written as a varint of its underlying value, so PLATFORM_TYPE_NONE costs no
        /// bytes because it is not sent.
        /// </summary>
        private PlatformType _platform_type = PlatformType.PLATFORM_TYPE_NONE;
        [ProtoMember(3, IsRequired = false, Name = @"platform_type", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(PlatformType.PLATFORM_TYPE_NONE)]
        public PlatformType platform_type
        {
            get { return _platform_type; }
            set { _platform_type = value; }
        }

        private string _onetime_auth_ticket = string.Empty;
        /// <summary>
        /// Fields are matched by tag, not by declaration order. Renumbering tag 4 would break
        /// compatibility with peers that still use 4.
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name = @"onetime_auth_ticket", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string onetime_auth_ticket
        {
            get { return _onetime_auth_ticket; }
            set { _onetime_auth_ticket = value; }
        }

        /// <summary>
        /// This field follows the same empty-string default rule as the other strings and is
        /// written at tag 5.
        /// </summary>
        private string _country_code = string.Empty;
        [ProtoMember(5, IsRequired = false, Name = @"country_code", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string country_code
        {
            get { return _country_code; }
            set { _country_code = value; }
        }

        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
