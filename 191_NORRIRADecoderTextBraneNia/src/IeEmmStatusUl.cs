using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Decoder.Framework.Text;
 //Decoder implementation for IE EMM-Status-UL

namespace NORRIRA.Decoder.Text.BraneNia

{
    /// <summary>
    /// This class decodes the IeEmmStatusUl
    ///Decoder implementation for IE EMM-Status-UL (S12300 R3A)
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeEmmStatusUl 
    {
        /// <summary>
        /// Add IE EMM-Status-UL to the textcontainer
        /// </summary>
        /// <param name="ie">The IE</param>
        /// <param name="formatData">Format object to store the textual representation of the IE</param>
        /// <param name="context">TextDecoderContext</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeEmmStatusUl  ie ,FormatData formatData, TextDecoderContext context)
        {

        	formatData.AddField(@"Length", ie.Length);
		formatData.BeginIE(NORRIRA.Decoder.Text.L3Eps.IeEmmCause.GetName(ie.cause), NORRIRA.Decoder.Text.L3Eps.IeEmmCause.GetValueText(ie.cause));
		NORRIRA.Decoder.Text.L3Eps.IeEmmCause.FormatIE(ie.cause, formatData, context);
		formatData.EndIE();


        }
        /// <summary>
        /// This function returns IE value details
        /// </summary>
        /// <param name="ie">The IE</param>
        /// <returns>IE EMM-Status-UL Value details</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeEmmStatusUl  ie)
        {
		        return string.Empty;
        }
        /// <summary>
        /// This function returns the IE EMM-Status-UL name
        /// </summary>
        /// <param name="ie">The IE</param>
        /// <returns>>IE EMM-Status-UL name</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeEmmStatusUl  ie)
        {
            return "EMMStatus";
        }

  }
}
