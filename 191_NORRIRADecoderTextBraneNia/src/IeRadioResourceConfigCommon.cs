using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Decoder.Framework.Text;
 //Decoder implementation for IE RadioResourceConfigCommon

namespace NORRIRA.Decoder.Text.BraneNia

{
    /// <summary>
    /// This class decodes the IeRadioResourceConfigCommon
    ///Decoder implementation for IE RadioResourceConfigCommon (S12300 R3A)
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRadioResourceConfigCommon 
    {
        /// <summary>
        /// Add IE RadioResourceConfigCommon to the textcontainer
        /// </summary>
        /// <param name="ie">The IE</param>
        /// <param name="formatData">Format object to store the textual representation of the IE</param>
        /// <param name="context">TextDecoderContext</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeRadioResourceConfigCommon  ie ,FormatData formatData, TextDecoderContext context)
        {

        	formatData.AddField(@"PUCCHDeltaShift", ie.PUCCHDeltaShift);
        	formatData.AddField(@"PUCCH_N_CQI_RB", ie.PUCCH_N_CQI_RB);
        	formatData.AddField(@"N_AN_CS", ie.N_AN_CS);
        	formatData.AddField(@"N1_PUCCH_AN", ie.N1_PUCCH_AN);

        }
        /// <summary>
        /// This function returns IE value details
        /// </summary>
        /// <param name="ie">The IE</param>
        /// <returns>IE RadioResourceConfigCommon Value details</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeRadioResourceConfigCommon  ie)
        {
		        return string.Empty;
        }
        /// <summary>
        /// This function returns the IE RadioResourceConfigCommon name
        /// </summary>
        /// <param name="ie">The IE</param>
        /// <returns>>IE RadioResourceConfigCommon name</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeRadioResourceConfigCommon  ie)
        {
            return "RadioResourceConfigCommon";
        }

  }
}
