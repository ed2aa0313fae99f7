using System;
using System.Globalization;

namespace NORRIRA.Equipment.MIVOTO.TVP.Additions
{
    // The hidden strings' reader (a pass-through) stands in 298.
    using gnga8s = NORRIRA.Services.Data.gnga8s;
    /// <summary>
    /// This class is only relevant to MIVOTO.
    /// </summary>
    internal static class ExtendsNumberStyles
    {
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1806:DoNotIgnoreMethodResults", MessageId = "System.String.StartsWith(System.String,System.StringComparison)")]
        public static NumberStyles AnalyzeStyle(string src, out string dst)
        {
            if (string.IsNullOrEmpty(src))
            {
                dst = string.Empty;
                return NumberStyles.None;
            }

            if (src.StartsWith(gnga8s.qfuvok("", 8630), StringComparison.OrdinalIgnoreCase)) // we have valid hex format
            {
                dst = src.Substring(2);
                return NumberStyles.HexNumber;
            }
            else
            {
                dst = src;
            }

            return NumberStyles.Integer;
        }
    }
}
