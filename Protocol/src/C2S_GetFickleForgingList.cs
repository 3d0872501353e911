/*
 * A request message that carries a user id and a forging type at tags 1 and 2. Each field is
 * skipped on write while it holds its default.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Protocol
{
    [Serializable, ProtoContract(Name = @"C2S_GetFickleForgingList")]
    public class C2S_GetFickleForgingList : ProtoBuf.IExtensible
    {
        public C2S_GetFickleForgingList() { }

        private long _user_id = default(long);
        [ProtoMember(1, IsRequired = false, Name = @"user_id", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long user_id
        {
            get { return _user_id; }
            set { _user_id = value; }
        }

        /// <summary>
        /// This initial value matches the DefaultValue attribute, so an unset type is omitted and
        /// decodes as FORGING_TYPE_NONE.
        /// </summary>
        private ForgingType _forging_type = ForgingType.FORGING_TYPE_NONE;
        [ProtoMember(2, IsRequired = false, Name = @"forging_type", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(ForgingType.FORGING_TYPE_NONE)]
        public ForgingType forging_type
        {
            get { return _forging_type; }
            set { _forging_type = value; }
        }

        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
