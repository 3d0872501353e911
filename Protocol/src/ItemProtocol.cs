/*
 * Defines the request and reply messages for extending the item bag, as protobuf-net contracts.
 * C2S_ExtendItemBag carries a user id and a level. S2C_ExtendItemBag returns a level, an
 * item_bag_max value and two currency counts. Each class keeps any wire fields it does not declare
 * in its extension object, so they survive a read-then-write round trip.
 */
using System;
using ProtoBuf;


namespace Protocol
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="C2S_ExtendItemBag")]
    public class C2S_ExtendItemBag : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Tag 1 has IsRequired false and a DefaultValue of 0, so protobuf-net skips writing it
        /// when the value is 0. A reader therefore cannot tell a sent 0 from a missing field; the
        /// same holds for every scalar below.
        /// </summary>
        private long _user_id = default(long);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="user_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long user_id
        {
            get { return _user_id; }
            set { _user_id = value; }
        }
        private int _extension_level = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="extension_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int extension_level
        {
            get { return _extension_level; }
            set { _extension_level = value; }
        }
        /// <summary>
        /// Holds fields read from the wire whose tags this class does not declare.
        /// GetExtensionObject only creates it when createIfMissing is true, so a message with no
        /// unknown fields never allocates one.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="S2C_ExtendItemBag")]
    public class S2C_ExtendItemBag : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Tag numbers are scoped per message, so extension_level is tag 1 here but tag 2 in the
        /// request. Renumbering a tag breaks compatibility with peers using the existing numbers.
        /// </summary>
        private int _extension_level = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="extension_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int extension_level
        {
            get { return _extension_level; }
            set { _extension_level = value; }
        }
        private int _item_bag_max = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="item_bag_max", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int item_bag_max
        {
            get { return _item_bag_max; }
            set { _item_bag_max = value; }
        }
        private int _gem = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="gem", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int gem
        {
            get { return _gem; }
            set { _gem = value; }
        }
        private int _gem_art = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="gem_art", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int gem_art
        {
            get { return _gem_art; }
            set { _gem_art = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
