/*
 * A request message that carries two repeated integer lists of serial ids, one at tag 1 and one at
 * tag 2, named serial_ids and remove_serial_ids.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Protocol
{
    [Serializable, ProtoContract(Name = @"C2S_ChangeUserRandomMsg")]
    public class C2S_ChangeUserRandomMsg : ProtoBuf.IExtensible
    {
        public C2S_ChangeUserRandomMsg() { }

        /// <summary>
        /// The list is readonly and has no setter, so callers fill it with Add, and deserialization
        /// appends into this same instance. An empty list writes nothing.
        /// </summary>
        private readonly List<int> _serial_ids = new List<int>();
        [ProtoMember(1, Name = @"serial_ids", DataFormat = DataFormat.TwosComplement)]
        public List<int> serial_ids
        {
            get { return _serial_ids; }
        }

        /// <summary>
        /// This list follows the same append rules as serial_ids but uses tag 2.
        /// </summary>
        private readonly List<int> _remove_serial_ids = new List<int>();
        [ProtoMember(2, Name = @"remove_serial_ids", DataFormat = DataFormat.TwosComplement)]
        public List<int> remove_serial_ids
        {
            get { return _remove_serial_ids; }
        }

        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
