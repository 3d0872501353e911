/*
 * Defines protobuf-net request and reply pairs for job operations: playing a job gacha, changing
 * job, listing the user's jobs and changing a job's gender. Requests carry the C2S prefix and
 * replies the S2C prefix; the pairing exists only in the names, and nothing here links the
 * classes. S2C_PlayJobGacha is the largest reply. It carries scalar currency and level values, a
 * list of nested GachaData records each holding an optional job and an optional item, optional
 * bonus entries, and flat job and item lists. Every class stores undeclared tagged fields in its
 * extension object, so they pass through a round trip unchanged.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Protocol
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="C2S_PlayJobGacha")]
    public class C2S_PlayJobGacha : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Tag 1 of the request. Like every scalar in this file, it is omitted on the wire when it
        /// equals its DefaultValue of 0, and an absent field reads back as 0.
        /// </summary>
        private int _job_gacha_id = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="job_gacha_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int job_gacha_id
        {
            get { return _job_gacha_id; }
            set { _job_gacha_id = value; }
        }
        /// <summary>
        /// current_gem and current_gold are written as plain varints (TwosComplement). A negative
        /// value is still legal but takes ten bytes on the wire, as for any protobuf int32.
        /// </summary>
        private int _current_gem = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="current_gem", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int current_gem
        {
            get { return _current_gem; }
            set { _current_gem = value; }
        }
        private int _current_gold = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="current_gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int current_gold
        {
            get { return _current_gold; }
            set { _current_gold = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="S2C_PlayJobGacha")]
    public class S2C_PlayJobGacha : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Nested contract used as the element type of data_list. Its tags 1 and 2 are numbered
        /// independently of the outer message's tags.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="GachaData")]
        public class GachaData : global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// DataFormat.Default on a message-typed member writes it as a length-delimited
            /// sub-message. A null value is skipped, so after reading, job_info stays null whenever
            /// the sender left it out.
            /// </summary>
            private JobInfo _job_info = null;
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="job_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue(null)]
            public JobInfo job_info
            {
                get { return _job_info; }
                set { _job_info = value; }
            }
            /// <summary>
            /// Either, both or neither of job_info and item_info may be set; nothing in the
            /// contract forces exactly one of them.
            /// </summary>
            private ItemInfo _item_info = null;
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="item_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue(null)]
            public ItemInfo item_info
            {
                get { return _item_info; }
                set { _item_info = value; }
            }
            private global::ProtoBuf.IExtension extensionObject;
            ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }
        
        /// <summary>
        /// Tags 1 through 8 are scalars or single sub-messages, and 9 through 13 follow below.
        /// Changing any of these numbers breaks compatibility with peers using the existing ones.
        /// </summary>
        private int _acquired_job_id = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="acquired_job_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int acquired_job_id
        {
            get { return _acquired_job_id; }
            set { _acquired_job_id = value; }
        }
        private int _level = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int level
        {
            get { return _level; }
            set { _level = value; }
        }
        private int _exp = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int exp
        {
            get { return _exp; }
            set { _exp = value; }
        }
        private int _gem = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="gem", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int gem
        {
            get { return _gem; }
            set { _gem = value; }
        }
        /// <summary>
        /// gem_art and gold_art are separate ints at tags 5 and 7, carried alongside gem and gold.
        /// No relation between the pairs is enforced here.
        /// </summary>
        private int _gem_art = default(int);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name="gem_art", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int gem_art
        {
            get { return _gem_art; }
            set { _gem_art = value; }
        }
        private int _gold = default(int);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name="gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int gold
        {
            get { return _gold; }
            set { _gold = value; }
        }
        private int _gold_art = default(int);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name="gold_art", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int gold_art
        {
            get { return _gold_art; }
            set { _gold_art = value; }
        }
        /// <summary>
        /// Written as Protocol.ItemInfo, which inside this namespace names the same type as the
        /// unqualified ItemInfo used by GachaData and bonus_item_info.
        /// </summary>
        private Protocol.ItemInfo _item_info = null;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name="item_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Protocol.ItemInfo item_info
        {
            get { return _item_info; }
            set { _item_info = value; }
        }
        /// <summary>
        /// Repeated tag 9 without IsPacked, so each GachaData is written as its own
        /// length-delimited tag-9 entry, in list order. The list is readonly and created up front,
        /// and protobuf-net fills it through the getter by appending. It is therefore never null
        /// and is empty when no tag-9 entries arrive.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Protocol.S2C_PlayJobGacha.GachaData> _data_list = new global::System.Collections.Generic.List<Protocol.S2C_PlayJobGacha.GachaData>();
        [global::ProtoBuf.ProtoMember(9, Name="data_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Protocol.S2C_PlayJobGacha.GachaData> data_list
        {
            get { return _data_list; }
        }

        /// <summary>
        /// bonus_job_info and bonus_item_info are optional sub-messages at tags 10 and 11. Each
        /// stays null when it is not sent.
        /// </summary>
        private JobInfo _bonus_job_info = null;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name="bonus_job_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public JobInfo bonus_job_info
        {
            get { return _bonus_job_info; }
            set { _bonus_job_info = value; }
        }
        private ItemInfo _bonus_item_info = null;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name="bonus_item_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public ItemInfo bonus_item_info
        {
            get { return _bonus_item_info; }
            set { _bonus_item_info = value; }
        }
        /// <summary>
        /// job_info_list and item_info_list are flat repeated fields at tags 12 and 13, kept apart
        /// from the per-entry pairs in data_list. They follow the same readonly, append-on-read
        /// rule as data_list.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Protocol.JobInfo> _job_info_list = new global::System.Collections.Generic.List<Protocol.JobInfo>();
        [global::ProtoBuf.ProtoMember(12, Name="job_info_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Protocol.JobInfo> job_info_list
        {
            get { return _job_info_list; }
        }
        private readonly global::System.Collections.Generic.List<Protocol.ItemInfo> _item_info_list = new global::System.Collections.Generic.List<Protocol.ItemInfo>();
        [global::ProtoBuf.ProtoMember(13, Name="item_info_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Protocol.ItemInfo> item_info_list
        {
            get { return _item_info_list; }
        }
        /// <summary>
        /// Unknown tags read into this object are written back on serialize. Code that reads and
        /// re-sends this class therefore does not drop fields it does not declare.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="C2S_ChangeJob")]
    public class C2S_ChangeJob : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// This is the request's only field. A job_id of 0 equals the default and is not written,
        /// so the message is then empty on the wire.
        /// </summary>
        private int _job_id = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="job_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int job_id
        {
            get { return _job_id; }
            set { _job_id = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="S2C_ChangeJob")]
    public class S2C_ChangeJob : global::ProtoBuf.IExtensible
    {
        private JobInfo _job_info = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="job_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public JobInfo job_info
        {
            get { return _job_info; }
            set { _job_info = value; }
        }
        /// <summary>
        /// Repeated sub-messages at tag 2. The list is readonly and never null, and it is empty
        /// when the reply carries none.
        /// </summary>
        private readonly global::System.Collections.Generic.List<DailyMissionInfo> _update_daily_mission = new global::System.Collections.Generic.List<DailyMissionInfo>();
        [global::ProtoBuf.ProtoMember(2, Name="update_daily_mission", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<DailyMissionInfo> update_daily_mission
        {
            get { return _update_daily_mission; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="C2S_GetUserJobList")]
    public class C2S_GetUserJobList : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Declares no fields, so the message serializes to an empty payload unless extension data
        /// was captured into it.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="S2C_GetUserJobList")]
    public class S2C_GetUserJobList : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// This is the reply's only field. After reading, an empty job list and an absent field
        /// look the same: an empty list.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Protocol.JobInfo> _job_info_list = new global::System.Collections.Generic.List<Protocol.JobInfo>();
        [global::ProtoBuf.ProtoMember(1, Name="job_info_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Protocol.JobInfo> job_info_list
        {
            get { return _job_info_list; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="C2S_ChangeGender")]
    public class C2S_ChangeGender : global::ProtoBuf.IExtensible
    {
        private int _job_id = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="job_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int job_id
        {
            get { return _job_id; }
            set { _job_id = value; }
        }
        /// <summary>
        /// Enum field that starts as GENDER_TYPE_NONE, which matches its DefaultValue, so that
        /// value is never written. Any other value is written as its underlying integer at tag 2.
        /// </summary>
        private GenderType _gender_type = GenderType.GENDER_TYPE_NONE;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="gender_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(GenderType.GENDER_TYPE_NONE)]
        public GenderType gender_type
        {
            get { return _gender_type; }
            set { _gender_type = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="S2C_ChangeGender")]
    public class S2C_ChangeGender : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Single optional sub-message that stays null when the sender leaves tag 1 out.
        /// </summary>
        private JobInfo _job_info = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="job_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public JobInfo job_info
        {
            get { return _job_info; }
            set { _job_info = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
