using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.BraneNia
{
    /// <summary>
    /// This class decodes the IEltePdcpDlStatistics
    ///Decoder implementation for IE PDCP-DL-Statistics
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeLtePdcpDlStatistics 
    {
        /// <summary>
        /// Add IE PDCP-DL-Statistics to the textcontainer
        /// </summary>
        /// <param name="ie">The IE</param>
        /// <param name="formatData">Format object to store the textual representation of the IE</param>
        /// <param name="context">TextDecoderContext</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeLtePdcpDlStatistics  ie ,FormatData formatData, TextDecoderContext context)
        {

        	formatData.AddField(@"DISCARDED-SDU", ie.DiscardedSdu);
        	formatData.AddField(@"PDCP-SDU-BYTES", ie.PdcpSduBytes);

        }
        /// <summary>
        /// This function returns IE value details
        /// </summary>
        /// <param name="ie">The IE</param>
        /// <returns>IE PDCP-DL-Statistics Value details</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeLtePdcpDlStatistics  ie)
        {
		        return string.Empty;
        }
        /// <summary>
        /// This function returns the IE PDCP-DL-Statistics name
        /// </summary>
        /// <param name="ie">The IE</param>
        /// <returns>>IE PDCP-DL-Statistics name</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeLtePdcpDlStatistics  ie)
        {
            return "PDCP-DL-Statistics";
        }

  }
}
