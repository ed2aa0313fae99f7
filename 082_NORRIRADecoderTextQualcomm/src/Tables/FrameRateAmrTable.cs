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
    /// Handles lookup of values defined in <see cref="FrameRateAmr"/>.
    /// Look for the tag FrameRateAmr when the Qualcomm Log Specification.xlsx has been updated to locate the declaration of the enum.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class FrameRateAmrTable
    {
        private static Dictionary<FrameRateAmr, string> table;

        /// <summary>
        /// Performs lookup based on key.
        /// </summary>
        /// <param name="key">The key to look up.</param>
        /// <returns>Returns the value for the key. Returns empty string if key is not defined.</returns>
        public static string Lookup(FrameRateAmr key)
        {
            string toReturn = string.Empty;
            if (!(table.TryGetValue(key, out toReturn)))
            {
                if (Enum.IsDefined(typeof(FrameRateAmr), key))
                {
                    toReturn = Enum.GetName(typeof(FrameRateAmr), key);
                }
                else
                    toReturn = "Unknown";
            } 
            return toReturn;
        }

        static FrameRateAmrTable()
        {
            table = new Dictionary<FrameRateAmr, string>()
            {
                {FrameRateAmr.AMR_HALF, "Half Rate        "}, //0
                {FrameRateAmr.AMR_FULL, "Full Rate        "}, //1
                {FrameRateAmr.SID_FIRST, "Sid First       "}, //2
                {FrameRateAmr.SID_UPDATE, "Sid Update       "}, //3
                {FrameRateAmr.SID_BAD, "Sid Bad         "}, //4
                {FrameRateAmr.SPEECH_GOOD, "Speech Good      "}, //5
                {FrameRateAmr.SPEECH_BAD, "Speech Bad       "}, //6
                {FrameRateAmr.NO_DATA, "No Data        "}, //7       
            };
        }
    }
}
