using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// Structural component of ReducedScramblingCodeNumber at PDU Message 
	/// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeReducedScramblingCodeNumber
    {
        /// <summary>
        /// Formats an IE in a human readable text form suitable for information 
        /// presentation to an operator.
        /// </summary>
        /// <param name="formatData">Outputstream to receive formatted data</param>
        /// <param name="context">The decoding context</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeReducedScramblingCodeNumber ie, FormatData formatData, TextDecoderContext context)
        {
        }

		/// <summary>
		/// Presents the effective value of an IE on a user presentable string form.
		/// </summary>
		/// <param name="ie">The subject IE</param>
		/// <returns>A string</returns>
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeReducedScramblingCodeNumber ie)
		{
            string valStr = string.Empty;
            valStr = string.Format("{0}", ie.ReducedScramblingCodeNumber);
            return valStr;
		}

		/// <summary>
		/// The IE identity
		/// </summary>
		/// <param name="ie">The subject IE</param>
		/// <returns>The IE:s name</returns>
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeReducedScramblingCodeNumber ie)
		{
			return "ReducedScramblingCodeNumber";
		}
    }
}
