/*
 * A protobuf-net request message that carries a user id, a facility type and a target level under
 * tags 1, 2 and 3. None of the fields is required. A field whose value equals its DefaultValue is
 * skipped when the message is written, so the receiver reads that same value back.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Protocol
{
    [Serializable, ProtoContract(Name = @"C2S_ChangeUserFacilitiesLevel")]
    public class C2S_ChangeUserFacilitiesLevel : ProtoBuf.IExtensible
    {
        public C2S_ChangeUserFacilitiesLevel() { }

        private long _user_id = default(long);
        /// <summary>
        /// The wire format identifies a field by its tag number, not by the property name.
        /// TwosComplement writes the long as a plain varint, so a negative id takes ten bytes.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"user_id", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long user_id
        {
            get { return _user_id; }
            set { _user_id = value; }
        }

        /// <summary>
        /// This initial value matches the DefaultValue attribute. A request that never sets the
        /// type is therefore not written with tag 2, and it decodes as FACILITIES_TYPE_NONE.
        /// </summary>
        private FacilitiesType _facilities_type = FacilitiesType.FACILITIES_TYPE_NONE;
        [ProtoMember(2, IsRequired = false, Name = @"facilities_type", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(FacilitiesType.FACILITIES_TYPE_NONE)]
        public FacilitiesType facilities_type
        {
            get { return _facilities_type; }
            set { _facilities_type = value; }
        }

        private int _level = default(int);
        [ProtoMember(3, IsRequired = false, Name = @"level", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int level
        {
            get { return _level; }
            set { _level = value; }
        }

        private ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// protobuf-net keeps fields with unrecognized tags in extensionObject so that they survive
        /// a round trip. The holder is created only when createIfMissing is true.
        /// </summary>
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
