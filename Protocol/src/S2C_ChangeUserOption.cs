/*
 * Reports one language setting as an enum under tag 1, encoded as a varint of its numeric value.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Protocol
{
    [Serializable, ProtoContract(Name = @"S2C_ChangeUserOption")]
    public class S2C_ChangeUserOption : ProtoBuf.IExtensible
    {
        public S2C_ChangeUserOption() { }

        /// <summary>
        /// The initializer and the DefaultValue agree on JAPANESE. That value is therefore never
        /// written, and a message missing tag 1 reads back as JAPANESE. Changing one without the
        /// other would make an absent field and a default-valued field decode differently.
        /// </summary>
        private LanguageType _language_type = LanguageType.LANGUAGE_TYPE_JAPANESE;
        [ProtoMember(1, IsRequired = false, Name = @"language_type", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(LanguageType.LANGUAGE_TYPE_JAPANESE)]
        public LanguageType language_type
        {
            get { return _language_type; }
            set { _language_type = value; }
        }

        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
