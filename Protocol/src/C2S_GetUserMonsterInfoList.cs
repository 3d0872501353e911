/*
 * Request message pairing a 64-bit user id with a repeated list of int ids, serialized by
 * protobuf-net.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace Protocol
{
    [Serializable, ProtoContract(Name = @"C2S_GetUserMonsterInfoList")]
    public class C2S_GetUserMonsterInfoList : ProtoBuf.IExtensible
    {
        public C2S_GetUserMonsterInfoList() { }

        private long _user_id = default(long);
        [ProtoMember(1, IsRequired = false, Name = @"user_id", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long user_id
        {
            get { return _user_id; }
            set { _user_id = value; }
        }

        /// <summary>
        /// Read-only and created with the object, so it is never null and callers fill it with Add;
        /// an empty list writes nothing, and otherwise each element gets its own tag and varint
        /// since packing is off.
        /// </summary>
        private readonly List<int> _unique_monster_id = new List<int>();
        [ProtoMember(2, Name = @"unique_monster_id", DataFormat = DataFormat.TwosComplement)]
        public List<int> unique_monster_id
        {
            get { return _unique_monster_id; }
        }

        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
