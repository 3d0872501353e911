/*
 * Request message with two optional fields, user_id at tag 1 and a BuySpellType enum at tag 2,
 * serialized by protobuf-net.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Protocol
{
    [Serializable, ProtoContract(Name = @"C2S_BuyUserSpell")]
    public class C2S_BuyUserSpell : ProtoBuf.IExtensible
    {
        public C2S_BuyUserSpell() { }

        private long _user_id = default(long);
        [ProtoMember(1, IsRequired = false, Name = @"user_id", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long user_id
        {
            get { return _user_id; }
            set { _user_id = value; }
        }

        /// <summary>
        /// The enum is written as a varint of its integer value. While it equals
        /// BUY_SPELL_TYPE_NONE, its DefaultValue, it is left off the wire, and a message without
        /// tag 2 reads back as BUY_SPELL_TYPE_NONE.
        /// </summary>
        private BuySpellType _buy_spell_type = BuySpellType.BUY_SPELL_TYPE_NONE;
        [ProtoMember(2, IsRequired = false, Name = @"buy_spell_type", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(BuySpellType.BUY_SPELL_TYPE_NONE)]
        public BuySpellType buy_spell_type
        {
            get { return _buy_spell_type; }
            set { _buy_spell_type = value; }
        }

        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
