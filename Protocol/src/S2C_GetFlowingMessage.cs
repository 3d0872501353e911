/*
 * Server reply holding a list of FlowingInfo entries and an integer server time, mapped to wire
 * tags 1 and 2 by protobuf-net; unknown tags land in the extension object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace Protocol
{
    [Serializable, ProtoContract(Name = @"S2C_GetFlowingMessage")]
    public class S2C_GetFlowingMessage : ProtoBuf.IExtensible
    {
        public S2C_GetFlowingMessage() { }

        /// <summary>
        /// Readonly with no setter, so protobuf-net appends decoded items to this same list; it is
        /// never null.
        /// </summary>
        private readonly List<FlowingInfo> _flowing_info_list = new List<FlowingInfo>();
        [ProtoMember(1, Name = @"flowing_info_list", DataFormat = DataFormat.Default)]
        public List<FlowingInfo> flowing_info_list
        {
            get { return _flowing_info_list; }
        }

        private int _server_unix_time = default(int);
        /// <summary>
        /// A value of 0 matches the default and is not written; an absent tag reads back as 0.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"server_unix_time", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int server_unix_time
        {
            get { return _server_unix_time; }
            set { _server_unix_time = value; }
        }

        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
