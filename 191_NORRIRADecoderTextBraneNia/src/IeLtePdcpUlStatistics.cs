using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.BraneNia
{
    /// <summary>
    /// This class decodes the IEltePdcpUlStatistics
    ///Decoder implementation for IE PDCP-UL-Stat
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeLtePdcpUlStatistics 
    {
        /// <summary>
        /// Add IE PDCP-UL-Stat to the textcontainer
        /// </summary>
        /// <param name="ie">The IE</param>
        /// <param name="formatData">Format object to store the textual representation of the IE</param>
        /// <param name="context">TextDecoderContext</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeLtePdcpUlStatistics  ie ,FormatData formatData, TextDecoderContext context)
        {

        	formatData.AddField(@"BUS-LIMITATION", ie.BusLimitation);
        	formatData.AddField(@"DISCARDED-SDU", ie.DiscardedSdu);
        	formatData.AddField(@"PDCP-QUEUE-MAX", ie.PdcpQueueMax);
        	formatData.AddField(@"PDCP-QUEUE-MIN", ie.PdcpQueueMin);
        	formatData.AddField(@"PDCP-SDU-BYTES", ie.PdcpSduBytes);

        }
        /// <summary>
        /// This function returns IE value details
        /// </summary>
        /// <param name="ie">The IE</param>
        /// <returns>IE PDCP-UL-Stat Value details</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeLtePdcpUlStatistics  ie)
        {
		        return string.Empty;
        }
        /// <summary>
        /// This function returns the IE PDCP-UL-Stat name
        /// </summary>
        /// <param name="ie">The IE</param>
        /// <returns>>IE PDCP-UL-Stat name</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeLtePdcpUlStatistics  ie)
        {
            return "PDCP-UL-Stat";
        }

  }
}
