using System;
using System.ComponentModel;
using ProtoBuf;

namespace Protocol
{
    [Serializable, ProtoContract(Name = @"SessionInfo")]
    public class SessionInfo : ProtoBuf.IExtensible
    {
        public SessionInfo() { }

        private ulong _user_id = default(ulong);
        [ProtoMember(1, IsRequired = false, Name = @"user_id", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(ulong))]
        public ulong user_id
        {
            get { return _user_id; }
            set { _user_id = value; }
        }

        private int _request_id = default(int);
        [ProtoMember(2, IsRequired = false, Name = @"request_id", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int request_id
        {
            get { return _request_id; }
            set { _request_id = value; }
        }

        private string _authTicket = string.Empty;
        [ProtoMember(3, IsRequired = false, Name = @"authTicket", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string authTicket
        {
            get { return _authTicket; }
            set { _authTicket = value; }
        }

        private int _server_id = default(int);
        [ProtoMember(4, IsRequired = false, Name = @"server_id", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int server_id
        {
            get { return _server_id; }
            set { _server_id = value; }
        }

        private S2C_Header _header = null;
        [ProtoMember(5, IsRequired = false, Name = @"header", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public S2C_Header header
        {
            get { return _header; }
            set { _header = value; }
        }

        private int _m_version = default(int);
        [ProtoMember(6, IsRequired = false, Name = @"m_version", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int m_version
        {
            get { return _m_version; }
            set { _m_version = value; }
        }

        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
