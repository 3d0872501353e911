/*
 * Returns a user id together with an auth ticket string as two optional fields under tags 1 and 2.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Protocol
{
    [Serializable, ProtoContract(Name = @"S2C_CheckAuthTicket")]
    public class S2C_CheckAuthTicket : ProtoBuf.IExtensible
    {
        public S2C_CheckAuthTicket() { }

        /// <summary>
        /// A 64-bit id sent as a varint. A value of 0 is omitted and reads back as 0.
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
        /// Starts as an empty string rather than null. Empty is the declared default, so an empty
        /// ticket is not written and decodes as empty, never null.
        /// </summary>
        private string _auth_ticket = string.Empty;
        [ProtoMember(2, IsRequired = false, Name = @"auth_ticket", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string auth_ticket
        {
            get { return _auth_ticket; }
            set { _auth_ticket = value; }
        }

        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
