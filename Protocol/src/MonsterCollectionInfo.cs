/*
 * Records one monster's collection data for the protobuf-net wire. It holds a monster id, obtained
 * and killed counts, a first_get_date int and a picture_book_id, all as 32-bit varints under tags
 * 1 to 5. Each value equal to 0 is skipped when writing and left at 0 when reading. So a zero
 * count and a missing count can't be told apart by the receiver.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Protocol
{
    [Serializable, ProtoContract(Name = @"MonsterCollectionInfo")]
    public class MonsterCollectionInfo : IExtensible
    {
        private int _monster_id;
        [DefaultValue(default(int))]
        [ProtoMember(1, IsRequired = false, Name = @"monster_id", DataFormat = DataFormat.TwosComplement)]
        public int monster_id
        {
            get { return _monster_id; }
            set { _monster_id = value; }
        }

        /// <summary>
        /// The counts are signed ints with TwosComplement encoding. Nothing here rejects a negative
        /// value, and one would cost ten bytes on the wire.
        /// </summary>
        private int _get_monster_count;
        [DefaultValue(default(int))]
        [ProtoMember(2, IsRequired = false, Name = @"get_monster_count", DataFormat = DataFormat.TwosComplement)]
        public int get_monster_count
        {
            get { return _get_monster_count; }
            set { _get_monster_count = value; }
        }

        private int _kill_monster_count;
        [DefaultValue(default(int))]
        [ProtoMember(3, IsRequired = false, Name = @"kill_monster_count", DataFormat = DataFormat.TwosComplement)]
        public int kill_monster_count
        {
            get { return _kill_monster_count; }
            set { _kill_monster_count = value; }
        }

        /// <summary>
        /// An int with a default of 0. A 0 is not written, so an unset date and a zero date look
        /// the same to a reader.
        /// </summary>
        private int _first_get_date;
        [DefaultValue(default(int))]
        [ProtoMember(4, IsRequired = false, Name = @"first_get_date", DataFormat = DataFormat.TwosComplement)]
        public int first_get_date
        {
            get { return _first_get_date; }
            set { _first_get_date = value; }
        }

        private int _picture_book_id;
        [DefaultValue(default(int))]
        [ProtoMember(5, IsRequired = false, Name = @"picture_book_id", DataFormat = DataFormat.TwosComplement)]
        public int picture_book_id
        {
            get { return _picture_book_id; }
            set { _picture_book_id = value; }
        }
        /// <summary>
        /// Created on demand by Extensible.GetExtensionObject when createIfMissing is true. It
        /// holds unrecognised fields so that re-serializing writes them back.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
