/*
 * Server reply holding a repeated MonsterInfo, read and written by protobuf-net, with unknown tags
 * kept in the extension object.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Protocol
{
    [Serializable, ProtoContract(Name = @"S2C_GetUserMonsterInfoList")]
    public class S2C_GetUserMonsterInfoList : ProtoBuf.IExtensible
    {
        public S2C_GetUserMonsterInfoList() { }

        private readonly List<MonsterInfo> _monster_info = new List<MonsterInfo>();
        /// <summary>
        /// Uses tag 2 and no member uses tag 1, so any tag 1 data on the wire ends up in the
        /// extension object.
        /// </summary>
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
