#if CODE_ANALYSIS
#pragma warning disable 1591
#endif
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Linq;
using System.Text;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
    /// <summary>
    /// Handles lookup of values defined in <see cref="QualcommCmSystemMode"/>.
    /// Look for the tag QualcommCmSystemMode when the Qualcomm Log Specification.xlsx has been updated to locate the declaration of the enum.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class QualcommCmSystemModeTable
    {
        private static Dictionary<QualcommCmSystemMode, string> table;

        /// <summary>
        /// Performs lookup based on key.
        /// </summary>
        /// <param name="key">The key to look up.</param>
        /// <returns>Returns the value for the key. Returns empty string if key is not defined.</returns>
        public static string Lookup(QualcommCmSystemMode key)
        {
            string toReturn = string.Empty;
            if (table.TryGetValue(key, out toReturn))
            {}
            else if (Enum.IsDefined(typeof(QualcommCmSystemMode), key))
            {
                toReturn = Enum.GetName(typeof(QualcommCmSystemMode), key);
            }
            else toReturn = "";

                return toReturn;
        }

        static QualcommCmSystemModeTable()
        {
            table = new Dictionary<QualcommCmSystemMode, string>()
            {
                {QualcommCmSystemMode.CM_SYS_MODE_NONE, ""},
                {QualcommCmSystemMode.CM_SYS_MODE_NO_SRV, ""},
                {QualcommCmSystemMode.CM_SYS_MODE_AMPS, ""},
                {QualcommCmSystemMode.CM_SYS_MODE_CDMA, ""},
                {QualcommCmSystemMode.CM_SYS_MODE_GSM, ""},
                {QualcommCmSystemMode.CM_SYS_MODE_HDR, ""},
                {QualcommCmSystemMode.CM_SYS_MODE_WCDMA, ""},
                {QualcommCmSystemMode.CM_SYS_MODE_GPS, ""},
                {QualcommCmSystemMode.CM_SYS_MODE_GW, ""},
                {QualcommCmSystemMode.CM_SYS_MODE_WLAN, ""},
                {QualcommCmSystemMode.CM_SYS_MODE_LTE, ""},
                {QualcommCmSystemMode.CM_SYS_MODE_MAX, ""},
                {QualcommCmSystemMode.CM_SYS_MODE_MIN, "" },
            };
        }
    }
}
