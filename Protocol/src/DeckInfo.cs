/*
 * Describes a deck as a protobuf-net message: an index id, a repeated list of DeckFrameInfo slots,
 * and a main-deck flag, under tags 1, 2 and 4.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace Protocol
{
    [Serializable, ProtoContract(Name = @"DeckInfo")]
    public class DeckInfo : IExtensible
    {
        private int _deck_index_id;
        [DefaultValue(default(int))]
        [ProtoMember(1, IsRequired = false, Name = @"deck_index_id", DataFormat = DataFormat.TwosComplement)]
        public int deck_index_id
        {
            get { return _deck_index_id; }
            set { _deck_index_id = value; }
        }

        /// <summary>
        /// This list has only a getter, so the deserializer fills it by adding each incoming tag 2
        /// entry. Reading into an instance that already holds entries appends to them. Each element
        /// is written as its own length-delimited tag 2 field.
        /// </summary>
        private readonly List<DeckFrameInfo> _deck_frame_info = new List<DeckFrameInfo>();
        [ProtoMember(2, Name = @"deck_frame_info", DataFormat = DataFormat.Default)]
        public List<DeckFrameInfo> deck_frame_info
        {
            get { return _deck_frame_info; }
        }

        private bool _is_main_deck;
        [DefaultValue(false)]
        [ProtoMember(4, IsRequired = false, Name = @"is_main_deck", DataFormat = DataFormat.Default)]
        public bool is_main_deck
        {
            get { return _is_main_deck; }
            set { _is_main_deck = value; }
        }
        /// <summary>
        /// No member here uses tag 3, so a tag 3 field arriving on the wire is kept in this
        /// extension store rather than dropped.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
