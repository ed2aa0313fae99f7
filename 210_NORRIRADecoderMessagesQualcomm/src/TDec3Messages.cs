// Written: the fault texts the LTE serving cell measurement results (versions 4 and 5) range checks read; the table
// stood nowhere. Each text in its plainest form from its name.
namespace NORRIRA.Decoder.Messages.Qualcomm
{
    internal static class TDec3Messages
    {
        internal const string PHYCELLID_OUT_OF_BOUNDS = "Physical cell id out of bounds";
        internal const string SFN_OUT_OF_BOUNDS = "SFN out of bounds";
        internal const string SUBFN_OUT_OF_BOUNDS = "Sub-frame number out of bounds";
        internal const string CELL_TIMING_OUT_OF_BOUNDS = "Cell timing out of bounds";
        internal const string TIME_SINCE_SFN_BOUNDARY_OUT_OF_BOUNDS = "Time since SFN boundary out of bounds";
        internal const string RANGALLOWED_0_504 = "Allowed range 0..504";
        internal const string RANGALLOWED_0_1023 = "Allowed range 0..1023";
        internal const string RANGALLOWED_0_9 = "Allowed range 0..9";
        internal const string RANGALLOWED_0_307199 = "Allowed range 0..307199";
    }
}
