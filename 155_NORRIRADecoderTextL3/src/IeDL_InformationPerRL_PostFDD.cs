using System.Text;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeDL_InformationPerRL_PostFDD
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDL_InformationPerRL_PostFDD ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.BeginIE("primaryCPICH-Info", ie.primaryCPICH_Info.GetValueText());
			ie.primaryCPICH_Info.FormatIE(formatData, context);
			formatData.EndIE();

			formatData.BeginIE("dl-DPCH-InfoPerRL", ie.dl_DPCH_InfoPerRL.GetValueText());
			ie.dl_DPCH_InfoPerRL.FormatIE(formatData, context);
			formatData.EndIE();


		}



		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDL_InformationPerRL_PostFDD ie)
		{
			return "";
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDL_InformationPerRL_PostFDD ie)
		{
			return "DL_InformationPerRL_PostFDD";
		}

	}
}
