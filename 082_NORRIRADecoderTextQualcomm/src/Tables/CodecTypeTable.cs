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
    /// Handles lookup of values defined in <see cref="CodecType"/>.
    /// Look for the tag CodecType when the Qualcomm Log Specification.xlsx has been updated to locate the declaration of the enum.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class CodecTypeTable
    {
        private static Dictionary<CodecType, string> table;

        /// <summary>
        /// Performs lookup based on key.
        /// </summary>
        /// <param name="key">The key to look up.</param>
        /// <returns>Returns the value for the key. Returns empty string if key is not defined.</returns>
        public static string Lookup(CodecType key)
        {
            string toReturn = string.Empty;
            if (!(table.TryGetValue(key, out toReturn)))
            {
                if (Enum.IsDefined(typeof(CodecType), key))
                {
                    toReturn = Enum.GetName(typeof(CodecType), key);
                }
                else
                    toReturn = "";
            } 
            return toReturn;
        }

        static CodecTypeTable()
        {
            table = new Dictionary<CodecType, string>()
            {
                {CodecType.CDMA           , "CDMA                     "}, //0
                {CodecType.AMR_PECTIVE    , "96 Speech AMR            "}, //1
                {CodecType.SMV            , "111 Speech Service Option"}, //2
                {CodecType.EVRCworld_phone, "17 Speech EVRC           "}, //3
                {CodecType.MO_Page        , "Mobile Originated Page   "}, //4
            };
        }
    }
}
