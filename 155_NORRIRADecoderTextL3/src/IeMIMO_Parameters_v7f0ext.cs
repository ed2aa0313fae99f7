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
    /// Structural component of MIMO-Parameters-v7f0ext at PDU Message 
	/// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMIMO_Parameters_v7f0ext
    {
        /// <summary>
        /// Formats an IE in a human readable text form suitable for information 
        /// presentation to an operator.
        /// </summary>
        /// <param name="formatData">Outputstream to receive formatted data</param>
        /// <param name="context">The decoding context</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMIMO_Parameters_v7f0ext ie, FormatData formatData, TextDecoderContext context)
        {

                formatData.BeginIE("MIMO-PilotConfiguration-v7f0ext", ie.containedType.GetValueText());
                ie.containedType.FormatIE(formatData, context);
                formatData.EndIE();

        }

		/// <summary>
		/// Presents the effective value of an IE on a user presentable string form.
		/// </summary>
		/// <param name="ie">The subject IE</param>
		/// <returns>A string</returns>
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMIMO_Parameters_v7f0ext ie)
		{
			return string.Empty;
		}

		/// <summary>
		/// The IE identity
		/// </summary>
		/// <param name="ie">The subject IE</param>
		/// <returns>The IE:s name</returns>
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMIMO_Parameters_v7f0ext ie)
		{
			return "MIMO-Parameters-v7f0ext";
		}
    }
}
