using System;
using System.Linq;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Text.L3Eps.Tables;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3Eps
{
    /// <summary>
    /// IE NAS_KEY_SET_IDENTIFIER, octet 3, 3 of 3, formatting functions.
    /// See 3GPP TS 24.301 9.9.3.21
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeNasKeySetIdentifier
    {
        /// <summary>
        /// Formats an IE of to the formatData object
        /// See 3GPP TS 24.301 9.9.3.21
        /// </summary>
        /// <param name="ie">The object to format</param>
        /// <param name="formatData">The output object collecting the resulting data</param>
        /// <param name="context">The context object given by an upper level</param> 
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeNasKeySetIdentifier ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Type of Security Context Flag (TSC)", string.Format("0x{0:X}({1})", ie.Tsc, TypeOfSecurityContextTable.Lookup(ie.Tsc)));
            string nasKeySetIdentifierString = string.Empty;
            if (ie.NasKeySetIdentifier == 7)
            {
                nasKeySetIdentifierString = "No key is available";
            }
            else
            {
                nasKeySetIdentifierString = string.Format("{0}", ie.NasKeySetIdentifier);
            }
            formatData.AddField("NAS key set identifier", nasKeySetIdentifierString);
        }
        /// <summary>
        /// Gets the display value for the object
        /// </summary>
        /// <param name="ie">The IE object to get a value for</param>
        /// <returns>The string containing the decoded value</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeNasKeySetIdentifier ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Gets the name of the IE
        /// </summary>
        /// <param name="ie">The IE object to get a value for</param>
        /// <returns>The string containing the name of the IE</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeNasKeySetIdentifier ie)
        {
            return "NAS key set identifier";
        }
    }
}
