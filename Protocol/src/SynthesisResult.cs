#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace Protocol
{

    /// <summary>
    /// The values of the int synthesis_result of the synthesis replies; 2 is the great success
    /// that the rainbow direction shows.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"SynthesisResult")]
    public enum SynthesisResult
    {
        [global::ProtoBuf.ProtoEnum(Name = @"SYNTHESIS_RESULT_RAINBOW", Value = 2)]
        RAINBOW = 2,
    }

}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
