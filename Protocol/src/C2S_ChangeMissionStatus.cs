/*
 * Request message with a single repeated field of MissionIdAndEvent messages at tag 1, serialized
 * by protobuf-net.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Protocol
{
    [Serializable, ProtoContract(Name = @"C2S_ChangeMissionStatus")]
    public class C2S_ChangeMissionStatus : ProtoBuf.IExtensible
    {
        public C2S_ChangeMissionStatus() { }

        /// <summary>
        /// Get-only and created with the object, so it is never null; each element is written as
        /// its own tag 1 entry, and an empty list writes none.
        /// </summary>
        private readonly List<MissionIdAndEvent> _missioin_id_and_event = new List<MissionIdAndEvent>();
        [ProtoMember(1, Name = @"missioin_id_and_event", DataFormat = DataFormat.Default)]
        public List<MissionIdAndEvent> missioin_id_and_event
        {
            get { return _missioin_id_and_event; }
        }

        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
