using System;
using System.CodeDom.Compiler;
using System.Text;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;
namespace NORRIRA.Decoder.Text.BraneNia
{
    /// <summary>
    /// Text decoding of IeRLCStateUL
    /// </summary>
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeRLCStateUL
    {
        /// <summary>
        /// Decoding/analysis of IeRLCStateUL
        /// </summary>
        /// <param name="ie">IeRLCStateUL object to format</param>
        /// <param name="formatData">Data collector to which formatted data is reported.</param>
        /// <param name="context">Stateful and configuration data related to the text message decoder</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeRLCStateUL ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField(Resources.ULRLCState, string.Format(Resources.XEnterprise, ie.State, Tables.StateRlcULTypeTable.Lookup(ie.State)), new object[] { });
        }

        /// <summary>
        /// Gets the formatted text of the value of IeRLCStateUL
        /// </summary>
        /// <param name="ie">IeRLCStateUL object to get text of value from</param>
        /// <returns>Formatted text of IeRLCStateUL value</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeRLCStateUL ie)
        {
            return string.Empty; // String.Empty if not defined
        }

        /// <summary>
        /// Gets the localized name of IeRLCStateUL
        /// </summary>
        /// <param name="ie">IeRLCStateUL object to get name of</param>
        /// <returns>Name of IeRLCStateUL</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeRLCStateUL ie)
        {
            return Resources.RLCStateUL;
        }
    }
}
