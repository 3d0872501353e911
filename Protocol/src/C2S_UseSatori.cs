/*
 * Request message carrying an int, a 64-bit id and a bool, all optional with zero or false
 * defaults, serialized by protobuf-net.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Protocol
{
    [Serializable, ProtoContract(Name = @"C2S_UseSatori")]
    public class C2S_UseSatori : ProtoBuf.IExtensible
    {
        /// <summary>
        /// protobuf-net uses this constructor, so absent tags leave the field initialisers'
        /// defaults in place.
        /// </summary>
        public C2S_UseSatori() { }

        private int _job_id = default(int);
        [ProtoMember(1, IsRequired = false, Name = @"job_id", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int job_id
        {
            get { return _job_id; }
            set { _job_id = value; }
        }

        /// <summary>
        /// Tag 2 holds a long, so unlike the int in tag 1 it can carry values beyond 2,147,483,647.
        /// </summary>
        private long _unique_id = default(long);
        [ProtoMember(2, IsRequired = false, Name = @"unique_id", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long unique_id
        {
            get { return _unique_id; }
            set { _unique_id = value; }
        }

        /// <summary>
        /// false is the default and is omitted; true goes out as one byte.
        /// </summary>
        private bool _in_bag_flg = default(bool);
        [ProtoMember(3, IsRequired = false, Name = @"in_bag_flg", DataFormat = DataFormat.Default)]
        [DefaultValue(default(bool))]
        public bool in_bag_flg
        {
            get { return _in_bag_flg; }
            set { _in_bag_flg = value; }
        }

        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
