// Written: the range texts QualcommLteAgcTxPowerReport's checks read, in the namespace the file names
// (NORRIRA.DataModel); they stood nowhere (117 has no such table). Each text in its plainest form from its name. Kept
// in this part, its only user.
namespace NORRIRA.DataModel
{
    internal static class EnvDecFw
    {
        internal const string BitRange = "Value outside the range of its bits";
        internal const string DecimalRange = "Value outside the decimal range";
    }
}
