/*
 * Holds four optional int fields under protobuf-net tags 1 to 4. Each defaults to zero and is
 * written only when non-zero, and any unknown tags received are kept in extensionObject for
 * re-encoding.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Protocol
{
    [Serializable, ProtoContract(Name = @"S2C_ContinueStage")]
    public class S2C_ContinueStage : ProtoBuf.IExtensible
    {
        public S2C_ContinueStage() { }

        private int _total_play_count = default(int);
        [ProtoMember(1, IsRequired = false, Name = @"total_play_count", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int total_play_count
        {
            get { return _total_play_count; }
            set { _total_play_count = value; }
        }

        private int _continue_count = default(int);
        [ProtoMember(2, IsRequired = false, Name = @"continue_count", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int continue_count
        {
            get { return _continue_count; }
            set { _continue_count = value; }
        }

        /// <summary>
        /// have_gem and have_gem_art are separate fields under tags 3 and 4. A zero in either one
        /// is indistinguishable on receipt from an absent field, since zero is the default and is
        /// never written.
        /// </summary>
        private int _have_gem = default(int);
        [ProtoMember(3, IsRequired = false, Name = @"have_gem", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int have_gem
        {
            get { return _have_gem; }
            set { _have_gem = value; }
        }
        private int _have_gem_art = default(int);
        [ProtoMember(4, IsRequired = false, Name = @"have_gem_art", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int have_gem_art
        {
            get { return _have_gem_art; }
            set { _have_gem_art = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
