/*
 * Static formatting helper: BuildHexString composes a format from the requested length and formats
 * the integer with it, using the invariant culture so the output never depends on the current
 * locale.
 */
using System;
using System.Globalization;

namespace NORRIRA.Equipment.Nokia
{
    public static class Converter
    {
        #region Declarations
        private const string QuotationMark = "\"";
        #endregion

        #region Methods
        public static string BuildHexString(int value, int length)
        {
            string format = string.Format(CultureInfo.InvariantCulture, "", length);

            return string.Format(CultureInfo.InvariantCulture, "", "", value.ToString(format, CultureInfo.InvariantCulture), "");
        }
        #endregion
    }
}
