/*
 * Wraps one optional UserFacilities record under tag 1. Fields with unknown tags are retained by
 * the extension object.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Protocol
{
    [Serializable, ProtoContract(Name = @"S2C_ChangeUserFacilitiesLevel")]
    public class S2C_ChangeUserFacilitiesLevel : ProtoBuf.IExtensible
    {
        public S2C_ChangeUserFacilitiesLevel() { }

        /// <summary>
        /// Null by default and skipped on write when null, so a receiver sees null whenever the
        /// sender set nothing.
        /// </summary>
        private UserFacilities _user_facilities = null;
        [ProtoMember(1, IsRequired = false, Name = @"user_facilities", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public UserFacilities user_facilities
        {
            get { return _user_facilities; }
            set { _user_facilities = value; }
        }

        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
