/*
 * Int sub-command kinds numbered in declaration order, from ControlMsg at 0 to HexDumpMessage at
 * 7.
 */
namespace NORRIRA.Equipment.Quavilor.Messages.Ipc.DM.Enum
{
    public enum SubCommand
    {
        ControlMsg,
        CommonDataOut,
        LteDataOut,
        EdgeDataOut,
        HspaDataOut,
        TraceDataOut,
        Reserved,
        HexDumpMessage
    }
}
