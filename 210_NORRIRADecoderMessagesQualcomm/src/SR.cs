// Written: the fault text IePdcpDlStatisticsSubPacket's range check reads; the table stood nowhere in this part (117's
// SR of that name is internal to 117 and holds other texts). The text in its plainest form from its name.
namespace NORRIRA.Decoder.Messages.Qualcomm
{
    internal static class SR
    {
        internal const string RangeExceptionProperty = "Property value out of range";
    }
}
