/*
 * A request message with a user id, a list count and a selection type at tags 1, 2 and 3. Each
 * field is skipped on write while it holds its default.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Protocol
{
    [Serializable, ProtoContract(Name = @"C2S_GetPartnershipCandidateList")]
    public class C2S_GetPartnershipCandidateList : ProtoBuf.IExtensible
    {
        public C2S_GetPartnershipCandidateList() { }

        private long _user_id = default(long);
        [ProtoMember(1, IsRequired = false, Name = @"user_id", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long user_id
        {
            get { return _user_id; }
            set { _user_id = value; }
        }

        /// <summary>
        /// A count of zero equals the default and is not written. The receiver cannot tell it apart
        /// from a missing count.
        /// </summary>
        private int _list_count = default(int);
        [ProtoMember(2, IsRequired = false, Name = @"list_count", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int list_count
        {
            get { return _list_count; }
            set { _list_count = value; }
        }

        /// <summary>
        /// Unset, this decodes as PARTNER_SELECT_TYPE_NONE, because the initial value and
        /// DefaultValue agree.
        /// </summary>
        private PartnerSelectType _select_type = PartnerSelectType.PARTNER_SELECT_TYPE_NONE;
        [ProtoMember(3, IsRequired = false, Name = @"select_type", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(PartnerSelectType.PARTNER_SELECT_TYPE_NONE)]
        public PartnerSelectType select_type
        {
            get { return _select_type; }
            set { _select_type = value; }
        }

        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
