/*
 * Server reply with one optional integer under tag 1, serialized by protobuf-net, keeping unknown
 * tags in the extension object.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Protocol
{
    [Serializable, ProtoContract(Name = @"S2C_GetUserStageStar")]
    public class S2C_GetUserStageStar : ProtoBuf.IExtensible
    {
        public S2C_GetUserStageStar() { }

        private int _star_count = default(int);
        /// <summary>
        /// Written as a plain varint when nonzero, so the value 300 takes two bytes after the tag;
        /// 0 is omitted and reads back as 0.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"star_count", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int star_count
        {
            get { return _star_count; }
            set { _star_count = value; }
        }

        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
