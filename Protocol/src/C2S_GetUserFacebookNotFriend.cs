/*
 * Request message carrying a repeated list of 64-bit ids and one boolean, serialized by
 * protobuf-net; senders add ids to the list in place and set the flag before writing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace Protocol
{
    [Serializable, ProtoContract(Name = @"C2S_GetUserFacebookNotFriend")]
    public class C2S_GetUserFacebookNotFriend : ProtoBuf.IExtensible
    {
        public C2S_GetUserFacebookNotFriend() { }

        /// <summary>
        /// Getter-only and initialised here, so it is never null; protobuf-net adds each decoded id
        /// to this same instance, and writes one tag per element because packing is not enabled.
        /// </summary>
        private readonly List<long> _facebook_id = new List<long>();
        [ProtoMember(1, Name = @"facebook_id", DataFormat = DataFormat.TwosComplement)]
        public List<long> facebook_id
        {
            get { return _facebook_id; }
        }

        private bool _all = default(bool);
        [ProtoMember(2, IsRequired = false, Name = @"all", DataFormat = DataFormat.Default)]
        [DefaultValue(default(bool))]
        public bool all
        {
            get { return _all; }
            set { _all = value; }
        }

        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
