/*
 * Server reply pairing an integer count under tag 1 with a repeated MonsterCollectionInfo under
 * tag 2, both handled by protobuf-net; the count is carried separately and is not derived from the
 * list here.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace Protocol
{
    [Serializable, ProtoContract(Name = @"S2C_GetUserMonsterCollectionList")]
    public class S2C_GetUserMonsterCollectionList : ProtoBuf.IExtensible
    {
        public S2C_GetUserMonsterCollectionList() { }

        private int _collection_count = default(int);
        /// <summary>
        /// Zero equals the default and is not sent; an absent tag decodes as 0.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"collection_count", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int collection_count
        {
            get { return _collection_count; }
            set { _collection_count = value; }
        }

        /// <summary>
        /// Get-only and never null; decoded items are appended to this instance.
        /// </summary>
        private readonly List<MonsterCollectionInfo> _monster_col_info = new List<MonsterCollectionInfo>();
        [ProtoMember(2, Name = @"monster_col_info", DataFormat = DataFormat.Default)]
        public List<MonsterCollectionInfo> monster_col_info
        {
            get { return _monster_col_info; }
        }

        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
