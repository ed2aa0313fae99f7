using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.BraneNia
{
    /// <summary>
    /// This class decodes the IeNasdownlinkMessage
    ///Decoder implementation for IE NAS-downlink-message
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeNasdownlinkMessage 
    {
        /// <summary>
        /// Add IE NAS-downlink-message to the textcontainer
        /// </summary>
        /// <param name="ie">The IE</param>
        /// <param name="formatData">Format object to store the textual representation of the IE</param>
        /// <param name="context">TextDecoderContext</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeNasdownlinkMessage  ie ,FormatData formatData, TextDecoderContext context)
        {

        	formatData.AddField(@"Length", ie.Length);
		formatData.BeginIE(NORRIRA.Decoder.Text.SharedUtility.IeHexString_8bit.GetName(ie.data), NORRIRA.Decoder.Text.SharedUtility.IeHexString_8bit.GetValueText(ie.data));
		NORRIRA.Decoder.Text.SharedUtility.IeHexString_8bit.FormatIE(ie.data, formatData, context);
		formatData.EndIE();


        }
        /// <summary>
        /// This function returns IE value details
        /// </summary>
        /// <param name="ie">The IE</param>
        /// <returns>IE NAS-downlink-message Value details</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeNasdownlinkMessage  ie)
        {
		        return string.Empty;
        }
        /// <summary>
        /// This function returns the IE NAS-downlink-message name
        /// </summary>
        /// <param name="ie">The IE</param>
        /// <returns>>IE NAS-downlink-message name</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeNasdownlinkMessage  ie)
        {
            return "NAS-message";
        }

  }
}
