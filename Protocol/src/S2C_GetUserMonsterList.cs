/*
 * Server reply combining an integer count under tag 1 with a repeated MonsterInfo under tag 2 for
 * protobuf-net; nothing here ties the count to the list's length.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace Protocol
{
    [Serializable, ProtoContract(Name = @"S2C_GetUserMonsterList")]
    public class S2C_GetUserMonsterList : ProtoBuf.IExtensible
    {
        public S2C_GetUserMonsterList() { }

        private int _have_monster_count = default(int);
        /// <summary>
        /// Omitted from the wire when 0, so a missing tag and an explicit 0 decode the same.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"have_monster_count", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int have_monster_count
        {
            get { return _have_monster_count; }
            set { _have_monster_count = value; }
        }

        /// <summary>
        /// Readonly and never null; decoding adds each entry to this list.
        /// </summary>
        private readonly List<MonsterInfo> _monster_info = new List<MonsterInfo>();
        [ProtoMember(2, Name = @"monster_info", DataFormat = DataFormat.Default)]
        public List<MonsterInfo> monster_info
        {
            get { return _monster_info; }
        }

        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
