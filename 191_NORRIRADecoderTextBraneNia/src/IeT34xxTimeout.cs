using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Decoder.Framework.Text;
 //Decoder implementation for IE T34xx_Timeout

namespace NORRIRA.Decoder.Text.BraneNia

{
    /// <summary>
    /// This class decodes the IeT34xxTimeout
    ///Decoder implementation for IE T34xx_Timeout (S12300 R3A)
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeT34xxTimeout 
    {
        /// <summary>
        /// Add IE T34xx_Timeout to the textcontainer
        /// </summary>
        /// <param name="ie">The IE</param>
        /// <param name="formatData">Format object to store the textual representation of the IE</param>
        /// <param name="context">TextDecoderContext</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeT34xxTimeout  ie ,FormatData formatData, TextDecoderContext context)
        {

        	formatData.AddField(@"Length", ie.Length);
        	formatData.AddField(@"UnitNo", ie.ProcedureNumber);
        	formatData.AddField(@"TimerNo", string.Format("{0:D}",ie.TimerNo));

        }
        /// <summary>
        /// This function returns IE value details
        /// </summary>
        /// <param name="ie">The IE</param>
        /// <returns>IE T34xx_Timeout Value details</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeT34xxTimeout  ie)
        {
		        return string.Empty;
        }
        /// <summary>
        /// This function returns the IE T34xx_Timeout name
        /// </summary>
        /// <param name="ie">The IE</param>
        /// <returns>>IE T34xx_Timeout name</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeT34xxTimeout  ie)
        {
            return "T34xx-Timeout";
        }

  }
}
