// Written: the fault texts QualcommEGprsRlcUlStatistics's range checks read (by methods with garbled names); the
// table stood nowhere. Each text in its plainest form from the check that reads it.
namespace NORRIRA.Decoder.Messages.Qualcomm
{
    internal static class TS
    {
        internal static string TS0002II4()
        {
            return "RlcUlState";
        }

        internal static string TS0000O25()
        {
            return "0..4";
        }

        internal static string TS00019TQ()
        {
            return "UlXferSubState";
        }

        internal static string TS0000MN8()
        {
            return "0..6";
        }
    }
}
