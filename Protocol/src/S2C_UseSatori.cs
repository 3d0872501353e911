using System;
using System.ComponentModel;
using ProtoBuf;

namespace Protocol
{
    [Serializable, ProtoContract(Name = @"S2C_UseSatori")]
    public class S2C_UseSatori : ProtoBuf.IExtensible
    {
        public S2C_UseSatori() { }

        private int _job_id = default(int);
        [ProtoMember(1, IsRequired = false, Name = @"job_id", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int job_id
        {
            get { return _job_id; }
            set { _job_id = value; }
        }

        private int _level = default(int);
        [ProtoMember(2, IsRequired = false, Name = @"level", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int level
        {
            get { return _level; }
            set { _level = value; }
        }

        private int _exp = default(int);
        [ProtoMember(3, IsRequired = false, Name = @"exp", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int exp
        {
            get { return _exp; }
            set { _exp = value; }
        }

        private long _unique_id = default(long);
        [ProtoMember(4, IsRequired = false, Name = @"unique_id", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long unique_id
        {
            get { return _unique_id; }
            set { _unique_id = value; }
        }

        private int _bag_in_count = default(int);
        [ProtoMember(5, IsRequired = false, Name = @"bag_in_count", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int bag_in_count
        {
            get { return _bag_in_count; }
            set { _bag_in_count = value; }
        }

        private int _item_count = default(int);
        [ProtoMember(6, IsRequired = false, Name = @"item_count", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int item_count
        {
            get { return _item_count; }
            set { _item_count = value; }
        }

        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
