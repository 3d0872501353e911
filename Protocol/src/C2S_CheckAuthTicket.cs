/*
 * A request message with two optional string fields: an account id at tag 1 and a one-time ticket
 * at tag 2.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Protocol
{
    [Serializable, ProtoContract(Name = @"C2S_CheckAuthTicket")]
    public class C2S_CheckAuthTicket : ProtoBuf.IExtensible
    {
        public C2S_CheckAuthTicket() { }

        /// <summary>
        /// The field starts as string.Empty, which matches DefaultValue(""). An empty value is
        /// therefore skipped on write, and an absent field decodes as empty rather than null.
        /// </summary>
        private string _acc_id = string.Empty;
        [ProtoMember(1, IsRequired = false, Name = @"acc_id", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string acc_id
        {
            get { return _acc_id; }
            set { _acc_id = value; }
        }

        /// <summary>
        /// This field follows the same empty-default rule as acc_id. It is written as a
        /// length-prefixed UTF-8 string.
        /// </summary>
        private string _onetime_auth_ticket = string.Empty;
        [ProtoMember(2, IsRequired = false, Name = @"onetime_auth_ticket", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string onetime_auth_ticket
        {
            get { return _onetime_auth_ticket; }
            set { _onetime_auth_ticket = value; }
        }

        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
