/*
 * A request message with a user id, a map id, a stage id, a dungeon id and a floor id. The tags
 * are 1, 2, 4, 5 and 6, and tag 3 is not used by any member. Each field is an optional varint that
 * is omitted while it is zero.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Protocol
{
    [Serializable, ProtoContract(Name = @"C2S_GetUserCoffinData")]
    public class C2S_GetUserCoffinData : ProtoBuf.IExtensible
    {
        public C2S_GetUserCoffinData() { }

        private long _user_id = default(long);
        [ProtoMember(1, IsRequired = false, Name = @"user_id", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long user_id
        {
            get { return _user_id; }
            set { _user_id = value; }
        }

        private int _map_id = default(int);
        [ProtoMember(2, IsRequired = false, Name = @"map_id", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int map_id
        {
            get { return _map_id; }
            set { _map_id = value; }
        }

        /// <summary>
        /// Stage id is at tag 4. A peer field sent with tag 3 has no member here, so protobuf-net
        /// stores it in extensionObject.
        /// </summary>
        private int _stage_id = default(int);
        [ProtoMember(4, IsRequired = false, Name = @"stage_id", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int stage_id
        {
            get { return _stage_id; }
            set { _stage_id = value; }
        }

        /// <summary>
        /// A zero dungeon id is skipped on write and decodes as zero.
        /// </summary>
        private int _dungeon_id = default(int);
        [ProtoMember(5, IsRequired = false, Name = @"dungeon_id", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int dungeon_id
        {
            get { return _dungeon_id; }
            set { _dungeon_id = value; }
        }

        /// <summary>
        /// This is the highest tag in the message. Adding a field needs a new tag that is not
        /// already in use.
        /// </summary>
        private int _floor_id = default(int);
        [ProtoMember(6, IsRequired = false, Name = @"floor_id", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int floor_id
        {
            get { return _floor_id; }
            set { _floor_id = value; }
        }

        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
