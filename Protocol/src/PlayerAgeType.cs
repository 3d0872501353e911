/*
 * Declares a protobuf-net enum of player age brackets, binding each member to a fixed wire name
 * and integer value so serialized messages encode ages consistently.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace Protocol
{

    [global::ProtoBuf.ProtoContract(Name = @"PlayerAgeType")]
    public enum PlayerAgeType
    {
        /// <summary>
        /// Zero is the C# default for any enum, so an age that is never assigned holds this member.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"PLAYER_AGE_TYPE_NONE", Value = 0)]
        PLAYER_AGE_TYPE_NONE = 0,
        [global::ProtoBuf.ProtoEnum(Name = @"PLAYER_AGE_TYPE_UNDER_16", Value = 1)]
        PLAYER_AGE_TYPE_UNDER_16 = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"PLAYER_AGE_TYPE_UNDER_20", Value = 2)]
        PLAYER_AGE_TYPE_UNDER_20 = 2,
        [global::ProtoBuf.ProtoEnum(Name = @"PLAYER_AGE_TYPE_OVER_20", Value = 3)]
        PLAYER_AGE_TYPE_OVER_20 = 3,
    }

}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
