using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.BraneNia
{
    /// <summary>
    /// This class decodes the IEMacRachConfig
    ///Decoder implementation for IE RACH-Config
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMacRachConfig 
    {
        /// <summary>
        /// Add IE RACH-Config to the textcontainer
        /// </summary>
        /// <param name="ie">The IE</param>
        /// <param name="formatData">Format object to store the textual representation of the IE</param>
        /// <param name="context">TextDecoderContext</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeMacRachConfig  ie ,FormatData formatData, TextDecoderContext context)
        {

        	formatData.AddField(@"POWER-RAMPING-STEP", ie.PowerRampingStep);
        	formatData.AddField(@"PREAMBLE-INITIAL-RECEIVED-TARGET-POWER", ie.PreambleInitialReceivedTargetPower);
        	formatData.AddField(@"NUMBER-OF-PREAMBLES", ie.NumberOfPreambles);
        	formatData.AddField(@"SIZEOF-PREAMBLES-GROUP-A", ie.SizeOfPreamblesGroupA);
        	formatData.AddField(@"MESSAGE-SIZE-GROUP-A", string.Format("{0}",ie.MessageSizeGroupA+1));
        	formatData.AddField(@"PREAMBLE-TRANS-MAX", ie.PreambleTransMax);
        	formatData.AddField(@"CONTENTION-RESOLUTION-TIMER", ie.ContentionResolutionTimer);
        	formatData.AddField(@"RESPONSE-WINDOW-SIZE", ie.ResponseWindowSize);
        	formatData.AddField(@"MAX-HARQ-MSG3-TX", ie.MaxHarqMsg3Tx);
        	formatData.AddField(@"TA-TIMER", ie.TaTimer);
        	formatData.AddField(@"UL-BANDWIDTH", string.Format("{0} ({1})",ie.UlBandwidth, NORRIRA.Decoder.Text.BraneNia.Tables.BandwidthTable.Lookup(ie.UlBandwidth)));
        	formatData.AddField(@"DL-BANDWIDTH", string.Format("{0} ({1})",ie.DlBandwidth, NORRIRA.Decoder.Text.BraneNia.Tables.BandwidthTable.Lookup(ie.DlBandwidth)));

        }
        /// <summary>
        /// This function returns IE value details
        /// </summary>
        /// <param name="ie">The IE</param>
        /// <returns>IE RACH-Config Value details</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeMacRachConfig  ie)
        {
		        return string.Empty;
        }
        /// <summary>
        /// This function returns the IE RACH-Config name
        /// </summary>
        /// <param name="ie">The IE</param>
        /// <returns>>IE RACH-Config name</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeMacRachConfig  ie)
        {
            return "RACH-Config";
        }

  }
}
