using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Decoder.Framework.Text;
 //Decoder implementation for IE MSG3_SENT

namespace NORRIRA.Decoder.Text.BraneNia

{
    /// <summary>
    /// This class decodes the IeMsg3Sent
    ///Decoder implementation for IE MSG3_SENT (S12300 R3A)
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMsg3Sent 
    {
        /// <summary>
        /// Add IE MSG3_SENT to the textcontainer
        /// </summary>
        /// <param name="ie">The IE</param>
        /// <param name="formatData">Format object to store the textual representation of the IE</param>
        /// <param name="context">TextDecoderContext</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeMsg3Sent  ie ,FormatData formatData, TextDecoderContext context)
        {

        	formatData.AddField(@"Length", ie.Length);
        	formatData.AddField(@"PowerRampStep", string.Format("{0:D} dB",ie.PowerRampStep));
        	formatData.AddField(@"CONTENT_TYPE", string.Format("{0} ({1})",ie.ContentType, NORRIRA.Decoder.Text.BraneNia.Tables.CONTENT_TYPETable.Lookup(ie.ContentType)));
        	formatData.AddField(@"MAC-C-E-C-RNTI", ie.MacCeCRnti);

        }
        /// <summary>
        /// This function returns IE value details
        /// </summary>
        /// <param name="ie">The IE</param>
        /// <returns>IE MSG3_SENT Value details</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeMsg3Sent  ie)
        {
		        return string.Empty;
        }
        /// <summary>
        /// This function returns the IE MSG3_SENT name
        /// </summary>
        /// <param name="ie">The IE</param>
        /// <returns>>IE MSG3_SENT name</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeMsg3Sent  ie)
        {
            return "MSG3-Sent";
        }

  }
}
