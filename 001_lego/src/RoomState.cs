/*
 * Protobuf-net enum of room states 1 to 4; EQUAL and Start use the same spelling on the wire as in
 * C#.
 */
using ProtoBuf;

namespace lego
{
    [ProtoContract(Name = @"RoomState")]
    public enum RoomState
    {
        [ProtoEnum(Name = @"ROOM_CLOSE", Value = 1)]
        ROOM_CLOSE = 1,
        [ProtoEnum(Name = @"ROOM_OPEN", Value = 2)]
        ROOM_OPEN = 2,
		[global::ProtoBuf.ProtoEnum(Name = @"EQUAL", Value = 3)]
		EQUAL = 3,
		[global::ProtoBuf.ProtoEnum(Name = @"Start", Value = 4)]
		Start = 4,
    }
}
