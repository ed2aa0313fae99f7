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
    /// Handles lookup of values defined in <see cref="PictureCodingType"/>.
    /// Look for the tag PictureCodingType when the Qualcomm Log Specification.xlsx has been updated to locate the declaration of the enum.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class PictureCodingTypeTable
    {
        private static Dictionary<PictureCodingType, string> table;

        /// <summary>
        /// Performs lookup based on key.
        /// </summary>
        /// <param name="key">The key to look up.</param>
        /// <returns>Returns the value for the key. Returns empty string if key is not defined.</returns>
        public static string Lookup(PictureCodingType key)
        {
            string toReturn = string.Empty;
            if (!(table.TryGetValue(key, out toReturn)))
            {
                if (Enum.IsDefined(typeof(PictureCodingType), key))
                {
                    toReturn = Enum.GetName(typeof(PictureCodingType), key);
                }
                else
                    toReturn = "";
            } 
            return toReturn;
        }

        static PictureCodingTypeTable()
        {
            table = new Dictionary<PictureCodingType, string>()
            {
                {PictureCodingType.PCT_I_FRAME, "I-Frame                      "}, //0
                {PictureCodingType.PCT_P_FRAME, "P-Frame                      "}, //1
            };
        }
    }
}
