using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.BraneNia
{
/// <summary>
/// This class decodes the IeN34xxCountdown
///Decoder implementation for IE N34xx_Countdown (S12300 R3A)
/// </summary>
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public static class IeN34xxCountdown 
{
    /// <summary>
    /// Add IE N34xx_Countdown to the textcontainer
    /// </summary>
    /// <param name="ie">The IE</param>
    /// <param name="formatData">Format object to store the textual representation of the IE</param>
    /// <param name="context">TextDecoderContext</param>
    public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeN34xxCountdown  ie ,FormatData formatData, TextDecoderContext context)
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
    /// <returns>IE N34xx_Countdown Value details</returns>
    public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeN34xxCountdown  ie)
    {
        return string.Empty;
    }
    /// <summary>
    /// This function returns the IE N34xx_Countdown name
    /// </summary>
    /// <param name="ie">The IE</param>
    /// <returns>>IE N34xx_Countdown name</returns>
    public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeN34xxCountdown  ie)
    {
        return "N34xx-Countdown";
    }

}
}
