using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.BraneNia
{
    /// <summary>
    /// This class decodes the IeCommonOther
    ///Decoder implementation for IE Common-other
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCommonOther 
    {
        /// <summary>
        /// Add IE Common-other to the textcontainer
        /// </summary>
        /// <param name="ie">The IE</param>
        /// <param name="formatData">Format object to store the textual representation of the IE</param>
        /// <param name="context">TextDecoderContext</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeCommonOther  ie ,FormatData formatData, TextDecoderContext context)
        {

        	formatData.AddField(@"Additional-Spectrum-Emission", ie.AdditionalSpectrumEmission);
        	formatData.AddField(@"P-Max", ie.PMax);

        }
        /// <summary>
        /// This function returns IE value details
        /// </summary>
        /// <param name="ie">The IE</param>
        /// <returns>IE Common-other Value details</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeCommonOther  ie)
        {
		        return string.Empty;
        }
        /// <summary>
        /// This function returns the IE Common-other name
        /// </summary>
        /// <param name="ie">The IE</param>
        /// <returns>>IE Common-other name</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeCommonOther  ie)
        {
            return "Common-other";
        }

  }
}
