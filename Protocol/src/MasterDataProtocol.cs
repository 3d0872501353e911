/*
 * Defines the protobuf-net request and reply for fetching asset server information. The request
 * carries a platform enum and two version integers. The reply returns four strings and a
 * master_version integer. Strings default to the empty string rather than null, and both classes
 * keep undeclared fields in their extension object.
 */
using System;
using ProtoBuf;


namespace Protocol
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="C2S_GetAssetServerInfo")]
    public class C2S_GetAssetServerInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The enum starts as PLATFORM_TYPE_NONE, which matches its DefaultValue, so that value is
        /// never written. A request without tag 1 reads back as PLATFORM_TYPE_NONE.
        /// </summary>
        private Protocol.PlatformType _platform_type = Protocol.PlatformType.PLATFORM_TYPE_NONE;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="platform_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(Protocol.PlatformType.PLATFORM_TYPE_NONE)]
        public Protocol.PlatformType platform_type
        {
            get { return _platform_type; }
            set { _platform_type = value; }
        }
        /// <summary>
        /// bundle_version and cl_version are independent ints at tags 2 and 3. A 0 in either is
        /// omitted and reads back as 0.
        /// </summary>
        private int _bundle_version = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="bundle_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int bundle_version
        {
            get { return _bundle_version; }
            set { _bundle_version = value; }
        }
        private int _cl_version = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="cl_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int cl_version
        {
            get { return _cl_version; }
            set { _cl_version = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="S2C_GetAssetServerInfo")]
public class S2C_GetAssetServerInfo : global::ProtoBuf.IExtensible
{
    /// <summary>
    /// Each string member starts as "" and lists "" as its DefaultValue. An empty string is
    /// therefore not written, and an absent tag reads back as "" rather than null, so callers need
    /// no null check.
    /// </summary>
    private string _url = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="url", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string url
    {
        get { return _url; }
        set { _url = value; }
    }
    private string _master_req_file_path = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="master_req_file_path", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string master_req_file_path
    {
        get { return _master_req_file_path; }
        set { _master_req_file_path = value; }
    }
    private string _master_file_name = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="master_file_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string master_file_name
    {
        get { return _master_file_name; }
        set { _master_file_name = value; }
    }
    /// <summary>
    /// master_version is the reply's only integer, at tag 4. The four strings occupy tags 1, 2, 3
    /// and 5.
    /// </summary>
    private int _master_version = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="master_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int master_version
    {
        get { return _master_version; }
        set { _master_version = value; }
    }
    private string _game_url = "";
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name="game_url", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string game_url
    {
        get { return _game_url; }
        set { _game_url = value; }
    }
    /// <summary>
    /// Keeps wire fields with undeclared tags so they are written back unchanged when this reply is
    /// re-serialized.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
