/*
 * Lists the result codes a game action can return, marked for protobuf-net so that each member is
 * sent as its fixed integer value.
 */
namespace GameMessage
{
    
    
    /// <summary>
    /// The contract name and each ProtoEnum value fix the wire form, so renumbering a member
    /// changes how stored or sent values decode.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name=@"ActionResponseCode")]
    public enum ActionResponseCode
    {
        /// <summary>
        /// OK is 0, the C# default for this enum, so a field that is never set reads as OK.
        /// </summary>
        [global::ProtoBuf.ProtoEnumAttribute(Value=0, Name=@"OK")]
        OK = 0,
        [global::ProtoBuf.ProtoEnumAttribute(Value=1, Name=@"DESTROYED")]
        DESTROYED = 1,
        [global::ProtoBuf.ProtoEnumAttribute(Value=2, Name=@"STUNNED")]
        STUNNED = 2,
        [global::ProtoBuf.ProtoEnumAttribute(Value=3, Name=@"NO_ENERGY")]
        NO_ENERGY = 3,
        [global::ProtoBuf.ProtoEnumAttribute(Value=4, Name=@"NOT_CHARGED")]
        NOT_CHARGED = 4,
        [global::ProtoBuf.ProtoEnumAttribute(Value=5, Name=@"INVALID_SUBJECT")]
        INVALID_SUBJECT = 5,
        [global::ProtoBuf.ProtoEnumAttribute(Value=6, Name=@"INVALID_TARGET")]
        INVALID_TARGET = 6,
        [global::ProtoBuf.ProtoEnumAttribute(Value=7, Name=@"NOT_ENOUGH_HP")]
        NOT_ENOUGH_HP = 7,
        [global::ProtoBuf.ProtoEnumAttribute(Value=8, Name=@"DRONE_LIMIT_REACHED")]
        DRONE_LIMIT_REACHED = 8,
        [global::ProtoBuf.ProtoEnumAttribute(Value=9, Name=@"CLOAKED")]
        CLOAKED = 9,
        [global::ProtoBuf.ProtoEnumAttribute(Value=10, Name=@"NOT_READY")]
        NOT_READY = 10,
    }
    
}
