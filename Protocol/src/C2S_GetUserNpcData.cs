/*
 * Request message carrying a 64-bit user id and two int ids, each optional with a zero default and
 * written as a plain varint by protobuf-net.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Protocol
{
    [Serializable, ProtoContract(Name = @"C2S_GetUserNpcData")]
    public class C2S_GetUserNpcData : ProtoBuf.IExtensible
    {
        /// <summary>
        /// protobuf-net builds instances through this constructor, so the field initialisers below
        /// supply the values of any tags missing from the input.
        /// </summary>
        public C2S_GetUserNpcData() { }

        private long _user_id = default(long);
        [ProtoMember(1, IsRequired = false, Name = @"user_id", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long user_id
        {
            get { return _user_id; }
            set { _user_id = value; }
        }

        private int _npc_id = default(int);
        [ProtoMember(2, IsRequired = false, Name = @"npc_id", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int npc_id
        {
            get { return _npc_id; }
            set { _npc_id = value; }
        }

        /// <summary>
        /// Tag 3; a value of 0 is left off the wire, while a negative value takes ten bytes because
        /// TwosComplement does not zigzag encode.
        /// </summary>
        private int _map_id = default(int);
        [ProtoMember(3, IsRequired = false, Name = @"map_id", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int map_id
        {
            get { return _map_id; }
            set { _map_id = value; }
        }

        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
