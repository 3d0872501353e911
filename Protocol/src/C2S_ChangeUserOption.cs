/*
 * A request message with a change_language flag at tag 1 and a language type at tag 2. Each field
 * is skipped on write while it holds its default.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Protocol
{
    [Serializable, ProtoContract(Name = @"C2S_ChangeUserOption")]
    public class C2S_ChangeUserOption : ProtoBuf.IExtensible
    {
        public C2S_ChangeUserOption() { }

        /// <summary>
        /// False equals the default and is not written, so an explicit false and an absent field
        /// decode the same way.
        /// </summary>
        private bool _change_language = default(bool);
        [ProtoMember(1, IsRequired = false, Name = @"change_language", DataFormat = DataFormat.Default)]
        [DefaultValue(default(bool))]
        public bool change_language
        {
            get { return _change_language; }
            set { _change_language = value; }
        }

        /// <summary>
        /// The default is a named language rather than a NONE member, so a request that never sets
        /// this field decodes as LANGUAGE_TYPE_ENGLISH.
        /// </summary>
        private LanguageType _language_type = LanguageType.LANGUAGE_TYPE_ENGLISH;
        [ProtoMember(2, IsRequired = false, Name = @"language_type", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(LanguageType.LANGUAGE_TYPE_ENGLISH)]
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
