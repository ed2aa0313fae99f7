// Written: the fault texts IeLtePdcpLogPacketStructure's range checks read; the table stood nowhere. Each text in its
// plainest form from its name.
namespace NORRIRA.Decoder.Messages.Qualcomm
{
    internal static class DecoderStrings
    {
        internal const string nVersion = "Version";
        internal const string nSubPackets = "Number of subpackets";
        internal const string Range_1_20 = "1..20";
        internal const string Range_2_5 = "2..5";
    }
}
