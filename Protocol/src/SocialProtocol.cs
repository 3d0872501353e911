/*
 * Defines protobuf-net request and reply contracts for adding a friend, listing followers in
 * pages, sending stamina to users and entering a serial code. Each request carries the C2S prefix
 * and its reply the S2C prefix; the classes are linked only by name. Replies return user records,
 * stamina values and per-user status lists as nested sub-messages. Every class stores undeclared
 * tagged fields in its extension object so they survive a round trip.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Protocol
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="C2S_AddFriend")]
    public class C2S_AddFriend : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The enum starts as USER_SEARCH_TYPE_NONE, its DefaultValue, so that value is not
        /// written, and a request without tag 1 reads back as USER_SEARCH_TYPE_NONE.
        /// </summary>
        private UserSearchType _user_search_type = UserSearchType.USER_SEARCH_TYPE_NONE;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="user_search_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(UserSearchType.USER_SEARCH_TYPE_NONE)]
        public UserSearchType user_search_type
        {
            get { return _user_search_type; }
            set { _user_search_type = value; }
        }
        /// <summary>
        /// friend_code, add_user_id and fecebook_id sit at tags 2 to 4 and are all optional. Only
        /// values that differ from "" or 0 reach the wire, so a sender may fill any subset of them.
        /// </summary>
        private string _friend_code = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="friend_code", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string friend_code
        {
            get { return _friend_code; }
            set { _friend_code = value; }
        }
        private long _add_user_id = default(long);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="add_user_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long add_user_id
        {
            get { return _add_user_id; }
            set { _add_user_id = value; }
        }
        /// <summary>
        /// A long written as a TwosComplement varint. Values up to 2^63−1 fit, and a negative value
        /// takes ten bytes.
        /// </summary>
        private long _fecebook_id = default(long);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="fecebook_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long fecebook_id
        {
            get { return _fecebook_id; }
            set { _fecebook_id = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="S2C_AddFriend")]
    public class S2C_AddFriend : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Optional sub-message that stays null when the reply omits tag 1.
        /// </summary>
        private UserSimpleInfo _info = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public UserSimpleInfo info
        {
            get { return _info; }
            set { _info = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="C2S_GetUserFollowerList")]
    public class C2S_GetUserFollowerList : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// offset and limit both default to 0 and are omitted when 0. A receiver cannot tell an
        /// explicit 0 from an unset field.
        /// </summary>
        private int _offset = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="offset", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int offset
        {
            get { return _offset; }
            set { _offset = value; }
        }
        private int _limit = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="limit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int limit
        {
            get { return _limit; }
            set { _limit = value; }
        }
        /// <summary>
        /// A bool at tag 3, written as varint 0 or 1. False equals the default and is not sent.
        /// </summary>
        private bool _all = default(bool);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="all", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool all
        {
            get { return _all; }
            set { _all = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="S2C_GetUserFollowerList")]
    public class S2C_GetUserFollowerList : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// count is its own tag-1 field and is not derived from info_list. The two can differ, so
        /// callers should not treat info_list.Count as this value.
        /// </summary>
        private int _count = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int count
        {
            get { return _count; }
            set { _count = value; }
        }
        /// <summary>
        /// Repeated UserSimpleInfo entries at tag 2. The list is readonly, filled by appending
        /// during deserialization, and empty rather than null when no entries arrive.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Protocol.UserSimpleInfo> _info_list = new global::System.Collections.Generic.List<Protocol.UserSimpleInfo>();
        [global::ProtoBuf.ProtoMember(2, Name="info_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Protocol.UserSimpleInfo> info_list
        {
            get { return _info_list; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="C2S_SendUserStamina")]
    public class C2S_SendUserStamina : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// friend_all is omitted when false. It travels independently of user_ids, so both can be
        /// set in the same request.
        /// </summary>
        private bool _friend_all = default(bool);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="friend_all", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool friend_all
        {
            get { return _friend_all; }
            set { _friend_all = value; }
        }
        /// <summary>
        /// Repeated long without IsPacked, so each id is written as its own tag-2 varint.
        /// Duplicates are kept in order, and an empty list writes nothing.
        /// </summary>
        private readonly global::System.Collections.Generic.List<long> _user_ids = new global::System.Collections.Generic.List<long>();
        [global::ProtoBuf.ProtoMember(2, Name="user_ids", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<long> user_ids
        {
            get { return _user_ids; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="S2C_SendUserStamina")]
    public class S2C_SendUserStamina : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// stamina, recover_stamina_sec and recovered_bonus_stamina are independent ints at tags 1
        /// to 3. Each is omitted when 0.
        /// </summary>
        private int _stamina = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="stamina", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int stamina
        {
            get { return _stamina; }
            set { _stamina = value; }
        }
        private int _recover_stamina_sec = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="recover_stamina_sec", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int recover_stamina_sec
        {
            get { return _recover_stamina_sec; }
            set { _recover_stamina_sec = value; }
        }
        private int _recovered_bonus_stamina = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="recovered_bonus_stamina", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int recovered_bonus_stamina
        {
            get { return _recovered_bonus_stamina; }
            set { _recovered_bonus_stamina = value; }
        }
        /// <summary>
        /// Repeated sub-messages at tag 4. The list is readonly, never null and empty when none are
        /// sent.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Protocol.UserReceiveStaminaStatus> _received_users_stamina_status = new global::System.Collections.Generic.List<Protocol.UserReceiveStaminaStatus>();
        [global::ProtoBuf.ProtoMember(4, Name="received_users_stamina_status", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Protocol.UserReceiveStaminaStatus> received_users_stamina_status
        {
            get { return _received_users_stamina_status; }
        }
        /// <summary>
        /// Repeated DailyMissionInfo entries at tag 5. They follow the same readonly,
        /// append-on-read rule as the list above.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Protocol.DailyMissionInfo> _update_daily_mission = new global::System.Collections.Generic.List<Protocol.DailyMissionInfo>();
        [global::ProtoBuf.ProtoMember(5, Name="update_daily_mission", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Protocol.DailyMissionInfo> update_daily_mission
        {
            get { return _update_daily_mission; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="C2S_EntrySerialCode")]
    public class C2S_EntrySerialCode : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The request's only field. An empty code equals the DefaultValue "" and is not written,
        /// leaving an empty payload.
        /// </summary>
        private string _serial_code = "";
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="serial_code", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string serial_code
        {
            get { return _serial_code; }
            set { _serial_code = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="S2C_EntrySerialCode")]
    public class S2C_EntrySerialCode : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Declares no fields, so a reply of this type is an empty payload apart from any captured
        /// extension data.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
