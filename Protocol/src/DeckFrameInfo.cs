/*
 * Holds one deck slot as a protobuf-net message, with a slot id, an optional nested MonsterInfo
 * and an is_reader flag under tags 1, 2 and 3. A member equal to its DefaultValue is left out when
 * writing. Fields with unrecognised tags are held by the extension object, so they survive a read
 * followed by a re-write.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Protocol
{
    [Serializable, ProtoContract(Name = @"DeckFrameInfo")]
    public class DeckFrameInfo : IExtensible
    {
        private int _deck_frame_id;
        [DefaultValue(default(int))]
        [ProtoMember(1, IsRequired = false, Name = @"deck_frame_id", DataFormat = DataFormat.TwosComplement)]
        public int deck_frame_id
        {
            get { return _deck_frame_id; }
            set { _deck_frame_id = value; }
        }

        /// <summary>
        /// Written as a length-delimited sub-message. When it is null the tag is skipped, and a
        /// reader then gets null back.
        /// </summary>
        private MonsterInfo _monster_info;
        [DefaultValue(null)]
        [ProtoMember(2, IsRequired = false, Name = @"monster_info", DataFormat = DataFormat.Default)]
        public MonsterInfo monster_info
        {
            get { return _monster_info; }
            set { _monster_info = value; }
        }

        private bool _is_reader;
        [DefaultValue(false)]
        [ProtoMember(3, IsRequired = false, Name = @"is_reader", DataFormat = DataFormat.Default)]
        public bool is_reader
        {
            get { return _is_reader; }
            set { _is_reader = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
