using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Framework.Text;
namespace NORRIRA.Decoder.Text.L3Eps
{
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public static class IeRF_Parameters
{
	public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3Eps.IeRF_Parameters ie, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
	{
			formatData.BeginIE("supportedBandListEUTRA", IeSupportedBandListEUTRA.GetValueText( ie.supportedBandListEUTRA));
			IeSupportedBandListEUTRA.FormatIE( ie.supportedBandListEUTRA, formatData, context );
			formatData.EndIE();
	}

	public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3Eps.IeRF_Parameters ie)
	{
		return string.Empty;
	}

	public static string GetName(this global::NORRIRA.Decoder.Messages.L3Eps.IeRF_Parameters ie)
	{
		return "RF_Parameters";
	}

}

}
