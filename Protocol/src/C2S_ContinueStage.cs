/*
 * Holds six optional int fields under protobuf-net tags 1 to 6, with no logic beyond plain getters
 * and setters. Each field defaults to zero and is written only when non-zero. A reader therefore
 * sees zero both for a sent zero and for an absent field. Senders set the properties before
 * serializing, and receivers read them after protobuf-net decodes the bytes.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Protocol
{
    [Serializable, ProtoContract(Name = @"C2S_ContinueStage")]
    public class C2S_ContinueStage : ProtoBuf.IExtensible
    {
        public C2S_ContinueStage() { }

        private int _stage_id = default(int);
        /// <summary>
        /// TwosComplement writes the number as a plain varint. Small non-negative ids such as 12
        /// take one byte, but any negative value, for example -1, grows to ten bytes.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"stage_id", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int stage_id
        {
            get { return _stage_id; }
            set { _stage_id = value; }
        }
        private int _continue_floor_id = default(int);
        [ProtoMember(2, IsRequired = false, Name = @"continue_floor_id", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int continue_floor_id
        {
            get { return _continue_floor_id; }
            set { _continue_floor_id = value; }
        }
        private int _total_play_count = default(int);
        [ProtoMember(3, IsRequired = false, Name = @"total_play_count", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int total_play_count
        {
            get { return _total_play_count; }
            set { _total_play_count = value; }
        }
        private int _continue_count = default(int);
        [ProtoMember(4, IsRequired = false, Name = @"continue_count", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int continue_count
        {
            get { return _continue_count; }
            set { _continue_count = value; }
        }
        private int _cl_gold = default(int);
        [ProtoMember(5, IsRequired = false, Name = @"cl_gold", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int cl_gold
        {
            get { return _cl_gold; }
            set { _cl_gold = value; }
        }
        private int _cl_gem = default(int);
        [ProtoMember(6, IsRequired = false, Name = @"cl_gem", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int cl_gem
        {
            get { return _cl_gem; }
            set { _cl_gem = value; }
        }
        /// <summary>
        /// Holds any fields read under tags other than 1 to 6, so they survive a decode and
        /// re-encode. It stays null until protobuf-net asks with createIfMissing set to true.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
