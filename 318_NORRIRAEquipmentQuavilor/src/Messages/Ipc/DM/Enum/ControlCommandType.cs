/*
 * Byte codes for DM control commands. Most requests have an even code and their response the next
 * odd code, as with StartRequest 0x00 and StartResponse 0x01. SleepRequest 0x08 and WakeupRequest
 * 0x09 are both requests and have no response. In the item commands the high nibble gives the
 * group: 0x1x common, 0x2x LTE, 0x3x Edge, 0x4x HSPA, 0x5x trace and 0x9x TCP/IP.
 */
namespace NORRIRA.Equipment.Quavilor.Messages.Ipc.DM.Enum
{
    public enum ControlCommandType : byte
    {
        StartRequest = 0x00,
        StartResponse = 0x01,

        StopRequest = 0x02,
        StopResponse = 0x03,

        ResetRequest = 0x04,
        ResetResponse = 0x05,

        ChangeUpdatePeriodRequest = 0x06,
        ChangeUpdatePeriodResponse = 0x07,

        SleepRequest = 0x08,
        WakeupRequest = 0x09,

        CommonItemSelectRequest = 0x10,
        CommonItemSelectResponse = 0x11,

        CommonItemRefreshRequest = 0x12,
        CommonItemRefreshResponse = 0x13,

        LteItemSelectRequest = 0x20,
        LteItemSelectResponse = 0x21,

        LteItemRefreshRequest = 0x22,
        LteItemRefreshResponse = 0x23,

        EdgeItemSelectRequest = 0x30,
        EdgeItemSelectResponse = 0x31,

        EdgeItemRefreshRequest = 0x32,
        EdgeItemRefreshResponse = 0x33,

        HspaItemSelectRequest = 0x40,
        HspaItemSelectResponse = 0x41,

        HspaItemRefreshRequest = 0x42,
        HspaItemRefreshResponse = 0x43,

        TraceItemSelectRequest = 0x50,
        TraceItemSelectResponse = 0x51,

        TcpIpItemSelectRequest = 0x90,
        TcpIpItemSelectResponse = 0x91
    }
}
