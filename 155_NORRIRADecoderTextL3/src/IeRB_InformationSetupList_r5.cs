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
    /// Structural component of RB-InformationSetupList-r5 at PDU Message 
	/// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRB_InformationSetupList_r5
    {
        /// <summary>
        /// Formats an IE in a human readable text form suitable for information 
        /// presentation to an operator.
        /// </summary>
        /// <param name="formatData">Outputstream to receive formatted data</param>
        /// <param name="context">The decoding context</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRB_InformationSetupList_r5 ie, FormatData formatData, TextDecoderContext context)
        {
            string itemPresentation = string.Empty;

	        if (ie._sequence_1 != null)
	        {
                formatData.BeginArray("RB-InformationSetupList-r5", string.Empty);
	            foreach (NORRIRA.Decoder.Messages.L3.IeRB_InformationSetup_r5 item in ie._sequence_1)
	            {
                    formatData.BeginArrayItem(itemPresentation);
		            item.FormatIE(formatData, context);
                    formatData.EndArrayItem();
	            }
	            formatData.EndArray(); 
	        }
        }

		/// <summary>
		/// Presents the effective value of an IE on a user presentable string form.
		/// </summary>
		/// <param name="ie">The subject IE</param>
		/// <returns>A string</returns>
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRB_InformationSetupList_r5 ie)
		{
			return string.Empty;
		}

		/// <summary>
		/// The IE identity
		/// </summary>
		/// <param name="ie">The subject IE</param>
		/// <returns>The IE:s name</returns>
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRB_InformationSetupList_r5 ie)
		{
			return "RB_InformationSetupList_r5";
		}
    }
}
