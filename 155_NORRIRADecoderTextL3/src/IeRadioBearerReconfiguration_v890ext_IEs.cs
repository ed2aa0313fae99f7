using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.Text;
namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeRadioBearerReconfiguration_v890ext_IEs
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRadioBearerReconfiguration_v890ext_IEs ie, FormatData formatData, TextDecoderContext context)
		{
			if (ie.Optionaldl_SecondaryCellInfoFDD_v890ext != null)
			{
				formatData.BeginIE("dl-SecondaryCellInfoFDD-v890ext", ie.Optionaldl_SecondaryCellInfoFDD_v890ext.GetValueText());
				ie.Optionaldl_SecondaryCellInfoFDD_v890ext.FormatIE(formatData, context);
				formatData.EndIE();
			}
			if (ie.Optionaldl_HSPDSCH_Information != null)
			{
				formatData.BeginIE("dl-HSPDSCH-Information", ie.Optionaldl_HSPDSCH_Information.GetValueText());
				ie.Optionaldl_HSPDSCH_Information.FormatIE(formatData, context);
				formatData.EndIE();
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRadioBearerReconfiguration_v890ext_IEs ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRadioBearerReconfiguration_v890ext_IEs ie)
		{
			return "RadioBearerReconfiguration_v890ext_IEs";
		}
	}
}
