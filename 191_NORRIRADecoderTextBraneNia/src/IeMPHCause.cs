using System;
using System.CodeDom.Compiler;
using System.Text;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;
namespace NORRIRA.Decoder.Text.BraneNia
{
    /// <summary>
    /// Text decoding of IeMPHCause
    /// </summary>
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeMPHCause
    {
        /// <summary>
        /// Decoding/analysis of IeMPHCause
        /// </summary>
        /// <param name="ie">IeMPHCause object to format</param>
        /// <param name="formatData">Data collector to which formatted data is reported.</param>
        /// <param name="context">Stateful and configuration data related to the text message decoder</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeMPHCause ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField(Resources.Cause, string.Format(Resources.XEnterprise, ie.Cause, Tables.MPHCauseTypeTable.Lookup(ie.Cause)), new object[] { });
        }

        /// <summary>
        /// Gets the formatted text of the value of IeMPHCause
        /// </summary>
        /// <param name="ie">IeMPHCause object to get text of value from</param>
        /// <returns>Formatted text of IeMPHCause value</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeMPHCause ie)
        {
            return string.Empty; // String.Empty if not defined
        }

        /// <summary>
        /// Gets the localized name of IeMPHCause
        /// </summary>
        /// <param name="ie">IeMPHCause object to get name of</param>
        /// <returns>Name of IeMPHCause</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeMPHCause ie)
        {
            return Resources.MPHCause;
        }
    }
}
