/*
 * Report packet result codes in the common layout: 0 for success, -1 for a packet error and -2 for
 * an unknown error.
 */
using ProtoBuf;

namespace lego
{
    [ProtoContract(Name = @"ReportResult")]
    public enum ReportResult
    {
        [ProtoEnum(Name = @"REPORT_PACKET_RESULT_OK", Value = 0)]
        REPORT_PACKET_RESULT_OK = 0,
        [ProtoEnum(Name = @"REPORT_PACKET_ERROR", Value = -1)]
        REPORT_PACKET_ERROR = -1,
        [ProtoEnum(Name = @"REPORT_UNKNOWN_ERROR", Value = -2)]
        REPORT_UNKNOWN_ERROR = -2
    }
}
