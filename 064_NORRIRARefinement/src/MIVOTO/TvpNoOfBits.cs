/*
 * Gives each listed frame type a fixed integer value, with None as 0. Several members share a
 * value, such as 212, so casting 212 back to the enum cannot tell which member was meant.
 */
namespace NORRIRA.Refinement.MIVOTO
{
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1717", Justification = "The Enum value reprents a quantity and not a single type and should therefore be in plural form.")]
    public enum TvpNoOfBits
    {
        None = 0,
        SacchFacch = 456,
        FullRateEnhancedFullRateSpeech = 378,
        HalfRateSpeech = 211,
        AmrFullRate = 448,
        AmrV4FullRate = 1344,
        SilentIndicatorUpdate = 212,
        Amr4p75 = 212,
        Amr5p15 = 212,
        Amr5p90 = 208,
        Amr6p70 = 200,
        Amr7p40 = 196,
        Amr7p95 = 188,
        AmrV4V6HalfRate = 672,
    }
}
