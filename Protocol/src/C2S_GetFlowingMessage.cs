/*
 * A request message with one enum field, a language type at tag 1.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Protocol
{
    [Serializable, ProtoContract(Name = @"C2S_GetFlowingMessage")]
    public class C2S_GetFlowingMessage : ProtoBuf.IExtensible
    {
        public C2S_GetFlowingMessage() { }

        /// <summary>
        /// The default is a named language. A request that leaves this field unset is sent with no
        /// bytes for tag 1 and decodes as LANGUAGE_TYPE_ENGLISH.
        /// </summary>
        private LanguageType _language_type = LanguageType.LANGUAGE_TYPE_ENGLISH;
        [ProtoMember(1, IsRequired = false, Name = @"language_type", DataFormat = DataFormat.TwosComplement)]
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
