/*
 * Request message carrying only a repeated list of int ids as tag 1, serialized by protobuf-net.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Protocol
{
    [Serializable, ProtoContract(Name = @"C2S_SaleUserMonster")]
    public class C2S_SaleUserMonster : ProtoBuf.IExtensible
    {
        public C2S_SaleUserMonster() { }

        /// <summary>
        /// An empty list writes nothing, so an empty request and one never filled look the same on
        /// the wire.
        /// </summary>
        private readonly List<int> _unique_monster_id = new List<int>();
        [ProtoMember(1, Name = @"unique_monster_id", DataFormat = DataFormat.TwosComplement)]
        public List<int> unique_monster_id
        {
            get { return _unique_monster_id; }
        }

        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
