/*
 * Carries one gacha entry as a protobuf-net message under tags 1 to 16. It holds an id and type,
 * two int time values, a pay type with four price ints, first-play and consecutive-play values, a
 * matching id, three display strings and a repeated list of monster ids. When writing, every
 * member equal to its DefaultValue is skipped. When reading, only the fields present on the wire
 * are set and the rest keep their initializers. So a zero, a false or an empty string can't be
 * told apart from a field that was never sent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace Protocol
{
    [Serializable, ProtoContract(Name = @"GachaInfo")]
    public class GachaInfo : IExtensible
    {
        /// <summary>
        /// TwosComplement means a plain varint with no zigzag step. A negative id therefore costs
        /// ten bytes on the wire, and an id of 0 is not written at all.
        /// </summary>
        private int _gacha_id;
        [DefaultValue(default(int))]
        [ProtoMember(1, IsRequired = false, Name = @"gacha_id", DataFormat = DataFormat.TwosComplement)]
        public int gacha_id
        {
            get { return _gacha_id; }
            set { _gacha_id = value; }
        }

        /// <summary>
        /// The enum is written as its underlying integer value, and it is skipped when it equals
        /// GACHA_TYPE_NONE.
        /// </summary>
        private GachaType _gacha_type;
        [DefaultValue(GachaType.GACHA_TYPE_NONE)]
        [ProtoMember(2, IsRequired = false, Name = @"gacha_type", DataFormat = DataFormat.TwosComplement)]
        public GachaType gacha_type
        {
            get { return _gacha_type; }
            set { _gacha_type = value; }
        }

        /// <summary>
        /// start_date and end_date are both 32-bit ints with a default of 0. A 0 is not sent, so a
        /// reader can't tell a zero time from a missing one.
        /// </summary>
        private int _start_date;
        [DefaultValue(default(int))]
        [ProtoMember(3, IsRequired = false, Name = @"start_date", DataFormat = DataFormat.TwosComplement)]
        public int start_date
        {
            get { return _start_date; }
            set { _start_date = value; }
        }

        private int _end_date;
        [DefaultValue(default(int))]
        [ProtoMember(4, IsRequired = false, Name = @"end_date", DataFormat = DataFormat.TwosComplement)]
        public int end_date
        {
            get { return _end_date; }
            set { _end_date = value; }
        }

        /// <summary>
        /// Starts as string.Empty to match DefaultValue(""). An empty text is therefore not
        /// written, and a message without tag 5 leaves it empty rather than null.
        /// </summary>
        private string _gacha_url_text = string.Empty;
        [DefaultValue("")]
        [ProtoMember(5, IsRequired = false, Name = @"gacha_url_text", DataFormat = DataFormat.Default)]
        public string gacha_url_text
        {
            get { return _gacha_url_text; }
            set { _gacha_url_text = value; }
        }

        /// <summary>
        /// Follows the same enum rule as gacha_type: it is written as an integer and skipped when
        /// it equals PAY_TYPE_NONE.
        /// </summary>
        private PayType _pay_type;
        [DefaultValue(PayType.PAY_TYPE_NONE)]
        [ProtoMember(6, IsRequired = false, Name = @"pay_type", DataFormat = DataFormat.TwosComplement)]
        public PayType pay_type
        {
            get { return _pay_type; }
            set { _pay_type = value; }
        }

        /// <summary>
        /// The four price fields (tags 7 to 10) are independent ints. Nothing in this class ties
        /// the first-play prices to is_valid_first_play, and each one that is 0 is left off the
        /// wire.
        /// </summary>
        private int _pay_1_play;
        [DefaultValue(default(int))]
        [ProtoMember(7, IsRequired = false, Name = @"pay_1_play", DataFormat = DataFormat.TwosComplement)]
        public int pay_1_play
        {
            get { return _pay_1_play; }
            set { _pay_1_play = value; }
        }

        private int _pay_10_play;
        [DefaultValue(default(int))]
        [ProtoMember(8, IsRequired = false, Name = @"pay_10_play", DataFormat = DataFormat.TwosComplement)]
        public int pay_10_play
        {
            get { return _pay_10_play; }
            set { _pay_10_play = value; }
        }

        private int _pay_1_first_play;
        [DefaultValue(default(int))]
        [ProtoMember(9, IsRequired = false, Name = @"pay_1_first_play", DataFormat = DataFormat.TwosComplement)]
        public int pay_1_first_play
        {
            get { return _pay_1_first_play; }
            set { _pay_1_first_play = value; }
        }

        private int _pay_10_first_play;
        [DefaultValue(default(int))]
        [ProtoMember(10, IsRequired = false, Name = @"pay_10_first_play", DataFormat = DataFormat.TwosComplement)]
        public int pay_10_first_play
        {
            get { return _pay_10_first_play; }
            set { _pay_10_first_play = value; }
        }

        /// <summary>
        /// false is the default and is never written, so a reader sees false both when false was
        /// sent and when the field is absent.
        /// </summary>
        private bool _is_valid_first_play;
        [DefaultValue(false)]
        [ProtoMember(11, IsRequired = false, Name = @"is_valid_first_play", DataFormat = DataFormat.Default)]
        public bool is_valid_first_play
        {
            get { return _is_valid_first_play; }
            set { _is_valid_first_play = value; }
        }

        /// <summary>
        /// An int varint, like the other counters. 0 is omitted, and a negative value would take
        /// ten bytes.
        /// </summary>
        private int _concutive_play_count;
        [DefaultValue(default(int))]
        [ProtoMember(12, IsRequired = false, Name = @"concutive_play_count", DataFormat = DataFormat.TwosComplement)]
        public int concutive_play_count
        {
            get { return _concutive_play_count; }
            set { _concutive_play_count = value; }
        }

        private int _matching_id;
        [DefaultValue(default(int))]
        [ProtoMember(13, IsRequired = false, Name = @"matching_id", DataFormat = DataFormat.TwosComplement)]
        public int matching_id
        {
            get { return _matching_id; }
            set { _matching_id = value; }
        }

        /// <summary>
        /// Starts empty to match DefaultValue(""), the same as the other two strings. An absent tag
        /// 14 reads back as an empty string.
        /// </summary>
        private string _detail_text = string.Empty;
        [DefaultValue("")]
        [ProtoMember(14, IsRequired = false, Name = @"detail_text", DataFormat = DataFormat.Default)]
        public string detail_text
        {
            get { return _detail_text; }
            set { _detail_text = value; }
        }

        /// <summary>
        /// An empty title is not sent. After reading a message without tag 15, the title is still
        /// the initializer's empty string.
        /// </summary>
        private string _title_text = string.Empty;
        [DefaultValue("")]
        [ProtoMember(15, IsRequired = false, Name = @"title_text", DataFormat = DataFormat.Default)]
        public string title_text
        {
            get { return _title_text; }
            set { _title_text = value; }
        }

        /// <summary>
        /// Get-only and created empty, so the deserializer fills it with Add. Each id goes out as
        /// its own tag 16 varint because IsPacked is not set. An empty list writes nothing.
        /// </summary>
        private readonly List<int> _pick_up_monster_id = new List<int>();
        [ProtoMember(16, Name = @"pick_up_monster_id", DataFormat = DataFormat.TwosComplement)]
        public List<int> pick_up_monster_id
        {
            get { return _pick_up_monster_id; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
